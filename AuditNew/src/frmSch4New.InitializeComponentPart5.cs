namespace AuditNew
{
    public partial class frmSch4New
    {
        private void InitializeComponentPart5()
        {
            sch4_9c_d_diff.Enabled = false;
            sch4_9c_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch4_9c_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch4_9c_d_diff.Location = new System.Drawing.Point(669, 2388);
            sch4_9c_d_diff.MaxLength = 0;
            sch4_9c_d_diff.Name = "sch4_9c_d_diff";
            sch4_9c_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch4_9c_d_diff.Size = new System.Drawing.Size(92, 20);
            sch4_9c_d_diff.TabIndex = 206;
            sch4_9c_d_diff.Tag = "sch4_9c_d_diff";
            sch4_9c_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9c_c_diff
            // 
            this.sch4_9c_c_diff.AcceptsReturn = true;
            this.sch4_9c_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9c_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9c_c_diff.Enabled = false;
            this.sch4_9c_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9c_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9c_c_diff.Location = new System.Drawing.Point(669, 2364);
            this.sch4_9c_c_diff.MaxLength = 0;
            this.sch4_9c_c_diff.Name = "sch4_9c_c_diff";
            this.sch4_9c_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9c_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9c_c_diff.TabIndex = 203;
            this.sch4_9c_c_diff.Tag = "sch4_9c_c_diff";
            this.sch4_9c_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9c_b_diff
            // 
            this.sch4_9c_b_diff.AcceptsReturn = true;
            this.sch4_9c_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9c_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9c_b_diff.Enabled = false;
            this.sch4_9c_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9c_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9c_b_diff.Location = new System.Drawing.Point(669, 2341);
            this.sch4_9c_b_diff.MaxLength = 0;
            this.sch4_9c_b_diff.Name = "sch4_9c_b_diff";
            this.sch4_9c_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9c_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9c_b_diff.TabIndex = 200;
            this.sch4_9c_b_diff.Tag = "sch4_9c_b_diff";
            this.sch4_9c_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9c_a_diff
            // 
            this.sch4_9c_a_diff.AcceptsReturn = true;
            this.sch4_9c_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9c_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9c_a_diff.Enabled = false;
            this.sch4_9c_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9c_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9c_a_diff.Location = new System.Drawing.Point(669, 2316);
            this.sch4_9c_a_diff.MaxLength = 0;
            this.sch4_9c_a_diff.Name = "sch4_9c_a_diff";
            this.sch4_9c_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9c_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9c_a_diff.TabIndex = 197;
            this.sch4_9c_a_diff.Tag = "sch4_9c_a_diff";
            this.sch4_9c_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_a_r
            // 
            this.sch4_9b_a_r.AcceptsReturn = true;
            this.sch4_9b_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_a_r.Enabled = false;
            this.sch4_9b_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_a_r.Location = new System.Drawing.Point(430, 2034);
            this.sch4_9b_a_r.MaxLength = 0;
            this.sch4_9b_a_r.Name = "sch4_9b_a_r";
            this.sch4_9b_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_a_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_a_r.TabIndex = 168;
            this.sch4_9b_a_r.Tag = "sch4_9b_a_r";
            this.sch4_9b_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_a_r.TextChanged += new System.EventHandler(this.sch4_9b_a_r_TextChanged);
            // 
            // sch4_9b_f_r
            // 
            this.sch4_9b_f_r.AcceptsReturn = true;
            this.sch4_9b_f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_f_r.Location = new System.Drawing.Point(430, 2243);
            this.sch4_9b_f_r.MaxLength = 0;
            this.sch4_9b_f_r.Name = "sch4_9b_f_r";
            this.sch4_9b_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_f_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_f_r.TabIndex = 189;
            this.sch4_9b_f_r.Tag = "sch4_9b_f_r";
            this.sch4_9b_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_f_r.TextChanged += new System.EventHandler(this.sch4_9b_f_r_TextChanged);
            // 
            // sch4_9b_e_r
            // 
            this.sch4_9b_e_r.AcceptsReturn = true;
            this.sch4_9b_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_e_r.Location = new System.Drawing.Point(430, 2213);
            this.sch4_9b_e_r.MaxLength = 0;
            this.sch4_9b_e_r.Name = "sch4_9b_e_r";
            this.sch4_9b_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_e_r.TabIndex = 186;
            this.sch4_9b_e_r.Tag = "sch4_9b_e_r";
            this.sch4_9b_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_e_r.TextChanged += new System.EventHandler(this.sch4_9b_e_r_TextChanged);
            // 
            // sch4_9b_d_r
            // 
            this.sch4_9b_d_r.AcceptsReturn = true;
            this.sch4_9b_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_d_r.Location = new System.Drawing.Point(430, 2148);
            this.sch4_9b_d_r.MaxLength = 0;
            this.sch4_9b_d_r.Name = "sch4_9b_d_r";
            this.sch4_9b_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_d_r.TabIndex = 180;
            this.sch4_9b_d_r.Tag = "sch4_9b_d_r";
            this.sch4_9b_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_d_r.TextChanged += new System.EventHandler(this.sch4_9b_d_r_TextChanged);
            // 
            // sch4_9b_c_r
            // 
            this.sch4_9b_c_r.AcceptsReturn = true;
            this.sch4_9b_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_c_r.Location = new System.Drawing.Point(430, 2108);
            this.sch4_9b_c_r.MaxLength = 0;
            this.sch4_9b_c_r.Name = "sch4_9b_c_r";
            this.sch4_9b_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_c_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_c_r.TabIndex = 177;
            this.sch4_9b_c_r.Tag = "sch4_9b_c_r";
            this.sch4_9b_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_c_r.TextChanged += new System.EventHandler(this.sch4_9b_c_r_TextChanged);
            // 
            // sch4_9b_b_r
            // 
            this.sch4_9b_b_r.AcceptsReturn = true;
            this.sch4_9b_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_b_r.Location = new System.Drawing.Point(430, 2077);
            this.sch4_9b_b_r.MaxLength = 0;
            this.sch4_9b_b_r.Name = "sch4_9b_b_r";
            this.sch4_9b_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_b_r.TabIndex = 174;
            this.sch4_9b_b_r.Tag = "sch4_9b_b_r";
            this.sch4_9b_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_b_r.TextChanged += new System.EventHandler(this.sch4_9b_b_r_TextChanged);
            // 
            // sch4_9b_5I_r
            // 
            this.sch4_9b_5I_r.AcceptsReturn = true;
            this.sch4_9b_5I_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_5I_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_5I_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_5I_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_5I_r.Location = new System.Drawing.Point(430, 2052);
            this.sch4_9b_5I_r.MaxLength = 0;
            this.sch4_9b_5I_r.Name = "sch4_9b_5I_r";
            this.sch4_9b_5I_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_5I_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_5I_r.TabIndex = 171;
            this.sch4_9b_5I_r.Tag = "sch4_9b_5I_r";
            this.sch4_9b_5I_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_5I_r.Visible = false;
            this.sch4_9b_5I_r.TextChanged += new System.EventHandler(this.sch4_9b_5I_r_TextChanged);
            // 
            // sch4_9b_a_a
            // 
            this.sch4_9b_a_a.AcceptsReturn = true;
            this.sch4_9b_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_a_a.Enabled = false;
            this.sch4_9b_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_a_a.Location = new System.Drawing.Point(551, 2034);
            this.sch4_9b_a_a.MaxLength = 0;
            this.sch4_9b_a_a.Name = "sch4_9b_a_a";
            this.sch4_9b_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_a_a.TabIndex = 169;
            this.sch4_9b_a_a.Tag = "sch4_9b_a_a";
            this.sch4_9b_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_a_a.TextChanged += new System.EventHandler(this.sch4_9b_a_a_TextChanged);
            // 
            // sch4_9b_f_a
            // 
            this.sch4_9b_f_a.AcceptsReturn = true;
            this.sch4_9b_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_f_a.Location = new System.Drawing.Point(551, 2243);
            this.sch4_9b_f_a.MaxLength = 0;
            this.sch4_9b_f_a.Name = "sch4_9b_f_a";
            this.sch4_9b_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_f_a.TabIndex = 190;
            this.sch4_9b_f_a.Tag = "sch4_9b_f_a";
            this.sch4_9b_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_f_a.TextChanged += new System.EventHandler(this.sch4_9b_f_a_TextChanged);
            // 
            // sch4_9b_e_a
            // 
            this.sch4_9b_e_a.AcceptsReturn = true;
            this.sch4_9b_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_e_a.Location = new System.Drawing.Point(551, 2213);
            this.sch4_9b_e_a.MaxLength = 0;
            this.sch4_9b_e_a.Name = "sch4_9b_e_a";
            this.sch4_9b_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_e_a.TabIndex = 187;
            this.sch4_9b_e_a.Tag = "sch4_9b_e_a";
            this.sch4_9b_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_e_a.TextChanged += new System.EventHandler(this.sch4_9b_e_a_TextChanged);
            // 
            // sch4_9b_d_a
            // 
            this.sch4_9b_d_a.AcceptsReturn = true;
            this.sch4_9b_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_d_a.Location = new System.Drawing.Point(551, 2148);
            this.sch4_9b_d_a.MaxLength = 0;
            this.sch4_9b_d_a.Name = "sch4_9b_d_a";
            this.sch4_9b_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_d_a.TabIndex = 181;
            this.sch4_9b_d_a.Tag = "sch4_9b_d_a";
            this.sch4_9b_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_d_a.TextChanged += new System.EventHandler(this.sch4_9b_d_a_TextChanged);
            // 
            // sch4_9b_c_a
            // 
            this.sch4_9b_c_a.AcceptsReturn = true;
            this.sch4_9b_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_c_a.Location = new System.Drawing.Point(551, 2108);
            this.sch4_9b_c_a.MaxLength = 0;
            this.sch4_9b_c_a.Name = "sch4_9b_c_a";
            this.sch4_9b_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_c_a.TabIndex = 178;
            this.sch4_9b_c_a.Tag = "sch4_9b_c_a";
            this.sch4_9b_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_c_a.TextChanged += new System.EventHandler(this.sch4_9b_c_a_TextChanged);
            // 
            // sch4_9b_b_a
            // 
            this.sch4_9b_b_a.AcceptsReturn = true;
            this.sch4_9b_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_b_a.Location = new System.Drawing.Point(551, 2077);
            this.sch4_9b_b_a.MaxLength = 0;
            this.sch4_9b_b_a.Name = "sch4_9b_b_a";
            this.sch4_9b_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_b_a.TabIndex = 175;
            this.sch4_9b_b_a.Tag = "sch4_9b_b_a";
            this.sch4_9b_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_b_a.TextChanged += new System.EventHandler(this.sch4_9b_b_a_TextChanged);
            // 
            // sch4_9b_5I_a
            // 
            this.sch4_9b_5I_a.AcceptsReturn = true;
            this.sch4_9b_5I_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_5I_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_5I_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_5I_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_5I_a.Location = new System.Drawing.Point(551, 2052);
            this.sch4_9b_5I_a.MaxLength = 0;
            this.sch4_9b_5I_a.Name = "sch4_9b_5I_a";
            this.sch4_9b_5I_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_5I_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_5I_a.TabIndex = 172;
            this.sch4_9b_5I_a.Tag = "sch4_9b_5I_a";
            this.sch4_9b_5I_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_5I_a.Visible = false;
            this.sch4_9b_5I_a.TextChanged += new System.EventHandler(this.sch4_9b_5I_a_TextChanged);
            // 
            // sch4_9b_a_diff
            // 
            this.sch4_9b_a_diff.AcceptsReturn = true;
            this.sch4_9b_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_a_diff.Enabled = false;
            this.sch4_9b_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_a_diff.Location = new System.Drawing.Point(669, 2034);
            this.sch4_9b_a_diff.MaxLength = 0;
            this.sch4_9b_a_diff.Name = "sch4_9b_a_diff";
            this.sch4_9b_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_a_diff.TabIndex = 170;
            this.sch4_9b_a_diff.Tag = "sch4_9b_a_diff";
            this.sch4_9b_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_f_diff
            // 
            this.sch4_9b_f_diff.AcceptsReturn = true;
            this.sch4_9b_f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_f_diff.Enabled = false;
            this.sch4_9b_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_f_diff.Location = new System.Drawing.Point(669, 2243);
            this.sch4_9b_f_diff.MaxLength = 0;
            this.sch4_9b_f_diff.Name = "sch4_9b_f_diff";
            this.sch4_9b_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_f_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_f_diff.TabIndex = 191;
            this.sch4_9b_f_diff.Tag = "sch4_9b_f_diff";
            this.sch4_9b_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_e_diff
            // 
            this.sch4_9b_e_diff.AcceptsReturn = true;
            this.sch4_9b_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_e_diff.Enabled = false;
            this.sch4_9b_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_e_diff.Location = new System.Drawing.Point(669, 2213);
            this.sch4_9b_e_diff.MaxLength = 0;
            this.sch4_9b_e_diff.Name = "sch4_9b_e_diff";
            this.sch4_9b_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_e_diff.TabIndex = 188;
            this.sch4_9b_e_diff.Tag = "sch4_9b_e_diff";
            this.sch4_9b_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_d_diff
            // 
            this.sch4_9b_d_diff.AcceptsReturn = true;
            this.sch4_9b_d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_d_diff.Enabled = false;
            this.sch4_9b_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_d_diff.Location = new System.Drawing.Point(669, 2148);
            this.sch4_9b_d_diff.MaxLength = 0;
            this.sch4_9b_d_diff.Name = "sch4_9b_d_diff";
            this.sch4_9b_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_d_diff.TabIndex = 182;
            this.sch4_9b_d_diff.Tag = "sch4_9b_d_diff";
            this.sch4_9b_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_c_diff
            // 
            this.sch4_9b_c_diff.AcceptsReturn = true;
            this.sch4_9b_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_c_diff.Enabled = false;
            this.sch4_9b_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_c_diff.Location = new System.Drawing.Point(669, 2108);
            this.sch4_9b_c_diff.MaxLength = 0;
            this.sch4_9b_c_diff.Name = "sch4_9b_c_diff";
            this.sch4_9b_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_c_diff.TabIndex = 179;
            this.sch4_9b_c_diff.Tag = "sch4_9b_c_diff";
            this.sch4_9b_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_b_diff
            // 
            this.sch4_9b_b_diff.AcceptsReturn = true;
            this.sch4_9b_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_b_diff.Enabled = false;
            this.sch4_9b_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_b_diff.Location = new System.Drawing.Point(669, 2077);
            this.sch4_9b_b_diff.MaxLength = 0;
            this.sch4_9b_b_diff.Name = "sch4_9b_b_diff";
            this.sch4_9b_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_b_diff.TabIndex = 176;
            this.sch4_9b_b_diff.Tag = "sch4_9b_b_diff";
            this.sch4_9b_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_5I_diff
            // 
            this.sch4_9b_5I_diff.AcceptsReturn = true;
            this.sch4_9b_5I_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_5I_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_5I_diff.Enabled = false;
            this.sch4_9b_5I_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_5I_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_5I_diff.Location = new System.Drawing.Point(669, 2052);
            this.sch4_9b_5I_diff.MaxLength = 0;
            this.sch4_9b_5I_diff.Name = "sch4_9b_5I_diff";
            this.sch4_9b_5I_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_5I_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_5I_diff.TabIndex = 173;
            this.sch4_9b_5I_diff.Tag = "sch4_9b_5I_diff";
            this.sch4_9b_5I_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_5I_diff.Visible = false;
            // 
            // sch4_9a_a_r
            // 
            this.sch4_9a_a_r.AcceptsReturn = true;
            this.sch4_9a_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_a_r.Enabled = false;
            this.sch4_9a_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_a_r.Location = new System.Drawing.Point(430, 1828);
            this.sch4_9a_a_r.MaxLength = 0;
            this.sch4_9a_a_r.Name = "sch4_9a_a_r";
            this.sch4_9a_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_a_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_a_r.TabIndex = 147;
            this.sch4_9a_a_r.Tag = "sch4_9a_a_r";
            this.sch4_9a_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_a_r.TextChanged += new System.EventHandler(this.sch4_9a_a_r_TextChanged);
            // 
            // sch4_9a_g_r
            // 
            this.sch4_9a_g_r.AcceptsReturn = true;
            this.sch4_9a_g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_g_r.Enabled = false;
            this.sch4_9a_g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_g_r.Location = new System.Drawing.Point(430, 1990);
            this.sch4_9a_g_r.MaxLength = 0;
            this.sch4_9a_g_r.Name = "sch4_9a_g_r";
            this.sch4_9a_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_g_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_g_r.TabIndex = 165;
            this.sch4_9a_g_r.Tag = "sch4_9a_g_r";
            this.sch4_9a_g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_g_r.TextChanged += new System.EventHandler(this.sch4_9a_g_r_TextChanged);
            // 
            // sch4_9a_f_r
            // 
            this.sch4_9a_f_r.AcceptsReturn = true;
            this.sch4_9a_f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_f_r.Location = new System.Drawing.Point(430, 1965);
            this.sch4_9a_f_r.MaxLength = 0;
            this.sch4_9a_f_r.Name = "sch4_9a_f_r";
            this.sch4_9a_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_f_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_f_r.TabIndex = 162;
            this.sch4_9a_f_r.Tag = "sch4_9a_f_r";
            this.sch4_9a_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_f_r.TextChanged += new System.EventHandler(this.sch4_9a_f_r_TextChanged);
            // 
            // sch4_9a_e_r
            // 
            this.sch4_9a_e_r.AcceptsReturn = true;
            this.sch4_9a_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_e_r.Location = new System.Drawing.Point(430, 1940);
            this.sch4_9a_e_r.MaxLength = 0;
            this.sch4_9a_e_r.Name = "sch4_9a_e_r";
            this.sch4_9a_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_e_r.TabIndex = 159;
            this.sch4_9a_e_r.Tag = "sch4_9a_e_r";
            this.sch4_9a_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_e_r.TextChanged += new System.EventHandler(this.sch4_9a_e_r_TextChanged);
            // 
            // sch4_9a_d_r
            // 
            this.sch4_9a_d_r.AcceptsReturn = true;
            this.sch4_9a_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_d_r.Location = new System.Drawing.Point(430, 1908);
            this.sch4_9a_d_r.MaxLength = 0;
            this.sch4_9a_d_r.Name = "sch4_9a_d_r";
            this.sch4_9a_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_d_r.TabIndex = 156;
            this.sch4_9a_d_r.Tag = "sch4_9a_d_r";
            this.sch4_9a_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_d_r.TextChanged += new System.EventHandler(this.sch4_9a_d_r_TextChanged);
            // 
            // sch4_9a_c_r
            // 
            this.sch4_9a_c_r.AcceptsReturn = true;
            this.sch4_9a_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_c_r.Location = new System.Drawing.Point(430, 1875);
            this.sch4_9a_c_r.MaxLength = 0;
            this.sch4_9a_c_r.Name = "sch4_9a_c_r";
            this.sch4_9a_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_c_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_c_r.TabIndex = 153;
            this.sch4_9a_c_r.Tag = "sch4_9a_c_r";
            this.sch4_9a_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_c_r.TextChanged += new System.EventHandler(this.sch4_9a_c_r_TextChanged);
            // 
            // sch4_9a_b_r
            // 
            this.sch4_9a_b_r.AcceptsReturn = true;
            this.sch4_9a_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_b_r.Location = new System.Drawing.Point(430, 1851);
            this.sch4_9a_b_r.MaxLength = 0;
            this.sch4_9a_b_r.Name = "sch4_9a_b_r";
            this.sch4_9a_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_b_r.TabIndex = 150;
            this.sch4_9a_b_r.Tag = "sch4_9a_b_r";
            this.sch4_9a_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_b_r.TextChanged += new System.EventHandler(this.sch4_9a_b_r_TextChanged);
            // 
            // sch4_9a_a_a
            // 
            this.sch4_9a_a_a.AcceptsReturn = true;
            this.sch4_9a_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_a_a.Enabled = false;
            this.sch4_9a_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_a_a.Location = new System.Drawing.Point(550, 1828);
            this.sch4_9a_a_a.MaxLength = 0;
            this.sch4_9a_a_a.Name = "sch4_9a_a_a";
            this.sch4_9a_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_a_a.TabIndex = 148;
            this.sch4_9a_a_a.Tag = "sch4_9a_a_a";
            this.sch4_9a_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_a_a.TextChanged += new System.EventHandler(this.sch4_9a_a_a_TextChanged);
            // 
            // sch4_9a_g_a
            // 
            this.sch4_9a_g_a.AcceptsReturn = true;
            this.sch4_9a_g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_g_a.Enabled = false;
            this.sch4_9a_g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_g_a.Location = new System.Drawing.Point(552, 1990);
            this.sch4_9a_g_a.MaxLength = 0;
            this.sch4_9a_g_a.Name = "sch4_9a_g_a";
            this.sch4_9a_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_g_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_g_a.TabIndex = 166;
            this.sch4_9a_g_a.Tag = "sch4_9a_g_a";
            this.sch4_9a_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_g_a.TextChanged += new System.EventHandler(this.sch4_9a_g_a_TextChanged);
            // 
            // sch4_9a_f_a
            // 
            this.sch4_9a_f_a.AcceptsReturn = true;
            this.sch4_9a_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_f_a.Location = new System.Drawing.Point(550, 1965);
            this.sch4_9a_f_a.MaxLength = 0;
            this.sch4_9a_f_a.Name = "sch4_9a_f_a";
            this.sch4_9a_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_f_a.TabIndex = 163;
            this.sch4_9a_f_a.Tag = "sch4_9a_f_a";
            this.sch4_9a_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_f_a.TextChanged += new System.EventHandler(this.sch4_9a_f_a_TextChanged);
            // 
            // sch4_9a_e_a
            // 
            this.sch4_9a_e_a.AcceptsReturn = true;
            this.sch4_9a_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_e_a.Location = new System.Drawing.Point(550, 1940);
            this.sch4_9a_e_a.MaxLength = 0;
            this.sch4_9a_e_a.Name = "sch4_9a_e_a";
            this.sch4_9a_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_e_a.TabIndex = 160;
            this.sch4_9a_e_a.Tag = "sch4_9a_e_a";
            this.sch4_9a_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_e_a.TextChanged += new System.EventHandler(this.sch4_9a_e_a_TextChanged);
            // 
            // sch4_9a_d_a
            // 
            this.sch4_9a_d_a.AcceptsReturn = true;
            this.sch4_9a_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_d_a.Location = new System.Drawing.Point(550, 1908);
            this.sch4_9a_d_a.MaxLength = 0;
            this.sch4_9a_d_a.Name = "sch4_9a_d_a";
            this.sch4_9a_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_d_a.TabIndex = 157;
            this.sch4_9a_d_a.Tag = "sch4_9a_d_a";
            this.sch4_9a_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_d_a.TextChanged += new System.EventHandler(this.sch4_9a_d_a_TextChanged);
            // 
            // sch4_9a_c_a
            // 
            this.sch4_9a_c_a.AcceptsReturn = true;
            this.sch4_9a_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_c_a.Location = new System.Drawing.Point(550, 1875);
            this.sch4_9a_c_a.MaxLength = 0;
            this.sch4_9a_c_a.Name = "sch4_9a_c_a";
            this.sch4_9a_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_c_a.TabIndex = 154;
            this.sch4_9a_c_a.Tag = "sch4_9a_c_a";
            this.sch4_9a_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_c_a.TextChanged += new System.EventHandler(this.sch4_9a_c_a_TextChanged);
            // 
            // sch4_9a_b_a
            // 
            this.sch4_9a_b_a.AcceptsReturn = true;
            this.sch4_9a_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_b_a.Location = new System.Drawing.Point(550, 1851);
            this.sch4_9a_b_a.MaxLength = 0;
            this.sch4_9a_b_a.Name = "sch4_9a_b_a";
            this.sch4_9a_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_b_a.TabIndex = 151;
            this.sch4_9a_b_a.Tag = "sch4_9a_b_a";
            this.sch4_9a_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9a_b_a.TextChanged += new System.EventHandler(this.sch4_9a_b_a_TextChanged);
            // 
            // sch4_9a_a_diff
            // 
            this.sch4_9a_a_diff.AcceptsReturn = true;
            this.sch4_9a_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_a_diff.Enabled = false;
            this.sch4_9a_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_a_diff.Location = new System.Drawing.Point(669, 1828);
            this.sch4_9a_a_diff.MaxLength = 0;
            this.sch4_9a_a_diff.Name = "sch4_9a_a_diff";
            this.sch4_9a_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_a_diff.TabIndex = 149;
            this.sch4_9a_a_diff.Tag = "sch4_9a_a_diff";
            this.sch4_9a_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_g_diff
            // 
            this.sch4_9a_g_diff.AcceptsReturn = true;
            this.sch4_9a_g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_g_diff.Enabled = false;
            this.sch4_9a_g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_g_diff.Location = new System.Drawing.Point(669, 1990);
            this.sch4_9a_g_diff.MaxLength = 0;
            this.sch4_9a_g_diff.Name = "sch4_9a_g_diff";
            this.sch4_9a_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_g_diff.TabIndex = 167;
            this.sch4_9a_g_diff.Tag = "sch4_9a_g_diff";
            this.sch4_9a_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_f_diff
            // 
            this.sch4_9a_f_diff.AcceptsReturn = true;
            this.sch4_9a_f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_f_diff.Enabled = false;
            this.sch4_9a_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_f_diff.Location = new System.Drawing.Point(669, 1965);
            this.sch4_9a_f_diff.MaxLength = 0;
            this.sch4_9a_f_diff.Name = "sch4_9a_f_diff";
            this.sch4_9a_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_f_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_f_diff.TabIndex = 164;
            this.sch4_9a_f_diff.Tag = "sch4_9a_f_diff";
            this.sch4_9a_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_e_diff
            // 
            this.sch4_9a_e_diff.AcceptsReturn = true;
            this.sch4_9a_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_e_diff.Enabled = false;
            this.sch4_9a_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_e_diff.Location = new System.Drawing.Point(669, 1940);
            this.sch4_9a_e_diff.MaxLength = 0;
            this.sch4_9a_e_diff.Name = "sch4_9a_e_diff";
            this.sch4_9a_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_e_diff.TabIndex = 161;
            this.sch4_9a_e_diff.Tag = "sch4_9a_e_diff";
            this.sch4_9a_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_d_diff
            // 
            this.sch4_9a_d_diff.AcceptsReturn = true;
            this.sch4_9a_d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_d_diff.Enabled = false;
            this.sch4_9a_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_d_diff.Location = new System.Drawing.Point(669, 1908);
            this.sch4_9a_d_diff.MaxLength = 0;
            this.sch4_9a_d_diff.Name = "sch4_9a_d_diff";
            this.sch4_9a_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_d_diff.TabIndex = 158;
            this.sch4_9a_d_diff.Tag = "sch4_9a_d_diff";
            this.sch4_9a_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_c_diff
            // 
            this.sch4_9a_c_diff.AcceptsReturn = true;
            this.sch4_9a_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_c_diff.Enabled = false;
            this.sch4_9a_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_c_diff.Location = new System.Drawing.Point(669, 1875);
            this.sch4_9a_c_diff.MaxLength = 0;
            this.sch4_9a_c_diff.Name = "sch4_9a_c_diff";
            this.sch4_9a_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_c_diff.TabIndex = 155;
            this.sch4_9a_c_diff.Tag = "sch4_9a_c_diff";
            this.sch4_9a_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9a_b_diff
            // 
            this.sch4_9a_b_diff.AcceptsReturn = true;
            this.sch4_9a_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9a_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9a_b_diff.Enabled = false;
            this.sch4_9a_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9a_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9a_b_diff.Location = new System.Drawing.Point(669, 1851);
            this.sch4_9a_b_diff.MaxLength = 0;
            this.sch4_9a_b_diff.Name = "sch4_9a_b_diff";
            this.sch4_9a_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9a_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9a_b_diff.TabIndex = 152;
            this.sch4_9a_b_diff.Tag = "sch4_9a_b_diff";
            this.sch4_9a_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8e_ta
            // 
            this.sch4_8e_ta.AcceptsReturn = true;
            this.sch4_8e_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8e_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8e_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8e_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8e_ta.Location = new System.Drawing.Point(576, 1697);
            this.sch4_8e_ta.MaxLength = 0;
            this.sch4_8e_ta.Name = "sch4_8e_ta";
            this.sch4_8e_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8e_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8e_ta.TabIndex = 140;
            this.sch4_8e_ta.Tag = "sch4_8e_ta";
            this.sch4_8e_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8e_ta.TextChanged += new System.EventHandler(this.sch4_8e_ta_TextChanged);
            // 
            // sch4_8e_diff
            // 
            this.sch4_8e_diff.AcceptsReturn = true;
            this.sch4_8e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8e_diff.Enabled = false;
            this.sch4_8e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8e_diff.Location = new System.Drawing.Point(680, 1697);
            this.sch4_8e_diff.MaxLength = 0;
            this.sch4_8e_diff.Name = "sch4_8e_diff";
            this.sch4_8e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8e_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8e_diff.TabIndex = 141;
            this.sch4_8e_diff.Tag = "sch4_8e_diff";
            this.sch4_8e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8f_ta
            // 
            this.sch4_8f_ta.AcceptsReturn = true;
            this.sch4_8f_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8f_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8f_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8f_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8f_ta.Location = new System.Drawing.Point(576, 1736);
            this.sch4_8f_ta.MaxLength = 0;
            this.sch4_8f_ta.Name = "sch4_8f_ta";
            this.sch4_8f_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8f_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8f_ta.TabIndex = 145;
            this.sch4_8f_ta.Tag = "sch4_8f_ta";
            this.sch4_8f_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8f_ta.TextChanged += new System.EventHandler(this.sch4_8f_ta_TextChanged);
            // 
            // sch4_8f_diff
            // 
            this.sch4_8f_diff.AcceptsReturn = true;
            this.sch4_8f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8f_diff.Enabled = false;
            this.sch4_8f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8f_diff.Location = new System.Drawing.Point(680, 1736);
            this.sch4_8f_diff.MaxLength = 0;
            this.sch4_8f_diff.Name = "sch4_8f_diff";
            this.sch4_8f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8f_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8f_diff.TabIndex = 146;
            this.sch4_8f_diff.Tag = "sch4_8f_diff";
            this.sch4_8f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8d_ta
            // 
            this.sch4_8d_ta.AcceptsReturn = true;
            this.sch4_8d_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8d_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8d_ta.Enabled = false;
            this.sch4_8d_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8d_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8d_ta.Location = new System.Drawing.Point(576, 1664);
            this.sch4_8d_ta.MaxLength = 0;
            this.sch4_8d_ta.Name = "sch4_8d_ta";
            this.sch4_8d_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8d_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8d_ta.TabIndex = 135;
            this.sch4_8d_ta.Tag = "sch4_8d_ta";
            this.sch4_8d_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8d_ta.TextChanged += new System.EventHandler(this.sch4_8d_ta_TextChanged);
            // 
            // sch4_8d_diff
            // 
            this.sch4_8d_diff.AcceptsReturn = true;
            this.sch4_8d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8d_diff.Enabled = false;
            this.sch4_8d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8d_diff.Location = new System.Drawing.Point(680, 1664);
            this.sch4_8d_diff.MaxLength = 0;
            this.sch4_8d_diff.Name = "sch4_8d_diff";
            this.sch4_8d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8d_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8d_diff.TabIndex = 136;
            this.sch4_8d_diff.Tag = "sch4_8d_diff";
            this.sch4_8d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8b_2_ta
            // 
            this.sch4_8b_2_ta.AcceptsReturn = true;
            this.sch4_8b_2_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_2_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_2_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_2_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_2_ta.Location = new System.Drawing.Point(576, 1576);
            this.sch4_8b_2_ta.MaxLength = 0;
            this.sch4_8b_2_ta.Name = "sch4_8b_2_ta";
            this.sch4_8b_2_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_2_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_2_ta.TabIndex = 125;
            this.sch4_8b_2_ta.Tag = "sch4_8b_2_ta";
            this.sch4_8b_2_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_2_ta.TextChanged += new System.EventHandler(this.sch4_8b_2_ta_TextChanged);
            // 
            // sch4_8b_2_diff
            // 
            this.sch4_8b_2_diff.AcceptsReturn = true;
            this.sch4_8b_2_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_2_diff.Enabled = false;
            this.sch4_8b_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_2_diff.Location = new System.Drawing.Point(680, 1576);
            this.sch4_8b_2_diff.MaxLength = 0;
            this.sch4_8b_2_diff.Name = "sch4_8b_2_diff";
            this.sch4_8b_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_2_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8b_2_diff.TabIndex = 126;
            this.sch4_8b_2_diff.Tag = "sch4_8b_2_diff";
            this.sch4_8b_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8c_ta
            // 
            this.sch4_8c_ta.AcceptsReturn = true;
            this.sch4_8c_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8c_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8c_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8c_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8c_ta.Location = new System.Drawing.Point(576, 1624);
            this.sch4_8c_ta.MaxLength = 0;
            this.sch4_8c_ta.Name = "sch4_8c_ta";
            this.sch4_8c_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8c_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8c_ta.TabIndex = 130;
            this.sch4_8c_ta.Tag = "sch4_8c_ta";
            this.sch4_8c_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8c_ta.TextChanged += new System.EventHandler(this.sch4_8c_ta_TextChanged);
            // 
            // sch4_8c_diff
            // 
            this.sch4_8c_diff.AcceptsReturn = true;
            this.sch4_8c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8c_diff.Enabled = false;
            this.sch4_8c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8c_diff.Location = new System.Drawing.Point(680, 1624);
            this.sch4_8c_diff.MaxLength = 0;
            this.sch4_8c_diff.Name = "sch4_8c_diff";
            this.sch4_8c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8c_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8c_diff.TabIndex = 131;
            this.sch4_8c_diff.Tag = "sch4_8c_diff";
            this.sch4_8c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8a_ta
            // 
            this.sch4_8a_ta.AcceptsReturn = true;
            this.sch4_8a_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_ta.Enabled = false;
            this.sch4_8a_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_ta.Location = new System.Drawing.Point(576, 1472);
            this.sch4_8a_ta.MaxLength = 0;
            this.sch4_8a_ta.Name = "sch4_8a_ta";
            this.sch4_8a_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8a_ta.TabIndex = 115;
            this.sch4_8a_ta.Tag = "sch4_8a_ta";
            this.sch4_8a_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8a_ta.TextChanged += new System.EventHandler(this.sch4_8a_ta_TextChanged);
            // 
            // sch4_8a_diff
            // 
            this.sch4_8a_diff.AcceptsReturn = true;
            this.sch4_8a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_diff.Enabled = false;
            this.sch4_8a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_diff.Location = new System.Drawing.Point(680, 1472);
            this.sch4_8a_diff.MaxLength = 0;
            this.sch4_8a_diff.Name = "sch4_8a_diff";
            this.sch4_8a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8a_diff.TabIndex = 116;
            this.sch4_8a_diff.Tag = "sch4_8a_diff";
            this.sch4_8a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8a_1_ta
            // 
            this.sch4_8a_1_ta.AcceptsReturn = true;
            this.sch4_8a_1_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_1_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_1_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_1_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_1_ta.Location = new System.Drawing.Point(576, 1519);
            this.sch4_8a_1_ta.MaxLength = 0;
            this.sch4_8a_1_ta.Name = "sch4_8a_1_ta";
            this.sch4_8a_1_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_1_ta.Size = new System.Drawing.Size(92, 20);
            this.sch4_8a_1_ta.TabIndex = 120;
            this.sch4_8a_1_ta.Tag = "sch4_8a_1_ta";
            this.sch4_8a_1_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8a_1_ta.TextChanged += new System.EventHandler(this.sch4_8a_1_ta_TextChanged);
            // 
            // sch4_8a_1_diff
            // 
            this.sch4_8a_1_diff.AcceptsReturn = true;
            this.sch4_8a_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_1_diff.Enabled = false;
            this.sch4_8a_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
        }
    }
}
