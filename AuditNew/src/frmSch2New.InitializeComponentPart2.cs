namespace AuditNew
{
	public partial class frmSch2New : System.Windows.Forms.Form
	{
        private void InitializeComponentPart2()
        {
            //sch2_13b_h_diff
            sch2_13b_h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_h_diff.Location = new System.Drawing.Point(673, 1892);
            sch2_13b_h_diff.MaxLength = 0;
            sch2_13b_h_diff.Name = "sch2_13b_h_diff";
            sch2_13b_h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_h_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_h_diff.TabIndex = 146;
            sch2_13b_h_diff.Tag = "sch2_13b_h_diff";
            sch2_13b_h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13b_h_a
            sch2_13b_h_a.AcceptsReturn = true;
            sch2_13b_h_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_h_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13b_h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_h_a.Location = new System.Drawing.Point(560, 1892);
            sch2_13b_h_a.MaxLength = 0;
            sch2_13b_h_a.Name = "sch2_13b_h_a";
            sch2_13b_h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_h_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_h_a.TabIndex = 145;
            sch2_13b_h_a.Tag = "sch2_13b_h_a";
            sch2_13b_h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13b_h_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13b_h_r
            sch2_13b_h_r.AcceptsReturn = true;
            sch2_13b_h_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_h_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13b_h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_h_r.Location = new System.Drawing.Point(448, 1892);
            sch2_13b_h_r.MaxLength = 0;
            sch2_13b_h_r.Name = "sch2_13b_h_r";
            sch2_13b_h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_h_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_h_r.TabIndex = 144;
            sch2_13b_h_r.Tag = "sch2_13b_h_r";
            sch2_13b_h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13b_h_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10o_a
            sch2_10o_a.AcceptsReturn = true;
            sch2_10o_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10o_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10o_a.Enabled = false;
            sch2_10o_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10o_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10o_a.Location = new System.Drawing.Point(561, 1127);
            sch2_10o_a.MaxLength = 0;
            sch2_10o_a.Name = "sch2_10o_a";
            sch2_10o_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10o_a.Size = new System.Drawing.Size(92, 20);
            sch2_10o_a.TabIndex = 84;
            sch2_10o_a.Tag = "sch2_10o_a";
            sch2_10o_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_8_a
            sch2_8_a.AcceptsReturn = true;
            sch2_8_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_8_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_8_a.Enabled = false;
            sch2_8_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_8_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_8_a.Location = new System.Drawing.Point(562, 549);
            sch2_8_a.MaxLength = 0;
            sch2_8_a.Name = "sch2_8_a";
            sch2_8_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_8_a.Size = new System.Drawing.Size(92, 20);
            sch2_8_a.TabIndex = 39;
            sch2_8_a.Tag = "sch2_8_a";
            sch2_8_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_7c_a
            sch2_7c_a.AcceptsReturn = true;
            sch2_7c_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_7c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_7c_a.Enabled = false;
            sch2_7c_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_7c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_7c_a.Location = new System.Drawing.Point(561, 519);
            sch2_7c_a.MaxLength = 0;
            sch2_7c_a.Name = "sch2_7c_a";
            sch2_7c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_7c_a.Size = new System.Drawing.Size(92, 20);
            sch2_7c_a.TabIndex = 36;
            sch2_7c_a.Tag = "sch2_7c_a";
            sch2_7c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_7c_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_7c_r
            sch2_7c_r.AcceptsReturn = true;
            sch2_7c_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_7c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_7c_r.Enabled = false;
            sch2_7c_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_7c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_7c_r.Location = new System.Drawing.Point(447, 518);
            sch2_7c_r.MaxLength = 0;
            sch2_7c_r.Name = "sch2_7c_r";
            sch2_7c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_7c_r.Size = new System.Drawing.Size(92, 20);
            sch2_7c_r.TabIndex = 35;
            sch2_7c_r.Tag = "sch2_7c_r";
            sch2_7c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_7c_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10c_diff
            sch2_10c_diff.AcceptsReturn = true;
            sch2_10c_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10c_diff.Enabled = false;
            sch2_10c_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10c_diff.Location = new System.Drawing.Point(672, 751);
            sch2_10c_diff.MaxLength = 0;
            sch2_10c_diff.Name = "sch2_10c_diff";
            sch2_10c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10c_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10c_diff.TabIndex = 49;
            sch2_10c_diff.Tag = "sch2_10c_diff";
            sch2_10c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_10c_a
            sch2_10c_a.AcceptsReturn = true;
            sch2_10c_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10c_a.Enabled = false;
            sch2_10c_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10c_a.Location = new System.Drawing.Point(561, 751);
            sch2_10c_a.MaxLength = 0;
            sch2_10c_a.Name = "sch2_10c_a";
            sch2_10c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10c_a.Size = new System.Drawing.Size(92, 20);
            sch2_10c_a.TabIndex = 48;
            sch2_10c_a.Tag = "sch2_10c_a";
            sch2_10c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_10c_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10c_r
            sch2_10c_r.AcceptsReturn = true;
            sch2_10c_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10c_r.Enabled = false;
            sch2_10c_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10c_r.Location = new System.Drawing.Point(448, 751);
            sch2_10c_r.MaxLength = 0;
            sch2_10c_r.Name = "sch2_10c_r";
            sch2_10c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10c_r.Size = new System.Drawing.Size(92, 20);
            sch2_10c_r.TabIndex = 47;
            sch2_10c_r.Tag = "sch2_10c_r";
            sch2_10c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_10c_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10b_diff
            sch2_10b_diff.AcceptsReturn = true;
            sch2_10b_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10b_diff.Enabled = false;
            sch2_10b_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10b_diff.Location = new System.Drawing.Point(672, 722);
            sch2_10b_diff.MaxLength = 0;
            sch2_10b_diff.Name = "sch2_10b_diff";
            sch2_10b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10b_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10b_diff.TabIndex = 46;
            sch2_10b_diff.Tag = "sch2_10b_diff";
            sch2_10b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_10b_a
            sch2_10b_a.AcceptsReturn = true;
            sch2_10b_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_10b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10b_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10b_a.Location = new System.Drawing.Point(561, 722);
            sch2_10b_a.MaxLength = 0;
            sch2_10b_a.Name = "sch2_10b_a";
            sch2_10b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10b_a.Size = new System.Drawing.Size(92, 20);
            sch2_10b_a.TabIndex = 4;
            sch2_10b_a.Tag = "sch2_10b_a";
            sch2_10b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_10b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10b_r
            sch2_10b_r.AcceptsReturn = true;
            sch2_10b_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10b_r.Location = new System.Drawing.Point(448, 722);
            sch2_10b_r.MaxLength = 0;
            sch2_10b_r.Name = "sch2_10b_r";
            sch2_10b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10b_r.Size = new System.Drawing.Size(92, 20);
            sch2_10b_r.TabIndex = 44;
            sch2_10b_r.Tag = "sch2_10b_r";
            sch2_10b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_10b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //auditid
            auditid.AcceptsReturn = true;
            auditid.BackColor = System.Drawing.SystemColors.Window;
            auditid.Cursor = System.Windows.Forms.Cursors.IBeam;
            auditid.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            auditid.ForeColor = System.Drawing.SystemColors.WindowText;
            auditid.Location = new System.Drawing.Point(712, 8);
            auditid.MaxLength = 0;
            auditid.Name = "auditid";
            auditid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            auditid.Size = new System.Drawing.Size(33, 20);
            auditid.TabIndex = 163;
            auditid.TabStop = false;
            auditid.Tag = "auditid";
            auditid.Visible = false;
            //
            //customercode
            customercode.AcceptsReturn = true;
            customercode.BackColor = System.Drawing.SystemColors.Window;
            customercode.Cursor = System.Windows.Forms.Cursors.IBeam;
            customercode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            customercode.ForeColor = System.Drawing.SystemColors.WindowText;
            customercode.Location = new System.Drawing.Point(632, 8);
            customercode.MaxLength = 0;
            customercode.Name = "customercode";
            customercode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            customercode.Size = new System.Drawing.Size(33, 20);
            customercode.TabIndex = 162;
            customercode.TabStop = false;
            customercode.Tag = "customercode";
            customercode.Visible = false;
            //
            //yearid
            yearid.AcceptsReturn = true;
            yearid.BackColor = System.Drawing.SystemColors.Window;
            yearid.Cursor = System.Windows.Forms.Cursors.IBeam;
            yearid.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            yearid.ForeColor = System.Drawing.SystemColors.WindowText;
            yearid.Location = new System.Drawing.Point(672, 8);
            yearid.MaxLength = 0;
            yearid.Name = "yearid";
            yearid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            yearid.Size = new System.Drawing.Size(33, 20);
            yearid.TabIndex = 161;
            yearid.TabStop = false;
            yearid.Tag = "yearid";
            yearid.Visible = false;
            //
            //schedule2id
            schedule2id.AcceptsReturn = true;
            schedule2id.BackColor = System.Drawing.SystemColors.Window;
            schedule2id.Cursor = System.Windows.Forms.Cursors.IBeam;
            schedule2id.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            schedule2id.ForeColor = System.Drawing.SystemColors.WindowText;
            schedule2id.Location = new System.Drawing.Point(752, 8);
            schedule2id.MaxLength = 0;
            schedule2id.Name = "schedule2id";
            schedule2id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            schedule2id.Size = new System.Drawing.Size(33, 20);
            schedule2id.TabIndex = 160;
            schedule2id.TabStop = false;
            schedule2id.Tag = "schedule2id";
            schedule2id.Visible = false;
            //
            //sch2_12b_1_diff
            sch2_12b_1_diff.AcceptsReturn = true;
            sch2_12b_1_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_12b_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12b_1_diff.Enabled = false;
            sch2_12b_1_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12b_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12b_1_diff.Location = new System.Drawing.Point(672, 1335);
            sch2_12b_1_diff.MaxLength = 0;
            sch2_12b_1_diff.Name = "sch2_12b_1_diff";
            sch2_12b_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12b_1_diff.Size = new System.Drawing.Size(92, 20);
            sch2_12b_1_diff.TabIndex = 95;
            sch2_12b_1_diff.Tag = "sch2_12b_1_diff";
            sch2_12b_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_12d_diff
            sch2_12d_diff.AcceptsReturn = true;
            sch2_12d_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_12d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12d_diff.Enabled = false;
            sch2_12d_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12d_diff.Location = new System.Drawing.Point(672, 1454);
            sch2_12d_diff.MaxLength = 0;
            sch2_12d_diff.Name = "sch2_12d_diff";
            sch2_12d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12d_diff.Size = new System.Drawing.Size(92, 20);
            sch2_12d_diff.TabIndex = 110;
            sch2_12d_diff.Tag = "sch2_12d_diff";
            sch2_12d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_12a_diff
            sch2_12a_diff.AcceptsReturn = true;
            sch2_12a_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_12a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12a_diff.Enabled = false;
            sch2_12a_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12a_diff.Location = new System.Drawing.Point(672, 1294);
            sch2_12a_diff.MaxLength = 0;
            sch2_12a_diff.Name = "sch2_12a_diff";
            sch2_12a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12a_diff.Size = new System.Drawing.Size(92, 20);
            sch2_12a_diff.TabIndex = 90;
            sch2_12a_diff.Tag = "sch2_12a_diff";
            sch2_12a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_10o_diff
            sch2_10o_diff.AcceptsReturn = true;
            sch2_10o_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_10o_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10o_diff.Enabled = false;
            sch2_10o_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10o_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10o_diff.Location = new System.Drawing.Point(672, 1127);
            sch2_10o_diff.MaxLength = 0;
            sch2_10o_diff.Name = "sch2_10o_diff";
            sch2_10o_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10o_diff.Size = new System.Drawing.Size(92, 20);
            sch2_10o_diff.TabIndex = 85;
            sch2_10o_diff.Tag = "sch2_10o_diff";
            sch2_10o_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_10o_r
            sch2_10o_r.AcceptsReturn = true;
            sch2_10o_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10o_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10o_r.Enabled = false;
            sch2_10o_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10o_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10o_r.Location = new System.Drawing.Point(448, 1127);
            sch2_10o_r.MaxLength = 0;
            sch2_10o_r.Name = "sch2_10o_r";
            sch2_10o_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10o_r.Size = new System.Drawing.Size(92, 20);
            sch2_10o_r.TabIndex = 83;
            sch2_10o_r.Tag = "sch2_10o_r";
            sch2_10o_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_e_diff
            sch2_13a_e_diff.AcceptsReturn = true;
            sch2_13a_e_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_e_diff.Enabled = false;
            sch2_13a_e_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_e_diff.Location = new System.Drawing.Point(673, 1662);
            sch2_13a_e_diff.MaxLength = 0;
            sch2_13a_e_diff.Name = "sch2_13a_e_diff";
            sch2_13a_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_e_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13a_e_diff.TabIndex = 125;
            sch2_13a_e_diff.Tag = "sch2_13a_e_diff";
            sch2_13a_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_d_diff
            sch2_13a_d_diff.AcceptsReturn = true;
            sch2_13a_d_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_d_diff.Enabled = false;
            sch2_13a_d_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_d_diff.Location = new System.Drawing.Point(673, 1629);
            sch2_13a_d_diff.MaxLength = 0;
            sch2_13a_d_diff.Name = "sch2_13a_d_diff";
            sch2_13a_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_d_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13a_d_diff.TabIndex = 122;
            sch2_13a_d_diff.Tag = "sch2_13a_d_diff";
            sch2_13a_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_b_diff
            sch2_13a_b_diff.AcceptsReturn = true;
            sch2_13a_b_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_b_diff.Enabled = false;
            sch2_13a_b_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_b_diff.Location = new System.Drawing.Point(673, 1568);
            sch2_13a_b_diff.MaxLength = 0;
            sch2_13a_b_diff.Name = "sch2_13a_b_diff";
            sch2_13a_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_b_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13a_b_diff.TabIndex = 116;
            sch2_13a_b_diff.Tag = "sch2_13a_b_diff";
            sch2_13a_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_a_diff
            sch2_13a_a_diff.AcceptsReturn = true;
            sch2_13a_a_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_a_diff.Enabled = false;
            sch2_13a_a_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_a_diff.Location = new System.Drawing.Point(673, 1536);
            sch2_13a_a_diff.MaxLength = 0;
            sch2_13a_a_diff.Name = "sch2_13a_a_diff";
            sch2_13a_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_a_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13a_a_diff.TabIndex = 113;
            sch2_13a_a_diff.Tag = "sch2_13a_a_diff";
            sch2_13a_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_g_diff
            sch2_13a_g_diff.AcceptsReturn = true;
            sch2_13a_g_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_g_diff.Enabled = false;
            sch2_13a_g_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_g_diff.Location = new System.Drawing.Point(672, 1712);
            sch2_13a_g_diff.MaxLength = 0;
            sch2_13a_g_diff.Name = "sch2_13a_g_diff";
            sch2_13a_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_g_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13a_g_diff.TabIndex = 131;
            sch2_13a_g_diff.Tag = "sch2_13a_g_diff";
            sch2_13a_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_e_a
            sch2_13a_e_a.AcceptsReturn = true;
            sch2_13a_e_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_e_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_e_a.Location = new System.Drawing.Point(560, 1662);
            sch2_13a_e_a.MaxLength = 0;
            sch2_13a_e_a.Name = "sch2_13a_e_a";
            sch2_13a_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_e_a.Size = new System.Drawing.Size(92, 20);
            sch2_13a_e_a.TabIndex = 124;
            sch2_13a_e_a.Tag = "sch2_13a_e_a";
            sch2_13a_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_e_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_d_a
            sch2_13a_d_a.AcceptsReturn = true;
            sch2_13a_d_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_d_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_d_a.Location = new System.Drawing.Point(560, 1629);
            sch2_13a_d_a.MaxLength = 0;
            sch2_13a_d_a.Name = "sch2_13a_d_a";
            sch2_13a_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_d_a.Size = new System.Drawing.Size(92, 20);
            sch2_13a_d_a.TabIndex = 121;
            sch2_13a_d_a.Tag = "sch2_13a_d_a";
            sch2_13a_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_d_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_b_a
            sch2_13a_b_a.AcceptsReturn = true;
            sch2_13a_b_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_b_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_b_a.Location = new System.Drawing.Point(560, 1568);
            sch2_13a_b_a.MaxLength = 0;
            sch2_13a_b_a.Name = "sch2_13a_b_a";
            sch2_13a_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_b_a.Size = new System.Drawing.Size(92, 20);
            sch2_13a_b_a.TabIndex = 115;
            sch2_13a_b_a.Tag = "sch2_13a_b_a";
            sch2_13a_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_a_a
            sch2_13a_a_a.AcceptsReturn = true;
            sch2_13a_a_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_a_a.Enabled = false;
            sch2_13a_a_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_a_a.Location = new System.Drawing.Point(560, 1536);
            sch2_13a_a_a.MaxLength = 0;
            sch2_13a_a_a.Name = "sch2_13a_a_a";
            sch2_13a_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_a_a.Size = new System.Drawing.Size(92, 20);
            sch2_13a_a_a.TabIndex = 112;
            sch2_13a_a_a.Tag = "sch2_13a_a_a";
            sch2_13a_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_g_a
            sch2_13a_g_a.AcceptsReturn = true;
            sch2_13a_g_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_g_a.Enabled = false;
            sch2_13a_g_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_g_a.Location = new System.Drawing.Point(560, 1712);
            sch2_13a_g_a.MaxLength = 0;
            sch2_13a_g_a.Name = "sch2_13a_g_a";
            sch2_13a_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_g_a.Size = new System.Drawing.Size(92, 20);
            sch2_13a_g_a.TabIndex = 130;
            sch2_13a_g_a.Tag = "sch2_13a_g_a";
            sch2_13a_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13a_e_r
            sch2_13a_e_r.AcceptsReturn = true;
            sch2_13a_e_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_e_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_e_r.Location = new System.Drawing.Point(447, 1662);
            sch2_13a_e_r.MaxLength = 0;
            sch2_13a_e_r.Name = "sch2_13a_e_r";
            sch2_13a_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_e_r.Size = new System.Drawing.Size(92, 20);
            sch2_13a_e_r.TabIndex = 123;
            sch2_13a_e_r.Tag = "sch2_13a_e_r";
            sch2_13a_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_e_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_d_r
            sch2_13a_d_r.AcceptsReturn = true;
            sch2_13a_d_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_d_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_d_r.Location = new System.Drawing.Point(447, 1629);
            sch2_13a_d_r.MaxLength = 0;
            sch2_13a_d_r.Name = "sch2_13a_d_r";
            sch2_13a_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_d_r.Size = new System.Drawing.Size(92, 20);
            sch2_13a_d_r.TabIndex = 120;
            sch2_13a_d_r.Tag = "sch2_13a_d_r";
            sch2_13a_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_d_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_b_r
            sch2_13a_b_r.AcceptsReturn = true;
            sch2_13a_b_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_b_r.Location = new System.Drawing.Point(447, 1568);
            sch2_13a_b_r.MaxLength = 0;
            sch2_13a_b_r.Name = "sch2_13a_b_r";
            sch2_13a_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_b_r.Size = new System.Drawing.Size(92, 20);
            sch2_13a_b_r.TabIndex = 114;
            sch2_13a_b_r.Tag = "sch2_13a_b_r";
            sch2_13a_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_a_r
            sch2_13a_a_r.AcceptsReturn = true;
            sch2_13a_a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_a_r.Enabled = false;
            sch2_13a_a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_a_r.Location = new System.Drawing.Point(447, 1536);
            sch2_13a_a_r.MaxLength = 0;
            sch2_13a_a_r.Name = "sch2_13a_a_r";
            sch2_13a_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_a_r.Size = new System.Drawing.Size(92, 20);
            sch2_13a_a_r.TabIndex = 111;
            sch2_13a_a_r.Tag = "sch2_13a_a_r";
            sch2_13a_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13a_a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_13a_g_r
            sch2_13a_g_r.AcceptsReturn = true;
            sch2_13a_g_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13a_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13a_g_r.Enabled = false;
            sch2_13a_g_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13a_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13a_g_r.Location = new System.Drawing.Point(447, 1712);
            sch2_13a_g_r.MaxLength = 0;
            sch2_13a_g_r.Name = "sch2_13a_g_r";
            sch2_13a_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13a_g_r.Size = new System.Drawing.Size(92, 20);
            sch2_13a_g_r.TabIndex = 129;
            sch2_13a_g_r.Tag = "sch2_13a_g_r";
            sch2_13a_g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13b_a_diff
            sch2_13b_a_diff.AcceptsReturn = true;
            sch2_13b_a_diff.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_a_diff.Enabled = false;
            sch2_13b_a_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13b_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_13b_a_diff.Location = new System.Drawing.Point(672, 1755);
            sch2_13b_a_diff.MaxLength = 0;
            sch2_13b_a_diff.Name = "sch2_13b_a_diff";
            sch2_13b_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_a_diff.Size = new System.Drawing.Size(92, 20);
            sch2_13b_a_diff.TabIndex = 134;
            sch2_13b_a_diff.Tag = "sch2_13b_a_diff";
            sch2_13b_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13b_a_a
            sch2_13b_a_a.AcceptsReturn = true;
            sch2_13b_a_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_a_a.Enabled = false;
            sch2_13b_a_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13b_a_a.ForeColor = System.Drawing.Color.Black;
            sch2_13b_a_a.Location = new System.Drawing.Point(560, 1755);
            sch2_13b_a_a.MaxLength = 0;
            sch2_13b_a_a.Name = "sch2_13b_a_a";
            sch2_13b_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_a_a.Size = new System.Drawing.Size(92, 20);
            sch2_13b_a_a.TabIndex = 133;
            sch2_13b_a_a.Tag = "sch2_13b_a_a";
            sch2_13b_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13b_a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12b_1_ta
            sch2_12b_1_ta.AcceptsReturn = true;
            sch2_12b_1_ta.BackColor = System.Drawing.SystemColors.Window;
            sch2_12b_1_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12b_1_ta.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12b_1_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12b_1_ta.Location = new System.Drawing.Point(576, 1335);
            sch2_12b_1_ta.MaxLength = 0;
            sch2_12b_1_ta.Name = "sch2_12b_1_ta";
            sch2_12b_1_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12b_1_ta.Size = new System.Drawing.Size(80, 20);
            sch2_12b_1_ta.TabIndex = 94;
            sch2_12b_1_ta.Tag = "sch2_12b_1_ta";
            sch2_12b_1_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12b_1_ta.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12d_ta
            sch2_12d_ta.AcceptsReturn = true;
            sch2_12d_ta.BackColor = System.Drawing.SystemColors.Window;
            sch2_12d_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12d_ta.Enabled = false;
            sch2_12d_ta.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12d_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12d_ta.Location = new System.Drawing.Point(576, 1454);
            sch2_12d_ta.MaxLength = 0;
            sch2_12d_ta.Name = "sch2_12d_ta";
            sch2_12d_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12d_ta.Size = new System.Drawing.Size(80, 20);
            sch2_12d_ta.TabIndex = 109;
            sch2_12d_ta.Tag = "sch2_12d_ta";
            sch2_12d_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_12a_ta
            sch2_12a_ta.AcceptsReturn = true;
            sch2_12a_ta.BackColor = System.Drawing.SystemColors.Window;
            sch2_12a_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12a_ta.Enabled = false;
            sch2_12a_ta.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12a_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12a_ta.Location = new System.Drawing.Point(576, 1294);
            sch2_12a_ta.MaxLength = 0;
            sch2_12a_ta.Name = "sch2_12a_ta";
            sch2_12a_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12a_ta.Size = new System.Drawing.Size(80, 20);
            sch2_12a_ta.TabIndex = 89;
            sch2_12a_ta.Tag = "sch2_12a_ta";
            sch2_12a_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12a_ta.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12a_pr
            sch2_12a_pr.AcceptsReturn = true;
            sch2_12a_pr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12a_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12a_pr.Enabled = false;
            sch2_12a_pr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12a_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12a_pr.Location = new System.Drawing.Point(288, 1293);
            sch2_12a_pr.MaxLength = 0;
            sch2_12a_pr.Name = "sch2_12a_pr";
            sch2_12a_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12a_pr.Size = new System.Drawing.Size(80, 20);
            sch2_12a_pr.TabIndex = 86;
            sch2_12a_pr.Tag = "sch2_12a_pr";
            sch2_12a_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12a_pr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12b_1_pr
            sch2_12b_1_pr.AcceptsReturn = true;
            sch2_12b_1_pr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12b_1_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12b_1_pr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12b_1_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12b_1_pr.Location = new System.Drawing.Point(288, 1335);
            sch2_12b_1_pr.MaxLength = 0;
            sch2_12b_1_pr.Name = "sch2_12b_1_pr";
            sch2_12b_1_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12b_1_pr.Size = new System.Drawing.Size(80, 20);
            sch2_12b_1_pr.TabIndex = 91;
            sch2_12b_1_pr.Tag = "sch2_12b_1_pr";
            sch2_12b_1_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12b_1_pr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12d_pr
            sch2_12d_pr.AcceptsReturn = true;
            sch2_12d_pr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12d_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12d_pr.Enabled = false;
            sch2_12d_pr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12d_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12d_pr.Location = new System.Drawing.Point(288, 1456);
            sch2_12d_pr.MaxLength = 0;
            sch2_12d_pr.Name = "sch2_12d_pr";
            sch2_12d_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12d_pr.Size = new System.Drawing.Size(80, 20);
            sch2_12d_pr.TabIndex = 106;
            sch2_12d_pr.Tag = "sch2_12d_pr";
            sch2_12d_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_12a_tr
            sch2_12a_tr.AcceptsReturn = true;
            sch2_12a_tr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12a_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12a_tr.Enabled = false;
            sch2_12a_tr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12a_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12a_tr.Location = new System.Drawing.Point(384, 1294);
            sch2_12a_tr.MaxLength = 0;
            sch2_12a_tr.Name = "sch2_12a_tr";
            sch2_12a_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12a_tr.Size = new System.Drawing.Size(80, 20);
            sch2_12a_tr.TabIndex = 87;
            sch2_12a_tr.Tag = "sch2_12a_tr";
            sch2_12a_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12a_tr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12b_1_tr
            sch2_12b_1_tr.AcceptsReturn = true;
            sch2_12b_1_tr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12b_1_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12b_1_tr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12b_1_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12b_1_tr.Location = new System.Drawing.Point(384, 1335);
            sch2_12b_1_tr.MaxLength = 0;
            sch2_12b_1_tr.Name = "sch2_12b_1_tr";
            sch2_12b_1_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12b_1_tr.Size = new System.Drawing.Size(80, 20);
            sch2_12b_1_tr.TabIndex = 92;
            sch2_12b_1_tr.Tag = "sch2_12b_1_tr";
            sch2_12b_1_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12b_1_tr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12b_1_pa
            sch2_12b_1_pa.AcceptsReturn = true;
            sch2_12b_1_pa.BackColor = System.Drawing.SystemColors.Window;
            sch2_12b_1_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12b_1_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12b_1_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12b_1_pa.Location = new System.Drawing.Point(481, 1335);
            sch2_12b_1_pa.MaxLength = 0;
            sch2_12b_1_pa.Name = "sch2_12b_1_pa";
            sch2_12b_1_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12b_1_pa.Size = new System.Drawing.Size(80, 20);
            sch2_12b_1_pa.TabIndex = 93;
            sch2_12b_1_pa.Tag = "sch2_12b_1_pa";
            sch2_12b_1_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12b_1_pa.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12d_pa
            sch2_12d_pa.AcceptsReturn = true;
            sch2_12d_pa.BackColor = System.Drawing.SystemColors.Window;
            sch2_12d_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12d_pa.Enabled = false;
            sch2_12d_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12d_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12d_pa.Location = new System.Drawing.Point(480, 1454);
            sch2_12d_pa.MaxLength = 0;
            sch2_12d_pa.Name = "sch2_12d_pa";
            sch2_12d_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12d_pa.Size = new System.Drawing.Size(80, 20);
            sch2_12d_pa.TabIndex = 108;
            sch2_12d_pa.Tag = "sch2_12d_pa";
            sch2_12d_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_12a_pa
            sch2_12a_pa.AcceptsReturn = true;
            sch2_12a_pa.BackColor = System.Drawing.SystemColors.Window;
            sch2_12a_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12a_pa.Enabled = false;
            sch2_12a_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12a_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12a_pa.Location = new System.Drawing.Point(480, 1294);
            sch2_12a_pa.MaxLength = 0;
            sch2_12a_pa.Name = "sch2_12a_pa";
            sch2_12a_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12a_pa.Size = new System.Drawing.Size(80, 20);
            sch2_12a_pa.TabIndex = 88;
            sch2_12a_pa.Tag = "sch2_12a_pa";
            sch2_12a_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_12a_pa.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_12d_tr
            sch2_12d_tr.AcceptsReturn = true;
            sch2_12d_tr.BackColor = System.Drawing.SystemColors.Window;
            sch2_12d_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_12d_tr.Enabled = false;
            sch2_12d_tr.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_12d_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_12d_tr.Location = new System.Drawing.Point(384, 1454);
            sch2_12d_tr.MaxLength = 0;
            sch2_12d_tr.Name = "sch2_12d_tr";
            sch2_12d_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_12d_tr.Size = new System.Drawing.Size(80, 20);
            sch2_12d_tr.TabIndex = 107;
            sch2_12d_tr.Tag = "sch2_12d_tr";
            sch2_12d_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_13b_a_r
            sch2_13b_a_r.AcceptsReturn = true;
            sch2_13b_a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_13b_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_13b_a_r.Enabled = false;
            sch2_13b_a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_13b_a_r.ForeColor = System.Drawing.Color.Black;
            sch2_13b_a_r.Location = new System.Drawing.Point(447, 1755);
            sch2_13b_a_r.MaxLength = 0;
            sch2_13b_a_r.Name = "sch2_13b_a_r";
            sch2_13b_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_13b_a_r.Size = new System.Drawing.Size(92, 20);
            sch2_13b_a_r.TabIndex = 132;
            sch2_13b_a_r.Tag = "sch2_13b_a_r";
            sch2_13b_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_13b_a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //_cmd_1
            _cmd_1.BackColor = System.Drawing.Color.WhiteSmoke;
            _cmd_1.Cursor = System.Windows.Forms.Cursors.Default;
            _cmd_1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _cmd_1.ForeColor = System.Drawing.SystemColors.ControlText;
            _cmd_1.Location = new System.Drawing.Point(408, 600);
            _cmd_1.Name = "_cmd_1";
            _cmd_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _cmd_1.Size = new System.Drawing.Size(73, 23);
            _cmd_1.TabIndex = 124;
            _cmd_1.TabStop = false;
            _cmd_1.Text = "...More";
            _cmd_1.UseVisualStyleBackColor = false;
            _cmd_1.Click += new System.EventHandler(this._cmd_1_Click);
            //
            //sch2_4b_r
            sch2_4b_r.AcceptsReturn = true;
            sch2_4b_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_4b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_4b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_4b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_4b_r.Location = new System.Drawing.Point(447, 248);
            sch2_4b_r.MaxLength = 0;
            sch2_4b_r.Name = "sch2_4b_r";
            sch2_4b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_4b_r.Size = new System.Drawing.Size(92, 20);
            sch2_4b_r.TabIndex = 14;
            sch2_4b_r.Tag = "sch2_4b_r";
            sch2_4b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_4b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_4a_r
            sch2_4a_r.AcceptsReturn = true;
            sch2_4a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_4a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_4a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_4a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_4a_r.Location = new System.Drawing.Point(447, 221);
            sch2_4a_r.MaxLength = 0;
            sch2_4a_r.Name = "sch2_4a_r";
            sch2_4a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_4a_r.Size = new System.Drawing.Size(92, 20);
            sch2_4a_r.TabIndex = 11;
            sch2_4a_r.Tag = "sch2_4a_r";
            sch2_4a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_4a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_4a_a
            sch2_4a_a.AcceptsReturn = true;
            sch2_4a_a.BackColor = System.Drawing.SystemColors.Window;
            sch2_4a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_4a_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_4a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_4a_a.Location = new System.Drawing.Point(561, 221);
            sch2_4a_a.MaxLength = 0;
            sch2_4a_a.Name = "sch2_4a_a";
            sch2_4a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_4a_a.Size = new System.Drawing.Size(92, 20);
            sch2_4a_a.TabIndex = 12;
            sch2_4a_a.Tag = "sch2_4a_a";
            sch2_4a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_4a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_8_r
            sch2_8_r.AcceptsReturn = true;
            sch2_8_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_8_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_8_r.Enabled = false;
            sch2_8_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_8_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_8_r.Location = new System.Drawing.Point(447, 549);
            sch2_8_r.MaxLength = 0;
            sch2_8_r.Name = "sch2_8_r";
            sch2_8_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_8_r.Size = new System.Drawing.Size(92, 20);
            sch2_8_r.TabIndex = 38;
            sch2_8_r.Tag = "sch2_8_r";
            sch2_8_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch2_7a_r
            sch2_7a_r.AcceptsReturn = true;
            sch2_7a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_7a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_7a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_7a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_7a_r.Location = new System.Drawing.Point(448, 467);
            sch2_7a_r.MaxLength = 0;
            sch2_7a_r.Name = "sch2_7a_r";
            sch2_7a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_7a_r.Size = new System.Drawing.Size(92, 20);
            sch2_7a_r.TabIndex = 29;
            sch2_7a_r.Tag = "sch2_7a_r";
            sch2_7a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_7a_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_7b_r
            sch2_7b_r.AcceptsReturn = true;
            sch2_7b_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_7b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_7b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_7b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_7b_r.Location = new System.Drawing.Point(448, 491);
            sch2_7b_r.MaxLength = 0;
            sch2_7b_r.Name = "sch2_7b_r";
            sch2_7b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_7b_r.Size = new System.Drawing.Size(92, 20);
            sch2_7b_r.TabIndex = 32;
            sch2_7b_r.Tag = "sch2_7b_r";
            sch2_7b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_7b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //_cmd_2
            _cmd_2.BackColor = System.Drawing.Color.WhiteSmoke;
            _cmd_2.Cursor = System.Windows.Forms.Cursors.Default;
            _cmd_2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            _cmd_2.ForeColor = System.Drawing.SystemColors.ControlText;
            _cmd_2.Location = new System.Drawing.Point(705, 1160);
            _cmd_2.Name = "_cmd_2";
            _cmd_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _cmd_2.Size = new System.Drawing.Size(57, 23);
            _cmd_2.TabIndex = 117;
            _cmd_2.TabStop = false;
            _cmd_2.Text = "...More";
            _cmd_2.UseVisualStyleBackColor = false;
            _cmd_2.Click += new System.EventHandler(this._cmd_2_Click);
            //
            //sch2_10l_r
            sch2_10l_r.AcceptsReturn = true;
            sch2_10l_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10l_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10l_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10l_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10l_r.Location = new System.Drawing.Point(448, 1003);
            sch2_10l_r.MaxLength = 0;
            sch2_10l_r.Name = "sch2_10l_r";
            sch2_10l_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10l_r.Size = new System.Drawing.Size(92, 20);
            sch2_10l_r.TabIndex = 74;
            sch2_10l_r.Tag = "sch2_10l_r";
            sch2_10l_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sch2_10l_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            //
            //sch2_10a_r
            sch2_10a_r.AcceptsReturn = true;
            sch2_10a_r.BackColor = System.Drawing.SystemColors.Window;
            sch2_10a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            sch2_10a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sch2_10a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            sch2_10a_r.Location = new System.Drawing.Point(448, 695);
            sch2_10a_r.MaxLength = 0;
            sch2_10a_r.Name = "sch2_10a_r";
            sch2_10a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            sch2_10a_r.Size = new System.Drawing.Size(92, 20);
        }
    }
}
