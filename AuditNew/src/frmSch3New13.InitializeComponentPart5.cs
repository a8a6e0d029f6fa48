namespace AuditNew
{
    public partial class frmSch3New13
    {
        private void InitializeComponentPart5()
        {
            this.sch3_9ac_diff.Enabled = false;
            this.sch3_9ac_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ac_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ac_diff.Location = new System.Drawing.Point(648, 3042);
            this.sch3_9ac_diff.MaxLength = 0;
            this.sch3_9ac_diff.Name = "sch3_9ac_diff";
            this.sch3_9ac_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ac_diff.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ac_diff.TabIndex = 218;
            this.sch3_9ac_diff.Tag = "sch3_9ac_diff";
            this.sch3_9ac_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_9ad_diff
            // 
            this.sch3_9ad_diff.AcceptsReturn = true;
            this.sch3_9ad_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_diff.Enabled = false;
            this.sch3_9ad_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ad_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ad_diff.Location = new System.Drawing.Point(648, 3080);
            this.sch3_9ad_diff.MaxLength = 0;
            this.sch3_9ad_diff.Name = "sch3_9ad_diff";
            this.sch3_9ad_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ad_diff.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ad_diff.TabIndex = 221;
            this.sch3_9ad_diff.Tag = "sch3_9ad_diff";
            this.sch3_9ad_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_9ab_diff
            // 
            this.sch3_9ab_diff.AcceptsReturn = true;
            this.sch3_9ab_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_diff.Enabled = false;
            this.sch3_9ab_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ab_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ab_diff.Location = new System.Drawing.Point(648, 3010);
            this.sch3_9ab_diff.MaxLength = 0;
            this.sch3_9ab_diff.Name = "sch3_9ab_diff";
            this.sch3_9ab_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ab_diff.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ab_diff.TabIndex = 215;
            this.sch3_9ab_diff.Tag = "sch3_9ab_diff";
            this.sch3_9ab_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_9ad_r
            // 
            this.sch3_9ad_r.AcceptsReturn = true;
            this.sch3_9ad_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ad_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ad_r.Location = new System.Drawing.Point(360, 3080);
            this.sch3_9ad_r.MaxLength = 0;
            this.sch3_9ad_r.Name = "sch3_9ad_r";
            this.sch3_9ad_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ad_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ad_r.TabIndex = 219;
            this.sch3_9ad_r.Tag = "sch3_9ad_r";
            this.sch3_9ad_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ad_r.TextChanged += new System.EventHandler(this.sch3_9ad_r_TextChanged);
            // 
            // sch3_9ab_r
            // 
            this.sch3_9ab_r.AcceptsReturn = true;
            this.sch3_9ab_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ab_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ab_r.Location = new System.Drawing.Point(360, 3010);
            this.sch3_9ab_r.MaxLength = 0;
            this.sch3_9ab_r.Name = "sch3_9ab_r";
            this.sch3_9ab_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ab_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ab_r.TabIndex = 213;
            this.sch3_9ab_r.Tag = "sch3_9ab_r";
            this.sch3_9ab_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ab_r.TextChanged += new System.EventHandler(this.sch3_9ab_r_TextChanged);
            // 
            // sch3_9aa_diff
            // 
            this.sch3_9aa_diff.AcceptsReturn = true;
            this.sch3_9aa_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_diff.Enabled = false;
            this.sch3_9aa_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9aa_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9aa_diff.Location = new System.Drawing.Point(648, 2981);
            this.sch3_9aa_diff.MaxLength = 0;
            this.sch3_9aa_diff.Name = "sch3_9aa_diff";
            this.sch3_9aa_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9aa_diff.Size = new System.Drawing.Size(108, 20);
            this.sch3_9aa_diff.TabIndex = 212;
            this.sch3_9aa_diff.Tag = "sch3_9aa_diff";
            this.sch3_9aa_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_9ac_a
            // 
            this.sch3_9ac_a.AcceptsReturn = true;
            this.sch3_9ac_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ac_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ac_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ac_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ac_a.Location = new System.Drawing.Point(512, 3042);
            this.sch3_9ac_a.MaxLength = 0;
            this.sch3_9ac_a.Name = "sch3_9ac_a";
            this.sch3_9ac_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ac_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ac_a.TabIndex = 217;
            this.sch3_9ac_a.Tag = "sch3_9ac_a";
            this.sch3_9ac_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ac_a.TextChanged += new System.EventHandler(this.sch3_9ac_a_TextChanged);
            // 
            // sch3_9ab_a
            // 
            this.sch3_9ab_a.AcceptsReturn = true;
            this.sch3_9ab_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ab_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ab_a.Location = new System.Drawing.Point(512, 3008);
            this.sch3_9ab_a.MaxLength = 0;
            this.sch3_9ab_a.Name = "sch3_9ab_a";
            this.sch3_9ab_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ab_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ab_a.TabIndex = 214;
            this.sch3_9ab_a.Tag = "sch3_9ab_a";
            this.sch3_9ab_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ab_a.TextChanged += new System.EventHandler(this.sch3_9ab_a_TextChanged);
            // 
            // sch3_9ad_a
            // 
            this.sch3_9ad_a.AcceptsReturn = true;
            this.sch3_9ad_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ad_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ad_a.Location = new System.Drawing.Point(512, 3080);
            this.sch3_9ad_a.MaxLength = 0;
            this.sch3_9ad_a.Name = "sch3_9ad_a";
            this.sch3_9ad_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ad_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ad_a.TabIndex = 220;
            this.sch3_9ad_a.Tag = "sch3_9ad_a";
            this.sch3_9ad_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ad_a.TextChanged += new System.EventHandler(this.sch3_9ad_a_TextChanged);
            // 
            // sch3_9aa_r
            // 
            this.sch3_9aa_r.AcceptsReturn = true;
            this.sch3_9aa_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_r.Enabled = false;
            this.sch3_9aa_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9aa_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9aa_r.Location = new System.Drawing.Point(360, 2981);
            this.sch3_9aa_r.MaxLength = 0;
            this.sch3_9aa_r.Name = "sch3_9aa_r";
            this.sch3_9aa_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9aa_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9aa_r.TabIndex = 210;
            this.sch3_9aa_r.Tag = "sch3_9aa_r";
            this.sch3_9aa_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9aa_r.TextChanged += new System.EventHandler(this.sch3_9aa_r_TextChanged);
            // 
            // sch3_9af_a
            // 
            this.sch3_9af_a.AcceptsReturn = true;
            this.sch3_9af_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9af_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9af_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9af_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9af_a.Location = new System.Drawing.Point(512, 3205);
            this.sch3_9af_a.MaxLength = 0;
            this.sch3_9af_a.Name = "sch3_9af_a";
            this.sch3_9af_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9af_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9af_a.TabIndex = 232;
            this.sch3_9af_a.Tag = "sch3_9af_a";
            this.sch3_9af_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9af_a.TextChanged += new System.EventHandler(this.sch3_9af_a_TextChanged);
            // 
            // sch3_9aa_a
            // 
            this.sch3_9aa_a.AcceptsReturn = true;
            this.sch3_9aa_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_a.Enabled = false;
            this.sch3_9aa_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9aa_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9aa_a.Location = new System.Drawing.Point(512, 2981);
            this.sch3_9aa_a.MaxLength = 0;
            this.sch3_9aa_a.Name = "sch3_9aa_a";
            this.sch3_9aa_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9aa_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9aa_a.TabIndex = 211;
            this.sch3_9aa_a.Tag = "sch3_9aa_a";
            this.sch3_9aa_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9aa_a.TextChanged += new System.EventHandler(this.sch3_9aa_a_TextChanged);
            // 
            // sch3_9ac_r
            // 
            this.sch3_9ac_r.AcceptsReturn = true;
            this.sch3_9ac_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ac_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ac_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ac_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ac_r.Location = new System.Drawing.Point(360, 3042);
            this.sch3_9ac_r.MaxLength = 0;
            this.sch3_9ac_r.Name = "sch3_9ac_r";
            this.sch3_9ac_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ac_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ac_r.TabIndex = 216;
            this.sch3_9ac_r.Tag = "sch3_9ac_r";
            this.sch3_9ac_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ac_r.TextChanged += new System.EventHandler(this.sch3_9ac_r_TextChanged);
            // 
            // sch3_8dt_diff
            // 
            this.sch3_8dt_diff.AcceptsReturn = true;
            this.sch3_8dt_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dt_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dt_diff.Enabled = false;
            this.sch3_8dt_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8dt_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8dt_diff.Location = new System.Drawing.Point(676, 2872);
            this.sch3_8dt_diff.MaxLength = 0;
            this.sch3_8dt_diff.Name = "sch3_8dt_diff";
            this.sch3_8dt_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8dt_diff.Size = new System.Drawing.Size(80, 20);
            this.sch3_8dt_diff.TabIndex = 209;
            this.sch3_8dt_diff.Tag = "sch3_8dt_diff";
            this.sch3_8dt_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8dt_diff.TextChanged += new System.EventHandler(this.sch3_8dt_diff_TextChanged);
            // 
            // sch3_8dp_a
            // 
            this.sch3_8dp_a.AcceptsReturn = true;
            this.sch3_8dp_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dp_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dp_a.Enabled = false;
            this.sch3_8dp_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8dp_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8dp_a.Location = new System.Drawing.Point(480, 2872);
            this.sch3_8dp_a.MaxLength = 0;
            this.sch3_8dp_a.Name = "sch3_8dp_a";
            this.sch3_8dp_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8dp_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8dp_a.TabIndex = 207;
            this.sch3_8dp_a.Tag = "sch3_8dp_a";
            this.sch3_8dp_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8dp_a.TextChanged += new System.EventHandler(this.sch3_8dp_a_TextChanged);
            // 
            // sch3_9ae_a
            // 
            this.sch3_9ae_a.AcceptsReturn = true;
            this.sch3_9ae_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ae_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ae_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ae_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ae_a.Location = new System.Drawing.Point(512, 3128);
            this.sch3_9ae_a.MaxLength = 0;
            this.sch3_9ae_a.Name = "sch3_9ae_a";
            this.sch3_9ae_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ae_a.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ae_a.TabIndex = 223;
            this.sch3_9ae_a.Tag = "sch3_9ae_a";
            this.sch3_9ae_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ae_a.TextChanged += new System.EventHandler(this.sch3_9ae_a_TextChanged);
            // 
            // sch3_9af_r
            // 
            this.sch3_9af_r.AcceptsReturn = true;
            this.sch3_9af_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9af_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9af_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9af_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9af_r.Location = new System.Drawing.Point(360, 3206);
            this.sch3_9af_r.MaxLength = 0;
            this.sch3_9af_r.Name = "sch3_9af_r";
            this.sch3_9af_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9af_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9af_r.TabIndex = 231;
            this.sch3_9af_r.Tag = "sch3_9af_r";
            this.sch3_9af_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9af_r.TextChanged += new System.EventHandler(this.sch3_9af_r_TextChanged);
            // 
            // sch3_8dt_a
            // 
            this.sch3_8dt_a.AcceptsReturn = true;
            this.sch3_8dt_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dt_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dt_a.Enabled = false;
            this.sch3_8dt_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8dt_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8dt_a.Location = new System.Drawing.Point(575, 2872);
            this.sch3_8dt_a.MaxLength = 0;
            this.sch3_8dt_a.Name = "sch3_8dt_a";
            this.sch3_8dt_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8dt_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8dt_a.TabIndex = 208;
            this.sch3_8dt_a.Tag = "sch3_8dt_a";
            this.sch3_8dt_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8dt_a.TextChanged += new System.EventHandler(this.sch3_8dt_a_TextChanged);
            // 
            // sch3_9ae_r
            // 
            this.sch3_9ae_r.AcceptsReturn = true;
            this.sch3_9ae_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ae_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ae_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ae_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ae_r.Location = new System.Drawing.Point(360, 3128);
            this.sch3_9ae_r.MaxLength = 0;
            this.sch3_9ae_r.Name = "sch3_9ae_r";
            this.sch3_9ae_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ae_r.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ae_r.TabIndex = 222;
            this.sch3_9ae_r.Tag = "sch3_9ae_r";
            this.sch3_9ae_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_9ae_r.TextChanged += new System.EventHandler(this.sch3_9ae_r_TextChanged);
            // 
            // sch3_9ae_diff
            // 
            this.sch3_9ae_diff.AcceptsReturn = true;
            this.sch3_9ae_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ae_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ae_diff.Enabled = false;
            this.sch3_9ae_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_9ae_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ae_diff.Location = new System.Drawing.Point(648, 3128);
            this.sch3_9ae_diff.MaxLength = 0;
            this.sch3_9ae_diff.Name = "sch3_9ae_diff";
            this.sch3_9ae_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_9ae_diff.Size = new System.Drawing.Size(108, 20);
            this.sch3_9ae_diff.TabIndex = 224;
            this.sch3_9ae_diff.Tag = "sch3_9ae_diff";
            this.sch3_9ae_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_8dt_r
            // 
            this.sch3_8dt_r.AcceptsReturn = true;
            this.sch3_8dt_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dt_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dt_r.Enabled = false;
            this.sch3_8dt_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8dt_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8dt_r.Location = new System.Drawing.Point(384, 2872);
            this.sch3_8dt_r.MaxLength = 0;
            this.sch3_8dt_r.Name = "sch3_8dt_r";
            this.sch3_8dt_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8dt_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8dt_r.TabIndex = 206;
            this.sch3_8dt_r.Tag = "sch3_8dt_r";
            this.sch3_8dt_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8dt_r.TextChanged += new System.EventHandler(this.sch3_8dt_r_TextChanged);
            // 
            // sch3_8b2t_a
            // 
            this.sch3_8b2t_a.AcceptsReturn = true;
            this.sch3_8b2t_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b2t_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b2t_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b2t_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b2t_a.Location = new System.Drawing.Point(575, 2781);
            this.sch3_8b2t_a.MaxLength = 0;
            this.sch3_8b2t_a.Name = "sch3_8b2t_a";
            this.sch3_8b2t_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b2t_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b2t_a.TabIndex = 198;
            this.sch3_8b2t_a.Tag = "sch3_8b2t_a";
            this.sch3_8b2t_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b2t_a.TextChanged += new System.EventHandler(this.sch3_8b2t_a_TextChanged);
            // 
            // sch3_8b1t_diff
            // 
            this.sch3_8b1t_diff.AcceptsReturn = true;
            this.sch3_8b1t_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b1t_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b1t_diff.Enabled = false;
            this.sch3_8b1t_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b1t_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b1t_diff.Location = new System.Drawing.Point(676, 2719);
            this.sch3_8b1t_diff.MaxLength = 0;
            this.sch3_8b1t_diff.Name = "sch3_8b1t_diff";
            this.sch3_8b1t_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b1t_diff.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b1t_diff.TabIndex = 194;
            this.sch3_8b1t_diff.Tag = "sch3_8b1t_diff";
            this.sch3_8b1t_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b1t_diff.TextChanged += new System.EventHandler(this.sch3_8b1t_diff_TextChanged);
            // 
            // sch3_8cp_a
            // 
            this.sch3_8cp_a.AcceptsReturn = true;
            this.sch3_8cp_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8cp_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8cp_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8cp_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8cp_a.Location = new System.Drawing.Point(480, 2838);
            this.sch3_8cp_a.MaxLength = 0;
            this.sch3_8cp_a.Name = "sch3_8cp_a";
            this.sch3_8cp_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8cp_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8cp_a.TabIndex = 202;
            this.sch3_8cp_a.Tag = "sch3_8cp_a";
            this.sch3_8cp_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8cp_a.TextChanged += new System.EventHandler(this.sch3_8cp_a_TextChanged);
            // 
            // sch3_8dp_r
            // 
            this.sch3_8dp_r.AcceptsReturn = true;
            this.sch3_8dp_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dp_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dp_r.Enabled = false;
            this.sch3_8dp_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8dp_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8dp_r.Location = new System.Drawing.Point(288, 2872);
            this.sch3_8dp_r.MaxLength = 0;
            this.sch3_8dp_r.Name = "sch3_8dp_r";
            this.sch3_8dp_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8dp_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8dp_r.TabIndex = 205;
            this.sch3_8dp_r.Tag = "sch3_8dp_r";
            this.sch3_8dp_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8dp_r.TextChanged += new System.EventHandler(this.sch3_8dp_r_TextChanged);
            // 
            // sch3_8b2t_diff
            // 
            this.sch3_8b2t_diff.AcceptsReturn = true;
            this.sch3_8b2t_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b2t_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b2t_diff.Enabled = false;
            this.sch3_8b2t_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b2t_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b2t_diff.Location = new System.Drawing.Point(676, 2781);
            this.sch3_8b2t_diff.MaxLength = 0;
            this.sch3_8b2t_diff.Name = "sch3_8b2t_diff";
            this.sch3_8b2t_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b2t_diff.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b2t_diff.TabIndex = 199;
            this.sch3_8b2t_diff.Tag = "sch3_8b2t_diff";
            this.sch3_8b2t_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b2t_diff.TextChanged += new System.EventHandler(this.sch3_8b2t_diff_TextChanged);
            // 
            // sch3_8b2t_r
            // 
            this.sch3_8b2t_r.AcceptsReturn = true;
            this.sch3_8b2t_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b2t_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b2t_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b2t_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b2t_r.Location = new System.Drawing.Point(384, 2781);
            this.sch3_8b2t_r.MaxLength = 0;
            this.sch3_8b2t_r.Name = "sch3_8b2t_r";
            this.sch3_8b2t_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b2t_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b2t_r.TabIndex = 196;
            this.sch3_8b2t_r.Tag = "sch3_8b2t_r";
            this.sch3_8b2t_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b2t_r.TextChanged += new System.EventHandler(this.sch3_8b2t_r_TextChanged);
            // 
            // sch3_8ct_a
            // 
            this.sch3_8ct_a.AcceptsReturn = true;
            this.sch3_8ct_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8ct_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8ct_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8ct_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8ct_a.Location = new System.Drawing.Point(575, 2838);
            this.sch3_8ct_a.MaxLength = 0;
            this.sch3_8ct_a.Name = "sch3_8ct_a";
            this.sch3_8ct_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8ct_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8ct_a.TabIndex = 203;
            this.sch3_8ct_a.Tag = "sch3_8ct_a";
            this.sch3_8ct_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8ct_a.TextChanged += new System.EventHandler(this.sch3_8ct_a_TextChanged);
            // 
            // sch3_8ct_diff
            // 
            this.sch3_8ct_diff.AcceptsReturn = true;
            this.sch3_8ct_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8ct_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8ct_diff.Enabled = false;
            this.sch3_8ct_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8ct_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8ct_diff.Location = new System.Drawing.Point(676, 2838);
            this.sch3_8ct_diff.MaxLength = 0;
            this.sch3_8ct_diff.Name = "sch3_8ct_diff";
            this.sch3_8ct_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8ct_diff.Size = new System.Drawing.Size(80, 20);
            this.sch3_8ct_diff.TabIndex = 204;
            this.sch3_8ct_diff.Tag = "sch3_8ct_diff";
            this.sch3_8ct_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8ct_diff.TextChanged += new System.EventHandler(this.sch3_8ct_diff_TextChanged);
            // 
            // sch3_8b2p_a
            // 
            this.sch3_8b2p_a.AcceptsReturn = true;
            this.sch3_8b2p_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b2p_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b2p_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b2p_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b2p_a.Location = new System.Drawing.Point(480, 2781);
            this.sch3_8b2p_a.MaxLength = 0;
            this.sch3_8b2p_a.Name = "sch3_8b2p_a";
            this.sch3_8b2p_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b2p_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b2p_a.TabIndex = 197;
            this.sch3_8b2p_a.Tag = "sch3_8b2p_a";
            this.sch3_8b2p_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b2p_a.TextChanged += new System.EventHandler(this.sch3_8b2p_a_TextChanged);
            // 
            // sch3_8b2p_r
            // 
            this.sch3_8b2p_r.AcceptsReturn = true;
            this.sch3_8b2p_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b2p_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b2p_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b2p_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b2p_r.Location = new System.Drawing.Point(288, 2781);
            this.sch3_8b2p_r.MaxLength = 0;
            this.sch3_8b2p_r.Name = "sch3_8b2p_r";
            this.sch3_8b2p_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b2p_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b2p_r.TabIndex = 195;
            this.sch3_8b2p_r.Tag = "sch3_8b2p_r";
            this.sch3_8b2p_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b2p_r.TextChanged += new System.EventHandler(this.sch3_8b2p_r_TextChanged);
            // 
            // sch3_8cp_r
            // 
            this.sch3_8cp_r.AcceptsReturn = true;
            this.sch3_8cp_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8cp_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8cp_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8cp_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8cp_r.Location = new System.Drawing.Point(288, 2838);
            this.sch3_8cp_r.MaxLength = 0;
            this.sch3_8cp_r.Name = "sch3_8cp_r";
            this.sch3_8cp_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8cp_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8cp_r.TabIndex = 200;
            this.sch3_8cp_r.Tag = "sch3_8cp_r";
            this.sch3_8cp_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8cp_r.TextChanged += new System.EventHandler(this.sch3_8cp_r_TextChanged);
            // 
            // sch3_8ct_r
            // 
            this.sch3_8ct_r.AcceptsReturn = true;
            this.sch3_8ct_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8ct_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8ct_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8ct_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8ct_r.Location = new System.Drawing.Point(384, 2838);
            this.sch3_8ct_r.MaxLength = 0;
            this.sch3_8ct_r.Name = "sch3_8ct_r";
            this.sch3_8ct_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8ct_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8ct_r.TabIndex = 201;
            this.sch3_8ct_r.Tag = "sch3_8ct_r";
            this.sch3_8ct_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8ct_r.TextChanged += new System.EventHandler(this.sch3_8ct_r_TextChanged);
            // 
            // sch3_8b1p_a
            // 
            this.sch3_8b1p_a.AcceptsReturn = true;
            this.sch3_8b1p_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b1p_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b1p_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b1p_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b1p_a.Location = new System.Drawing.Point(480, 2719);
            this.sch3_8b1p_a.MaxLength = 0;
            this.sch3_8b1p_a.Name = "sch3_8b1p_a";
            this.sch3_8b1p_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b1p_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b1p_a.TabIndex = 192;
            this.sch3_8b1p_a.Tag = "sch3_8b1p_a";
            this.sch3_8b1p_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b1p_a.TextChanged += new System.EventHandler(this.sch3_8b1p_a_TextChanged);
            // 
            // sch3_8b1t_a
            // 
            this.sch3_8b1t_a.AcceptsReturn = true;
            this.sch3_8b1t_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b1t_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b1t_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b1t_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b1t_a.Location = new System.Drawing.Point(575, 2719);
            this.sch3_8b1t_a.MaxLength = 0;
            this.sch3_8b1t_a.Name = "sch3_8b1t_a";
            this.sch3_8b1t_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b1t_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b1t_a.TabIndex = 193;
            this.sch3_8b1t_a.Tag = "sch3_8b1t_a";
            this.sch3_8b1t_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b1t_a.TextChanged += new System.EventHandler(this.sch3_8b1t_a_TextChanged);
            // 
            // sch3_8at_a
            // 
            this.sch3_8at_a.AcceptsReturn = true;
            this.sch3_8at_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8at_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8at_a.Enabled = false;
            this.sch3_8at_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8at_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8at_a.Location = new System.Drawing.Point(575, 2671);
            this.sch3_8at_a.MaxLength = 0;
            this.sch3_8at_a.Name = "sch3_8at_a";
            this.sch3_8at_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8at_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8at_a.TabIndex = 188;
            this.sch3_8at_a.Tag = "sch3_8at_a";
            this.sch3_8at_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8at_a.TextChanged += new System.EventHandler(this.sch3_8at_a_TextChanged);
            // 
            // sch3_6m_a
            // 
            this.sch3_6m_a.AcceptsReturn = true;
            this.sch3_6m_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6m_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6m_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6m_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6m_a.Location = new System.Drawing.Point(556, 2355);
            this.sch3_6m_a.MaxLength = 0;
            this.sch3_6m_a.Name = "sch3_6m_a";
            this.sch3_6m_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6m_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6m_a.TabIndex = 166;
            this.sch3_6m_a.Tag = "sch3_6m_a";
            this.sch3_6m_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6m_a.TextChanged += new System.EventHandler(this.sch3_6m_a_TextChanged);
            // 
            // sch3_6l_a
            // 
            this.sch3_6l_a.AcceptsReturn = true;
            this.sch3_6l_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6l_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6l_a.Location = new System.Drawing.Point(556, 2320);
            this.sch3_6l_a.MaxLength = 0;
            this.sch3_6l_a.Name = "sch3_6l_a";
            this.sch3_6l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6l_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6l_a.TabIndex = 163;
            this.sch3_6l_a.Tag = "sch3_6l_a";
            this.sch3_6l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6l_a.TextChanged += new System.EventHandler(this.sch3_6l_a_TextChanged);
            // 
            // sch3_6n_1_a
            // 
            this.sch3_6n_1_a.AcceptsReturn = true;
            this.sch3_6n_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6n_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6n_1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6n_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6n_1_a.Location = new System.Drawing.Point(556, 2408);
            this.sch3_6n_1_a.MaxLength = 0;
            this.sch3_6n_1_a.Name = "sch3_6n_1_a";
            this.sch3_6n_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6n_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6n_1_a.TabIndex = 169;
            this.sch3_6n_1_a.Tag = "sch3_6n_1_a";
            this.sch3_6n_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6n_1_a.TextChanged += new System.EventHandler(this.sch3_6n_1_a_TextChanged);
            // 
            // sch3_6o_a
            // 
            this.sch3_6o_a.AcceptsReturn = true;
            this.sch3_6o_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6o_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6o_a.Enabled = false;
            this.sch3_6o_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6o_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6o_a.Location = new System.Drawing.Point(556, 2520);
            this.sch3_6o_a.MaxLength = 0;
            this.sch3_6o_a.Name = "sch3_6o_a";
            this.sch3_6o_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6o_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6o_a.TabIndex = 182;
            this.sch3_6o_a.Tag = "sch3_6o_a";
            this.sch3_6o_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6o_a.TextChanged += new System.EventHandler(this.sch3_6o_a_TextChanged);
            // 
            // sch3_8b1p_r
            // 
            this.sch3_8b1p_r.AcceptsReturn = true;
            this.sch3_8b1p_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b1p_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b1p_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b1p_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b1p_r.Location = new System.Drawing.Point(288, 2719);
            this.sch3_8b1p_r.MaxLength = 0;
            this.sch3_8b1p_r.Name = "sch3_8b1p_r";
            this.sch3_8b1p_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b1p_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b1p_r.TabIndex = 190;
            this.sch3_8b1p_r.Tag = "sch3_8b1p_r";
            this.sch3_8b1p_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b1p_r.TextChanged += new System.EventHandler(this.sch3_8b1p_r_TextChanged);
            // 
            // sch3_8b1t_r
            // 
            this.sch3_8b1t_r.AcceptsReturn = true;
            this.sch3_8b1t_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8b1t_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8b1t_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8b1t_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8b1t_r.Location = new System.Drawing.Point(384, 2719);
            this.sch3_8b1t_r.MaxLength = 0;
            this.sch3_8b1t_r.Name = "sch3_8b1t_r";
            this.sch3_8b1t_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8b1t_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8b1t_r.TabIndex = 191;
            this.sch3_8b1t_r.Tag = "sch3_8b1t_r";
            this.sch3_8b1t_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8b1t_r.TextChanged += new System.EventHandler(this.sch3_8b1t_r_TextChanged);
            // 
            // sch3_8at_diff
            // 
            this.sch3_8at_diff.AcceptsReturn = true;
            this.sch3_8at_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8at_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8at_diff.Enabled = false;
            this.sch3_8at_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8at_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8at_diff.Location = new System.Drawing.Point(676, 2671);
            this.sch3_8at_diff.MaxLength = 0;
            this.sch3_8at_diff.Name = "sch3_8at_diff";
            this.sch3_8at_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8at_diff.Size = new System.Drawing.Size(80, 20);
            this.sch3_8at_diff.TabIndex = 189;
            this.sch3_8at_diff.Tag = "sch3_8at_diff";
            this.sch3_8at_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8at_diff.TextChanged += new System.EventHandler(this.sch3_8at_diff_TextChanged);
            // 
            // sch3_6m_diff
            // 
            this.sch3_6m_diff.AcceptsReturn = true;
            this.sch3_6m_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6m_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6m_diff.Enabled = false;
            this.sch3_6m_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6m_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6m_diff.Location = new System.Drawing.Point(668, 2355);
            this.sch3_6m_diff.MaxLength = 0;
            this.sch3_6m_diff.Name = "sch3_6m_diff";
            this.sch3_6m_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6m_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_6m_diff.TabIndex = 167;
            this.sch3_6m_diff.Tag = "sch3_6m_diff";
            this.sch3_6m_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_6l_diff
            // 
            this.sch3_6l_diff.AcceptsReturn = true;
            this.sch3_6l_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6l_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6l_diff.Enabled = false;
            this.sch3_6l_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6l_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6l_diff.Location = new System.Drawing.Point(668, 2320);
            this.sch3_6l_diff.MaxLength = 0;
            this.sch3_6l_diff.Name = "sch3_6l_diff";
            this.sch3_6l_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6l_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_6l_diff.TabIndex = 164;
            this.sch3_6l_diff.Tag = "sch3_6l_diff";
            this.sch3_6l_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_6n_1_diff
            // 
            this.sch3_6n_1_diff.AcceptsReturn = true;
            this.sch3_6n_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6n_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6n_1_diff.Enabled = false;
            this.sch3_6n_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6n_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6n_1_diff.Location = new System.Drawing.Point(668, 2408);
            this.sch3_6n_1_diff.MaxLength = 0;
            this.sch3_6n_1_diff.Name = "sch3_6n_1_diff";
            this.sch3_6n_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6n_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_6n_1_diff.TabIndex = 170;
            this.sch3_6n_1_diff.Tag = "sch3_6n_1_diff";
            this.sch3_6n_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_6o_diff
            // 
            this.sch3_6o_diff.AcceptsReturn = true;
            this.sch3_6o_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6o_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6o_diff.Enabled = false;
            this.sch3_6o_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6o_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6o_diff.Location = new System.Drawing.Point(668, 2520);
            this.sch3_6o_diff.MaxLength = 0;
            this.sch3_6o_diff.Name = "sch3_6o_diff";
            this.sch3_6o_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6o_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_6o_diff.TabIndex = 183;
            this.sch3_6o_diff.Tag = "sch3_6o_diff";
            this.sch3_6o_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch3_8ap_a
            // 
            this.sch3_8ap_a.AcceptsReturn = true;
            this.sch3_8ap_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8ap_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8ap_a.Enabled = false;
            this.sch3_8ap_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8ap_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8ap_a.Location = new System.Drawing.Point(480, 2671);
            this.sch3_8ap_a.MaxLength = 0;
            this.sch3_8ap_a.Name = "sch3_8ap_a";
            this.sch3_8ap_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8ap_a.Size = new System.Drawing.Size(80, 20);
            this.sch3_8ap_a.TabIndex = 187;
            this.sch3_8ap_a.Tag = "sch3_8ap_a";
            this.sch3_8ap_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8ap_a.TextChanged += new System.EventHandler(this.sch3_8ap_a_TextChanged);
            // 
            // sch3_8at_r
            // 
            this.sch3_8at_r.AcceptsReturn = true;
            this.sch3_8at_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8at_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8at_r.Enabled = false;
            this.sch3_8at_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8at_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8at_r.Location = new System.Drawing.Point(384, 2671);
            this.sch3_8at_r.MaxLength = 0;
            this.sch3_8at_r.Name = "sch3_8at_r";
            this.sch3_8at_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8at_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8at_r.TabIndex = 186;
            this.sch3_8at_r.Tag = "sch3_8at_r";
            this.sch3_8at_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8at_r.TextChanged += new System.EventHandler(this.sch3_8at_r_TextChanged);
            // 
            // sch3_8ap_r
            // 
            this.sch3_8ap_r.AcceptsReturn = true;
            this.sch3_8ap_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8ap_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8ap_r.Enabled = false;
            this.sch3_8ap_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_8ap_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_8ap_r.Location = new System.Drawing.Point(288, 2671);
            this.sch3_8ap_r.MaxLength = 0;
            this.sch3_8ap_r.Name = "sch3_8ap_r";
            this.sch3_8ap_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_8ap_r.Size = new System.Drawing.Size(80, 20);
            this.sch3_8ap_r.TabIndex = 185;
            this.sch3_8ap_r.Tag = "sch3_8ap_r";
            this.sch3_8ap_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_8ap_r.TextChanged += new System.EventHandler(this.sch3_8ap_r_TextChanged);
            // 
            // sch3_6m_r
            // 
            this.sch3_6m_r.AcceptsReturn = true;
            this.sch3_6m_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6m_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6m_r.Location = new System.Drawing.Point(440, 2355);
            this.sch3_6m_r.MaxLength = 0;
            this.sch3_6m_r.Name = "sch3_6m_r";
            this.sch3_6m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6m_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_6m_r.TabIndex = 165;
            this.sch3_6m_r.Tag = "sch3_6m_r";
            this.sch3_6m_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6m_r.TextChanged += new System.EventHandler(this.sch3_6m_r_TextChanged);
            // 
            // sch3_6l_r
            // 
            this.sch3_6l_r.AcceptsReturn = true;
            this.sch3_6l_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6l_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6l_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6l_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6l_r.Location = new System.Drawing.Point(440, 2320);
            this.sch3_6l_r.MaxLength = 0;
            this.sch3_6l_r.Name = "sch3_6l_r";
            this.sch3_6l_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6l_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_6l_r.TabIndex = 162;
            this.sch3_6l_r.Tag = "sch3_6l_r";
            this.sch3_6l_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6l_r.TextChanged += new System.EventHandler(this.sch3_6l_r_TextChanged);
            // 
            // sch3_6n_1_r
            // 
            this.sch3_6n_1_r.AcceptsReturn = true;
            this.sch3_6n_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6n_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6n_1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6n_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6n_1_r.Location = new System.Drawing.Point(440, 2408);
            this.sch3_6n_1_r.MaxLength = 0;
            this.sch3_6n_1_r.Name = "sch3_6n_1_r";
            this.sch3_6n_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6n_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_6n_1_r.TabIndex = 168;
            this.sch3_6n_1_r.Tag = "sch3_6n_1_r";
            this.sch3_6n_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6n_1_r.TextChanged += new System.EventHandler(this.sch3_6n_1_r_TextChanged);
            // 
            // sch3_6o_r
            // 
            this.sch3_6o_r.AcceptsReturn = true;
            this.sch3_6o_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6o_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6o_r.Enabled = false;
            this.sch3_6o_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6o_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6o_r.Location = new System.Drawing.Point(440, 2520);
            this.sch3_6o_r.MaxLength = 0;
            this.sch3_6o_r.Name = "sch3_6o_r";
            this.sch3_6o_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6o_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_6o_r.TabIndex = 181;
            this.sch3_6o_r.Tag = "sch3_6o_r";
            this.sch3_6o_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6o_r.TextChanged += new System.EventHandler(this.sch3_6o_r_TextChanged);
            // 
            // sch3_6i_a
            // 
            this.sch3_6i_a.AcceptsReturn = true;
            this.sch3_6i_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6i_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6i_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6i_a.Location = new System.Drawing.Point(556, 2211);
            this.sch3_6i_a.MaxLength = 0;
            this.sch3_6i_a.Name = "sch3_6i_a";
            this.sch3_6i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6i_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6i_a.TabIndex = 154;
            this.sch3_6i_a.Tag = "sch3_6i_a";
            this.sch3_6i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6i_a.TextChanged += new System.EventHandler(this.sch3_6i_a_TextChanged);
            // 
            // sch3_6h_a
            // 
            this.sch3_6h_a.AcceptsReturn = true;
            this.sch3_6h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6h_a.Location = new System.Drawing.Point(556, 2181);
            this.sch3_6h_a.MaxLength = 0;
            this.sch3_6h_a.Name = "sch3_6h_a";
            this.sch3_6h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6h_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6h_a.TabIndex = 151;
            this.sch3_6h_a.Tag = "sch3_6h_a";
            this.sch3_6h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6h_a.TextChanged += new System.EventHandler(this.sch3_6h_a_TextChanged);
            // 
            // sch3_6g_a
            // 
            this.sch3_6g_a.AcceptsReturn = true;
            this.sch3_6g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6g_a.Location = new System.Drawing.Point(556, 2150);
            this.sch3_6g_a.MaxLength = 0;
            this.sch3_6g_a.Name = "sch3_6g_a";
            this.sch3_6g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6g_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6g_a.TabIndex = 148;
            this.sch3_6g_a.Tag = "sch3_6g_a";
            this.sch3_6g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6g_a.TextChanged += new System.EventHandler(this.sch3_6g_a_TextChanged);
            // 
            // sch3_6j_a
            // 
            this.sch3_6j_a.AcceptsReturn = true;
            this.sch3_6j_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6j_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6j_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6j_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6j_a.Location = new System.Drawing.Point(556, 2248);
            this.sch3_6j_a.MaxLength = 0;
            this.sch3_6j_a.Name = "sch3_6j_a";
            this.sch3_6j_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6j_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6j_a.TabIndex = 157;
            this.sch3_6j_a.Tag = "sch3_6j_a";
            this.sch3_6j_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6j_a.TextChanged += new System.EventHandler(this.sch3_6j_a_TextChanged);
            // 
            // sch3_6k_a
            // 
            this.sch3_6k_a.AcceptsReturn = true;
            this.sch3_6k_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6k_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6k_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6k_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6k_a.Location = new System.Drawing.Point(556, 2284);
            this.sch3_6k_a.MaxLength = 0;
            this.sch3_6k_a.Name = "sch3_6k_a";
            this.sch3_6k_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6k_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6k_a.TabIndex = 160;
            this.sch3_6k_a.Tag = "sch3_6k_a";
            this.sch3_6k_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6k_a.TextChanged += new System.EventHandler(this.sch3_6k_a_TextChanged);
            // 
            // sch3_6a_a
            // 
            this.sch3_6a_a.AcceptsReturn = true;
            this.sch3_6a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_6a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_6a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch3_6a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_6a_a.Location = new System.Drawing.Point(556, 1950);
            this.sch3_6a_a.MaxLength = 0;
            this.sch3_6a_a.Name = "sch3_6a_a";
            this.sch3_6a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_6a_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_6a_a.TabIndex = 129;
            this.sch3_6a_a.Tag = "sch3_6a_a";
            this.sch3_6a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_6a_a.TextChanged += new System.EventHandler(this.sch3_6a_a_TextChanged);
            // 
            // sch3_5a_a
            // 
            this.sch3_5a_a.AcceptsReturn = true;
            this.sch3_5a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_5a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_5a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
