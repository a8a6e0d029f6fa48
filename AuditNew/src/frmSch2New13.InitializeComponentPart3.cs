namespace AuditNew
{
    public partial class frmSch2New13
    {
        private void InitializeComponentPart3()
        {
        
            sch2_10a_r.TabIndex = 41;
            sch2_10a_r.Tag = "sch2_10a_r";
            sch2_10a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            
         
            sch2_10a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_10e_r.AcceptsReturn = true;
            sch2_10e_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10e_r.Location = new System.Drawing.Point(448, 809);
            sch2_10e_r.MaxLength = 0;
            sch2_10e_r.Name = "sch2_10e_r";
            sch2_10e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10e_r.Size = new System.Drawing.Size(92, 20);
            sch2_10e_r.TabIndex = 53;
            sch2_10e_r.Tag = "sch2_10e_r";
            sch2_10e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_10e_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_10g_r.AcceptsReturn = true;
            sch2_10g_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10g_r.Location = new System.Drawing.Point(448, 859);
            sch2_10g_r.MaxLength = 0;
            sch2_10g_r.Name = "sch2_10g_r";
            sch2_10g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10g_r.Size = new System.Drawing.Size(92, 20);
            sch2_10g_r.TabIndex = 59;
            sch2_10g_r.Tag = "sch2_10g_r";
            sch2_10g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            sch2_10g_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_10h_r.AcceptsReturn = true;
            sch2_10h_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10h_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10h_r.Location = new System.Drawing.Point(448, 885);
            sch2_10h_r.MaxLength = 0;
            sch2_10h_r.Name = "sch2_10h_r";
            sch2_10h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10h_r.Size = new System.Drawing.Size(92, 20);
            sch2_10h_r.TabIndex = 62;
            sch2_10h_r.Tag = "sch2_10h_r";
            sch2_10h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_10h_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_10j_r.AcceptsReturn = true;
            sch2_10j_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10j_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10j_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10j_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10j_r.Location = new System.Drawing.Point(448, 945);
            sch2_10j_r.MaxLength = 0;
            sch2_10j_r.Name = "sch2_10j_r";
            sch2_10j_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10j_r.Size = new System.Drawing.Size(92, 20);
            sch2_10j_r.TabIndex = 68;
            sch2_10j_r.Tag = "sch2_10j_r";
            sch2_10j_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            sch2_10j_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_6a_r.AcceptsReturn = true;
            sch2_6a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_6a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_6a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_6a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_6a_r.Location = new System.Drawing.Point(447, 419);
            sch2_6a_r.MaxLength = 0;
            sch2_6a_r.Name = "sch2_6a_r";
            sch2_6a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_6a_r.Size = new System.Drawing.Size(92, 20);
            sch2_6a_r.TabIndex = 26;
            sch2_6a_r.Tag = "sch2_6a_r";
            sch2_6a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

         
           
            sch2_6a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            
            sch2_5a_r.AcceptsReturn = true;
            sch2_5a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_5a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_5a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_5a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_5a_r.Location = new System.Drawing.Point(447, 368);
            sch2_5a_r.MaxLength = 0;
            sch2_5a_r.Name = "sch2_5a_r";
            sch2_5a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_5a_r.Size = new System.Drawing.Size(92, 20);
            sch2_5a_r.TabIndex = 23;
            sch2_5a_r.Tag = "sch2_5a_r";
            sch2_5a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

        
            
            sch2_5a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13c_c_r
            //
            sch2_13c_c_r.AcceptsReturn = true;
            sch2_13c_c_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_c_r.Enabled = false;
            sch2_13c_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_c_r.Location = new System.Drawing.Point(448, 2060);
            sch2_13c_c_r.MaxLength = 0;
            sch2_13c_c_r.Name = "sch2_13c_c_r";
            sch2_13c_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_c_r.Size = new System.Drawing.Size(92, 20);
            sch2_13c_c_r.TabIndex = 162;
            sch2_13c_c_r.Tag = "sch2_13c_c_r";
            sch2_13c_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13c_a_r
            //
            sch2_13c_a_r.AcceptsReturn = true;
            sch2_13c_a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_a_r.Enabled = false;
            sch2_13c_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_a_r.Location = new System.Drawing.Point(448, 2011);
            sch2_13c_a_r.MaxLength = 0;
            sch2_13c_a_r.Name = "sch2_13c_a_r";
            sch2_13c_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_a_r.Size = new System.Drawing.Size(92, 20);
            sch2_13c_a_r.TabIndex = 156;
            sch2_13c_a_r.Tag = "sch2_13c_a_r";
            sch2_13c_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   
            sch2_13c_a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13c_b_r
            //
            sch2_13c_b_r.AcceptsReturn = true;
            sch2_13c_b_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_b_r.Enabled = false;
            sch2_13c_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_b_r.Location = new System.Drawing.Point(448, 2035);
            sch2_13c_b_r.MaxLength = 0;
            sch2_13c_b_r.Name = "sch2_13c_b_r";
            sch2_13c_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_b_r.Size = new System.Drawing.Size(92, 20);
            sch2_13c_b_r.TabIndex = 159;
            sch2_13c_b_r.Tag = "sch2_13c_b_r";
            sch2_13c_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      
            sch2_13c_b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13c_d_r
            //
            sch2_13c_d_r.AcceptsReturn = true;
            sch2_13c_d_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_d_r.Enabled = false;
            sch2_13c_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_d_r.Location = new System.Drawing.Point(448, 2083);
            sch2_13c_d_r.MaxLength = 0;
            sch2_13c_d_r.Name = "sch2_13c_d_r";
            sch2_13c_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_d_r.Size = new System.Drawing.Size(92, 20);
            sch2_13c_d_r.TabIndex = 165;
            sch2_13c_d_r.Tag = "sch2_13c_d_r";
            sch2_13c_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //
            // sch2_13c_c_a
            //
            sch2_13c_c_a.AcceptsReturn = true;
            sch2_13c_c_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_c_a.Enabled = false;
            sch2_13c_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_c_a.Location = new System.Drawing.Point(568, 2060);
            sch2_13c_c_a.MaxLength = 0;
            sch2_13c_c_a.Name = "sch2_13c_c_a";
            sch2_13c_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_c_a.Size = new System.Drawing.Size(92, 20);
            sch2_13c_c_a.TabIndex = 163;
            sch2_13c_c_a.Tag = "sch2_13c_c_a";
            sch2_13c_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13c_a_a
            //
            sch2_13c_a_a.AcceptsReturn = true;
            sch2_13c_a_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_a_a.Enabled = false;
            sch2_13c_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_a_a.Location = new System.Drawing.Point(568, 2011);
            sch2_13c_a_a.MaxLength = 0;
            sch2_13c_a_a.Name = "sch2_13c_a_a";
            sch2_13c_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_a_a.Size = new System.Drawing.Size(92, 20);
            sch2_13c_a_a.TabIndex = 157;
            sch2_13c_a_a.Tag = "sch2_13c_a_a";
            sch2_13c_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            sch2_13c_a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13c_b_a
            //
            sch2_13c_b_a.AcceptsReturn = true;
            sch2_13c_b_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_b_a.Enabled = false;
            sch2_13c_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_b_a.Location = new System.Drawing.Point(568, 2035);
            sch2_13c_b_a.MaxLength = 0;
            sch2_13c_b_a.Name = "sch2_13c_b_a";
            sch2_13c_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_b_a.Size = new System.Drawing.Size(92, 20);
            sch2_13c_b_a.TabIndex = 160;
            sch2_13c_b_a.Tag = "sch2_13c_b_a";
            sch2_13c_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13c_b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13c_d_a
            //
            sch2_13c_d_a.AcceptsReturn = true;
            sch2_13c_d_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_d_a.Enabled = false;
            sch2_13c_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_d_a.Location = new System.Drawing.Point(568, 2083);
            sch2_13c_d_a.MaxLength = 0;
            sch2_13c_d_a.Name = "sch2_13c_d_a";
            sch2_13c_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_d_a.Size = new System.Drawing.Size(92, 20);
            sch2_13c_d_a.TabIndex = 166;
            sch2_13c_d_a.Tag = "sch2_13c_d_a";
            sch2_13c_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_13c_c_diff
            //
            sch2_13c_c_diff.AcceptsReturn = true;
            sch2_13c_c_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_c_diff.Enabled = false;
            sch2_13c_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_c_diff.Location = new System.Drawing.Point(672, 2060);
            sch2_13c_c_diff.MaxLength = 0;
            sch2_13c_c_diff.Name = "sch2_13c_c_diff";
            sch2_13c_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_c_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13c_c_diff.TabIndex = 164;
            sch2_13c_c_diff.Tag = "sch2_13c_c_diff";
            sch2_13c_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13c_a_diff
            //
            sch2_13c_a_diff.AcceptsReturn = true;
            sch2_13c_a_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_a_diff.Enabled = false;
            sch2_13c_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_a_diff.Location = new System.Drawing.Point(672, 2011);
            sch2_13c_a_diff.MaxLength = 0;
            sch2_13c_a_diff.Name = "sch2_13c_a_diff";
            sch2_13c_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_a_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13c_a_diff.TabIndex = 158;
            sch2_13c_a_diff.Tag = "sch2_13c_a_diff";
            sch2_13c_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13c_b_diff
            //
            sch2_13c_b_diff.AcceptsReturn = true;
            sch2_13c_b_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_b_diff.Enabled = false;
            sch2_13c_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_b_diff.Location = new System.Drawing.Point(672, 2035);
            sch2_13c_b_diff.MaxLength = 0;
            sch2_13c_b_diff.Name = "sch2_13c_b_diff";
            sch2_13c_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_b_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13c_b_diff.TabIndex = 161;
            sch2_13c_b_diff.Tag = "sch2_13c_b_diff";
            sch2_13c_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13c_d_diff
            //
            sch2_13c_d_diff.AcceptsReturn = true;
            sch2_13c_d_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13c_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13c_d_diff.Enabled = false;
            sch2_13c_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13c_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13c_d_diff.Location = new System.Drawing.Point(672, 2083);
            sch2_13c_d_diff.MaxLength = 0;
            sch2_13c_d_diff.Name = "sch2_13c_d_diff";
            sch2_13c_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13c_d_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13c_d_diff.TabIndex = 167;
            sch2_13c_d_diff.Tag = "sch2_13c_d_diff";
            sch2_13c_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // sch2_13b_d_a
            //
            sch2_13b_d_a.AcceptsReturn = true;
            sch2_13b_d_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_d_a.Location = new System.Drawing.Point(560, 1858);
            sch2_13b_d_a.MaxLength = 0;
            sch2_13b_d_a.Name = "sch2_13b_d_a";
            sch2_13b_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_d_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_d_a.TabIndex = 142;
            sch2_13b_d_a.Tag = "sch2_13b_d_a";
            sch2_13b_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_13b_d_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_c_a
            //
            sch2_13b_c_a.AcceptsReturn = true;
            sch2_13b_c_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_c_a.Location = new System.Drawing.Point(560, 1814);
            sch2_13b_c_a.MaxLength = 0;
            sch2_13b_c_a.Name = "sch2_13b_c_a";
            sch2_13b_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_c_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_c_a.TabIndex = 139;
            sch2_13b_c_a.Tag = "sch2_13b_c_a";
            sch2_13b_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            sch2_13b_c_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_f_a
            //
            sch2_13b_f_a.AcceptsReturn = true;
            sch2_13b_f_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_f_a.Location = new System.Drawing.Point(560, 1946);
            sch2_13b_f_a.MaxLength = 0;
            sch2_13b_f_a.Name = "sch2_13b_f_a";
            sch2_13b_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_f_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_f_a.TabIndex = 151;
            sch2_13b_f_a.Tag = "sch2_13b_f_a";
            sch2_13b_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
       

            sch2_13b_f_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_g_a
            //
            sch2_13b_g_a.AcceptsReturn = true;
            sch2_13b_g_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_g_a.Enabled = false;
            sch2_13b_g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_g_a.Location = new System.Drawing.Point(560, 1970);
            sch2_13b_g_a.MaxLength = 0;
            sch2_13b_g_a.Name = "sch2_13b_g_a";
            sch2_13b_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_g_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_g_a.TabIndex = 154;
            sch2_13b_g_a.Tag = "sch2_13b_g_a";
            sch2_13b_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            //
            // sch2_13b_d_r
            //
            sch2_13b_d_r.AcceptsReturn = true;
            sch2_13b_d_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_d_r.Location = new System.Drawing.Point(447, 1858);
            sch2_13b_d_r.MaxLength = 0;
            sch2_13b_d_r.Name = "sch2_13b_d_r";
            sch2_13b_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_d_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_d_r.TabIndex = 141;
            sch2_13b_d_r.Tag = "sch2_13b_d_r";
            sch2_13b_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            sch2_13b_d_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_c_r
            //
            sch2_13b_c_r.AcceptsReturn = true;
            sch2_13b_c_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_c_r.Location = new System.Drawing.Point(447, 1814);
            sch2_13b_c_r.MaxLength = 0;
            sch2_13b_c_r.Name = "sch2_13b_c_r";
            sch2_13b_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_c_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_c_r.TabIndex = 138;
            sch2_13b_c_r.Tag = "sch2_13b_c_r";
            sch2_13b_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      
            sch2_13b_c_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_f_r
            //
            sch2_13b_f_r.AcceptsReturn = true;
            sch2_13b_f_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_f_r.Location = new System.Drawing.Point(447, 1946);
            sch2_13b_f_r.MaxLength = 0;
            sch2_13b_f_r.Name = "sch2_13b_f_r";
            sch2_13b_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_f_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_f_r.TabIndex = 150;
            sch2_13b_f_r.Tag = "sch2_13b_f_r";
            sch2_13b_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      
            sch2_13b_f_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_13b_g_r
            //
            sch2_13b_g_r.AcceptsReturn = true;
            sch2_13b_g_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_g_r.Enabled = false;
            sch2_13b_g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_g_r.Location = new System.Drawing.Point(447, 1970);
            sch2_13b_g_r.MaxLength = 0;
            sch2_13b_g_r.Name = "sch2_13b_g_r";
            sch2_13b_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_g_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_g_r.TabIndex = 153;
            sch2_13b_g_r.Tag = "sch2_13b_g_r";
            sch2_13b_g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            //
            // sch2_13b_d_diff
            //
            sch2_13b_d_diff.AcceptsReturn = true;
            sch2_13b_d_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_d_diff.Enabled = false;
            sch2_13b_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_d_diff.Location = new System.Drawing.Point(672, 1858);
            sch2_13b_d_diff.MaxLength = 0;
            sch2_13b_d_diff.Name = "sch2_13b_d_diff";
            sch2_13b_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_d_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_d_diff.TabIndex = 143;
            sch2_13b_d_diff.Tag = "sch2_13b_d_diff";
            sch2_13b_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            //
            // sch2_13b_c_diff
            //
            sch2_13b_c_diff.AcceptsReturn = true;
            sch2_13b_c_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_c_diff.Enabled = false;
            sch2_13b_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_c_diff.Location = new System.Drawing.Point(672, 1814);
            sch2_13b_c_diff.MaxLength = 0;
            sch2_13b_c_diff.Name = "sch2_13b_c_diff";
            sch2_13b_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_c_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_c_diff.TabIndex = 140;
            sch2_13b_c_diff.Tag = "sch2_13b_c_diff";
            sch2_13b_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_13b_f_diff
            //
            sch2_13b_f_diff.AcceptsReturn = true;
            sch2_13b_f_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_f_diff.Enabled = false;
            sch2_13b_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_f_diff.Location = new System.Drawing.Point(672, 1946);
            sch2_13b_f_diff.MaxLength = 0;
            sch2_13b_f_diff.Name = "sch2_13b_f_diff";
            sch2_13b_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_f_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_f_diff.TabIndex = 152;
            sch2_13b_f_diff.Tag = "sch2_13b_f_diff";
            sch2_13b_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_13b_g_diff
            //
            sch2_13b_g_diff.AcceptsReturn = true;
            sch2_13b_g_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_g_diff.Enabled = false;
            sch2_13b_g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_13b_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_g_diff.Location = new System.Drawing.Point(672, 1970);
            sch2_13b_g_diff.MaxLength = 0;
            sch2_13b_g_diff.Name = "sch2_13b_g_diff";
            sch2_13b_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_g_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_g_diff.TabIndex = 155;
            sch2_13b_g_diff.Tag = "sch2_13b_g_diff";
            sch2_13b_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            //
            // sch2_10f_r
            //
            sch2_10f_r.AcceptsReturn = true;
            sch2_10f_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10f_r.Location = new System.Drawing.Point(448, 835);
            sch2_10f_r.MaxLength = 0;
            sch2_10f_r.Name = "sch2_10f_r";
            sch2_10f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10f_r.Size = new System.Drawing.Size(92, 20);
            sch2_10f_r.TabIndex = 56;
            sch2_10f_r.Tag = "sch2_10f_r";
            sch2_10f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_10f_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10d_r
            //
            sch2_10d_r.AcceptsReturn = true;
            sch2_10d_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10d_r.Location = new System.Drawing.Point(448, 782);
            sch2_10d_r.MaxLength = 0;
            sch2_10d_r.Name = "sch2_10d_r";
            sch2_10d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10d_r.Size = new System.Drawing.Size(92, 20);
            sch2_10d_r.TabIndex = 50;
            sch2_10d_r.Tag = "sch2_10d_r";
            sch2_10d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            sch2_10d_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10i_r
            //
            sch2_10i_r.AcceptsReturn = true;
            sch2_10i_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10i_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10i_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10i_r.Location = new System.Drawing.Point(448, 914);
            sch2_10i_r.MaxLength = 0;
            sch2_10i_r.Name = "sch2_10i_r";
            sch2_10i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10i_r.Size = new System.Drawing.Size(92, 20);
            sch2_10i_r.TabIndex = 65;
            sch2_10i_r.Tag = "sch2_10i_r";
            sch2_10i_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_10i_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10k_r
            //
            sch2_10k_r.AcceptsReturn = true;
            sch2_10k_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10k_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10k_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10k_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10k_r.Location = new System.Drawing.Point(448, 972);
            sch2_10k_r.MaxLength = 0;
            sch2_10k_r.Name = "sch2_10k_r";
            sch2_10k_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10k_r.Size = new System.Drawing.Size(92, 20);
            sch2_10k_r.TabIndex = 71;
            sch2_10k_r.Tag = "sch2_10k_r";
            sch2_10k_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            sch2_10k_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10m_r
            //
            sch2_10m_r.AcceptsReturn = true;
            sch2_10m_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10m_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10m_r.Location = new System.Drawing.Point(448, 1034);
            sch2_10m_r.MaxLength = 0;
            sch2_10m_r.Name = "sch2_10m_r";
            sch2_10m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10m_r.Size = new System.Drawing.Size(92, 20);
            sch2_10m_r.TabIndex = 77;
            sch2_10m_r.Tag = "sch2_10m_r";
            sch2_10m_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
	
            sch2_10m_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10n_r
            //
            sch2_10n_r.AcceptsReturn = true;
            sch2_10n_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10n_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10n_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10n_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10n_r.Location = new System.Drawing.Point(448, 1078);
            sch2_10n_r.MaxLength = 0;
            sch2_10n_r.Name = "sch2_10n_r";
            sch2_10n_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10n_r.Size = new System.Drawing.Size(92, 20);
            sch2_10n_r.TabIndex = 80;
            sch2_10n_r.Tag = "sch2_10n_r";
            sch2_10n_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            
            sch2_10n_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10e_a
            //
            sch2_10e_a.AcceptsReturn = true;
            sch2_10e_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10e_a.Location = new System.Drawing.Point(561, 809);
            sch2_10e_a.MaxLength = 0;
            sch2_10e_a.Name = "sch2_10e_a";
            sch2_10e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10e_a.Size = new System.Drawing.Size(92, 20);
            sch2_10e_a.TabIndex = 54;
            sch2_10e_a.Tag = "sch2_10e_a";
            sch2_10e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            
            sch2_10e_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10f_a
            //
            sch2_10f_a.AcceptsReturn = true;
            sch2_10f_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10f_a.Location = new System.Drawing.Point(561, 835);
            sch2_10f_a.MaxLength = 0;
            sch2_10f_a.Name = "sch2_10f_a";
            sch2_10f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10f_a.Size = new System.Drawing.Size(92, 20);
            sch2_10f_a.TabIndex = 57;
            sch2_10f_a.Tag = "sch2_10f_a";
            sch2_10f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 
            sch2_10f_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10d_a
            //
            sch2_10d_a.AcceptsReturn = true;
            sch2_10d_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10d_a.Location = new System.Drawing.Point(561, 782);
            sch2_10d_a.MaxLength = 0;
            sch2_10d_a.Name = "sch2_10d_a";
            sch2_10d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10d_a.Size = new System.Drawing.Size(92, 20);
            sch2_10d_a.TabIndex = 51;
            sch2_10d_a.Tag = "sch2_10d_a";
            sch2_10d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     
            sch2_10d_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10j_a
            //
            sch2_10j_a.AcceptsReturn = true;
            sch2_10j_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10j_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10j_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10j_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10j_a.Location = new System.Drawing.Point(561, 945);
            sch2_10j_a.MaxLength = 0;
            sch2_10j_a.Name = "sch2_10j_a";
            sch2_10j_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10j_a.Size = new System.Drawing.Size(92, 20);
            sch2_10j_a.TabIndex = 69;
            sch2_10j_a.Tag = "sch2_10j_a";
            sch2_10j_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
  
            sch2_10j_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10h_a
            //
            sch2_10h_a.AcceptsReturn = true;
            sch2_10h_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10h_a.Location = new System.Drawing.Point(561, 886);
            sch2_10h_a.MaxLength = 0;
            sch2_10h_a.Name = "sch2_10h_a";
            sch2_10h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10h_a.Size = new System.Drawing.Size(92, 20);
            sch2_10h_a.TabIndex = 63;
            sch2_10h_a.Tag = "sch2_10h_a";
            sch2_10h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            sch2_10h_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10i_a
            //
            sch2_10i_a.AcceptsReturn = true;
            sch2_10i_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10i_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10i_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10i_a.Location = new System.Drawing.Point(561, 914);
            sch2_10i_a.MaxLength = 0;
            sch2_10i_a.Name = "sch2_10i_a";
            sch2_10i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10i_a.Size = new System.Drawing.Size(92, 20);
            sch2_10i_a.TabIndex = 66;
            sch2_10i_a.Tag = "sch2_10i_a";
            sch2_10i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           
            sch2_10i_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10a_a
            //
            sch2_10a_a.AcceptsReturn = true;
            sch2_10a_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10a_a.Location = new System.Drawing.Point(561, 695);
            sch2_10a_a.MaxLength = 0;
            sch2_10a_a.Name = "sch2_10a_a";
            sch2_10a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10a_a.Size = new System.Drawing.Size(92, 20);
            sch2_10a_a.TabIndex = 42;
            sch2_10a_a.Tag = "sch2_10a_a";
            sch2_10a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
   
            sch2_10a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10g_a
            //
            sch2_10g_a.AcceptsReturn = true;
            sch2_10g_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10g_a.Location = new System.Drawing.Point(561, 859);
            sch2_10g_a.MaxLength = 0;
            sch2_10g_a.Name = "sch2_10g_a";
            sch2_10g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10g_a.Size = new System.Drawing.Size(92, 20);
            sch2_10g_a.TabIndex = 60;
            sch2_10g_a.Tag = "sch2_10g_a";
            sch2_10g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     
            sch2_10g_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10k_a
            //
            sch2_10k_a.AcceptsReturn = true;
            sch2_10k_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10k_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10k_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10k_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10k_a.Location = new System.Drawing.Point(561, 972);
            sch2_10k_a.MaxLength = 0;
            sch2_10k_a.Name = "sch2_10k_a";
            sch2_10k_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10k_a.Size = new System.Drawing.Size(92, 20);
            sch2_10k_a.TabIndex = 72;
            sch2_10k_a.Tag = "sch2_10k_a";
            sch2_10k_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           
            sch2_10k_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10m_a
            //
            sch2_10m_a.AcceptsReturn = true;
            sch2_10m_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10m_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10m_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10m_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10m_a.Location = new System.Drawing.Point(561, 1034);
            sch2_10m_a.MaxLength = 0;
            sch2_10m_a.Name = "sch2_10m_a";
            sch2_10m_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10m_a.Size = new System.Drawing.Size(92, 20);
            sch2_10m_a.TabIndex = 78;
            sch2_10m_a.Tag = "sch2_10m_a";
            sch2_10m_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            sch2_10m_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10l_a
            //
            sch2_10l_a.AcceptsReturn = true;
            sch2_10l_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10l_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10l_a.Location = new System.Drawing.Point(561, 1001);
            sch2_10l_a.MaxLength = 0;
            sch2_10l_a.Name = "sch2_10l_a";
            sch2_10l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10l_a.Size = new System.Drawing.Size(92, 20);
            sch2_10l_a.TabIndex = 75;
            sch2_10l_a.Tag = "sch2_10l_a";
            sch2_10l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
       
            sch2_10l_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10n_a
            //
            sch2_10n_a.AcceptsReturn = true;
            sch2_10n_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10n_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10n_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10n_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10n_a.Location = new System.Drawing.Point(561, 1078);
            sch2_10n_a.MaxLength = 0;
            sch2_10n_a.Name = "sch2_10n_a";
            sch2_10n_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10n_a.Size = new System.Drawing.Size(92, 20);
            sch2_10n_a.TabIndex = 81;
            sch2_10n_a.Tag = "sch2_10n_a";
            sch2_10n_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      
            sch2_10n_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            // sch2_10e_diff
            //
            sch2_10e_diff.AcceptsReturn = true;
            sch2_10e_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10e_diff.Enabled = false;
            sch2_10e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10e_diff.Location = new System.Drawing.Point(672, 809);
            sch2_10e_diff.MaxLength = 0;
            sch2_10e_diff.Name = "sch2_10e_diff";
            sch2_10e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10e_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10e_diff.TabIndex = 55;
            sch2_10e_diff.Tag = "sch2_10e_diff";
            sch2_10e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            //
            // sch2_10f_diff
            //
            sch2_10f_diff.AcceptsReturn = true;
            sch2_10f_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10f_diff.Enabled = false;
            sch2_10f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10f_diff.Location = new System.Drawing.Point(672, 835);
            sch2_10f_diff.MaxLength = 0;
            sch2_10f_diff.Name = "sch2_10f_diff";
            sch2_10f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10f_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10f_diff.TabIndex = 58;
            sch2_10f_diff.Tag = "sch2_10f_diff";
            sch2_10f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            //
            // sch2_10d_diff
            //
            sch2_10d_diff.AcceptsReturn = true;
            sch2_10d_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10d_diff.Enabled = false;
            sch2_10d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10d_diff.Location = new System.Drawing.Point(672, 782);
            sch2_10d_diff.MaxLength = 0;
            sch2_10d_diff.Name = "sch2_10d_diff";
            sch2_10d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10d_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10d_diff.TabIndex = 52;
            sch2_10d_diff.Tag = "sch2_10d_diff";
            sch2_10d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_10j_diff
            //
            sch2_10j_diff.AcceptsReturn = true;
            sch2_10j_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10j_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10j_diff.Enabled = false;
            sch2_10j_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10j_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10j_diff.Location = new System.Drawing.Point(672, 945);
            sch2_10j_diff.MaxLength = 0;
            sch2_10j_diff.Name = "sch2_10j_diff";
            sch2_10j_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10j_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10j_diff.TabIndex = 70;
            sch2_10j_diff.Tag = "sch2_10j_diff";
            sch2_10j_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    
            //
            // sch2_10h_diff
            //
            sch2_10h_diff.AcceptsReturn = true;
            sch2_10h_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10h_diff.Enabled = false;
            sch2_10h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10h_diff.Location = new System.Drawing.Point(672, 884);
            sch2_10h_diff.MaxLength = 0;
            sch2_10h_diff.Name = "sch2_10h_diff";
            sch2_10h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10h_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10h_diff.TabIndex = 64;
            sch2_10h_diff.Tag = "sch2_10h_diff";
            sch2_10h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_10i_diff
            //
            sch2_10i_diff.AcceptsReturn = true;
            sch2_10i_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10i_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10i_diff.Enabled = false;
            sch2_10i_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10i_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10i_diff.Location = new System.Drawing.Point(672, 914);
            sch2_10i_diff.MaxLength = 0;
            sch2_10i_diff.Name = "sch2_10i_diff";
            sch2_10i_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10i_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10i_diff.TabIndex = 67;
            sch2_10i_diff.Tag = "sch2_10i_diff";
            sch2_10i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_10a_diff
            //
            sch2_10a_diff.AcceptsReturn = true;
            sch2_10a_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10a_diff.Enabled = false;
            sch2_10a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10a_diff.Location = new System.Drawing.Point(672, 695);
            sch2_10a_diff.MaxLength = 0;
            sch2_10a_diff.Name = "sch2_10a_diff";
            sch2_10a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10a_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10a_diff.TabIndex = 43;
            sch2_10a_diff.Tag = "sch2_10a_diff";
            sch2_10a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     
            //
            // sch2_10g_diff
            //
            sch2_10g_diff.AcceptsReturn = true;
            sch2_10g_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10g_diff.Enabled = false;
            sch2_10g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10g_diff.Location = new System.Drawing.Point(672, 859);
            sch2_10g_diff.MaxLength = 0;
            sch2_10g_diff.Name = "sch2_10g_diff";
            sch2_10g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10g_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10g_diff.TabIndex = 61;
            sch2_10g_diff.Tag = "sch2_10g_diff";
            sch2_10g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
             //
            // sch2_10k_diff
            //
            sch2_10k_diff.AcceptsReturn = true;
            sch2_10k_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10k_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10k_diff.Enabled = false;
            sch2_10k_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10k_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10k_diff.Location = new System.Drawing.Point(672, 972);
            sch2_10k_diff.MaxLength = 0;
            sch2_10k_diff.Name = "sch2_10k_diff";
            sch2_10k_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10k_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10k_diff.TabIndex = 73;
            sch2_10k_diff.Tag = "sch2_10k_diff";
            sch2_10k_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
       
            //
            // sch2_10m_diff
            //
            sch2_10m_diff.AcceptsReturn = true;
            sch2_10m_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10m_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10m_diff.Enabled = false;
            sch2_10m_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10m_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10m_diff.Location = new System.Drawing.Point(672, 1034);
            sch2_10m_diff.MaxLength = 0;
            sch2_10m_diff.Name = "sch2_10m_diff";
            sch2_10m_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10m_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10m_diff.TabIndex = 79;
            sch2_10m_diff.Tag = "sch2_10m_diff";
            sch2_10m_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        
            //
            // sch2_10l_diff
            //
            sch2_10l_diff.AcceptsReturn = true;
            sch2_10l_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10l_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10l_diff.Enabled = false;
            sch2_10l_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10l_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10l_diff.Location = new System.Drawing.Point(672, 1001);
            sch2_10l_diff.MaxLength = 0;
            sch2_10l_diff.Name = "sch2_10l_diff";
            sch2_10l_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10l_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10l_diff.TabIndex = 76;
            sch2_10l_diff.Tag = "sch2_10l_diff";
            sch2_10l_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         
            //
            // sch2_10n_diff
            //
            sch2_10n_diff.AcceptsReturn = true;
            sch2_10n_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10n_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10n_diff.Enabled = false;
            sch2_10n_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_10n_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10n_diff.Location = new System.Drawing.Point(672, 1078);
            sch2_10n_diff.MaxLength = 0;
            sch2_10n_diff.Name = "sch2_10n_diff";
            sch2_10n_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10n_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10n_diff.TabIndex = 82;
            sch2_10n_diff.Tag = "sch2_10n_diff";
            sch2_10n_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          
            //
            // sch2_7b_a
            //
            sch2_7b_a.AcceptsReturn = true;
            sch2_7b_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_7b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_7b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sch2_7b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_7b_a.Location = new System.Drawing.Point(561, 491);
            sch2_7b_a.MaxLength = 0;
        }
    }
}
