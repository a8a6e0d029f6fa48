using AuditNew.Interfaces;
namespace AuditNew
{
	partial class frmSch4New13 : System.Windows.Forms.Form, Itest
	{
        private void InitializeComponentPart4() {
			this.sch4_11e_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_e_diff.Location = new System.Drawing.Point(669, 3535);
			this.sch4_11e_e_diff.MaxLength = 0;
			this.sch4_11e_e_diff.Name = "sch4_11e_e_diff";
			this.sch4_11e_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_e_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_e_diff.TabIndex = 281;
			this.sch4_11e_e_diff.Tag = "sch4_11e_e_diff";
			this.sch4_11e_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11e_f_diff
			// 
			this.sch4_11e_f_diff.AcceptsReturn = true;
			this.sch4_11e_f_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_f_diff.Enabled = false;
			this.sch4_11e_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_f_diff.Location = new System.Drawing.Point(669, 3565);
			this.sch4_11e_f_diff.MaxLength = 0;
			this.sch4_11e_f_diff.Name = "sch4_11e_f_diff";
			this.sch4_11e_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_f_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_f_diff.TabIndex = 284;
			this.sch4_11e_f_diff.Tag = "sch4_11e_f_diff";
			this.sch4_11e_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11e_a_diff
			// 
			this.sch4_11e_a_diff.AcceptsReturn = true;
			this.sch4_11e_a_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_a_diff.Enabled = false;
			this.sch4_11e_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_a_diff.Location = new System.Drawing.Point(669, 3419);
			this.sch4_11e_a_diff.MaxLength = 0;
			this.sch4_11e_a_diff.Name = "sch4_11e_a_diff";
			this.sch4_11e_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_a_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_a_diff.TabIndex = 269;
			this.sch4_11e_a_diff.Tag = "sch4_11e_a_diff";
			this.sch4_11e_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11e_b_a
			// 
			this.sch4_11e_b_a.AcceptsReturn = true;
			this.sch4_11e_b_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_b_a.Location = new System.Drawing.Point(552, 3444);
			this.sch4_11e_b_a.MaxLength = 0;
			this.sch4_11e_b_a.Name = "sch4_11e_b_a";
			this.sch4_11e_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_b_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_b_a.TabIndex = 271;
			this.sch4_11e_b_a.Tag = "sch4_11e_b_a";
			this.sch4_11e_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_b_a.TextChanged += new System.EventHandler(this.sch4_11e_b_a_TextChanged);
			// 
			// sch4_11e_c_a
			// 
			this.sch4_11e_c_a.AcceptsReturn = true;
			this.sch4_11e_c_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_c_a.Location = new System.Drawing.Point(552, 3478);
			this.sch4_11e_c_a.MaxLength = 0;
			this.sch4_11e_c_a.Name = "sch4_11e_c_a";
			this.sch4_11e_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_c_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_c_a.TabIndex = 274;
			this.sch4_11e_c_a.Tag = "sch4_11e_c_a";
			this.sch4_11e_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_c_a.TextChanged += new System.EventHandler(this.sch4_11e_c_a_TextChanged);
			// 
			// sch4_11e_d_a
			// 
			this.sch4_11e_d_a.AcceptsReturn = true;
			this.sch4_11e_d_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_d_a.Location = new System.Drawing.Point(552, 3506);
			this.sch4_11e_d_a.MaxLength = 0;
			this.sch4_11e_d_a.Name = "sch4_11e_d_a";
			this.sch4_11e_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_d_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_d_a.TabIndex = 277;
			this.sch4_11e_d_a.Tag = "sch4_11e_d_a";
			this.sch4_11e_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_d_a.TextChanged += new System.EventHandler(this.sch4_11e_d_a_TextChanged);
			// 
			// sch4_11e_e_a
			// 
			this.sch4_11e_e_a.AcceptsReturn = true;
			this.sch4_11e_e_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_e_a.Location = new System.Drawing.Point(552, 3535);
			this.sch4_11e_e_a.MaxLength = 0;
			this.sch4_11e_e_a.Name = "sch4_11e_e_a";
			this.sch4_11e_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_e_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_e_a.TabIndex = 280;
			this.sch4_11e_e_a.Tag = "sch4_11e_e_a";
			this.sch4_11e_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_e_a.TextChanged += new System.EventHandler(this.sch4_11e_e_a_TextChanged);
			// 
			// sch4_11e_f_a
			// 
			this.sch4_11e_f_a.AcceptsReturn = true;
			this.sch4_11e_f_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_f_a.Enabled = false;
			this.sch4_11e_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_f_a.Location = new System.Drawing.Point(552, 3565);
			this.sch4_11e_f_a.MaxLength = 0;
			this.sch4_11e_f_a.Name = "sch4_11e_f_a";
			this.sch4_11e_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_f_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_f_a.TabIndex = 283;
			this.sch4_11e_f_a.Tag = "sch4_11e_f_a";
			this.sch4_11e_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_f_a.TextChanged += new System.EventHandler(this.sch4_11e_f_a_TextChanged);
			// 
			// sch4_11e_a_a
			// 
			this.sch4_11e_a_a.AcceptsReturn = true;
			this.sch4_11e_a_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_a_a.Location = new System.Drawing.Point(552, 3419);
			this.sch4_11e_a_a.MaxLength = 0;
			this.sch4_11e_a_a.Name = "sch4_11e_a_a";
			this.sch4_11e_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_a_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_a_a.TabIndex = 268;
			this.sch4_11e_a_a.Tag = "sch4_11e_a_a";
			this.sch4_11e_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_a_a.TextChanged += new System.EventHandler(this.sch4_11e_a_a_TextChanged);
			// 
			// sch4_11e_b_r
			// 
			this.sch4_11e_b_r.AcceptsReturn = true;
			this.sch4_11e_b_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_b_r.Location = new System.Drawing.Point(432, 3444);
			this.sch4_11e_b_r.MaxLength = 0;
			this.sch4_11e_b_r.Name = "sch4_11e_b_r";
			this.sch4_11e_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_b_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_b_r.TabIndex = 270;
			this.sch4_11e_b_r.Tag = "sch4_11e_b_r";
			this.sch4_11e_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_b_r.TextChanged += new System.EventHandler(this.sch4_11e_b_r_TextChanged);
			// 
			// sch4_11e_c_r
			// 
			this.sch4_11e_c_r.AcceptsReturn = true;
			this.sch4_11e_c_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_c_r.Location = new System.Drawing.Point(432, 3478);
			this.sch4_11e_c_r.MaxLength = 0;
			this.sch4_11e_c_r.Name = "sch4_11e_c_r";
			this.sch4_11e_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_c_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_c_r.TabIndex = 273;
			this.sch4_11e_c_r.Tag = "sch4_11e_c_r";
			this.sch4_11e_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_c_r.TextChanged += new System.EventHandler(this.sch4_11e_c_r_TextChanged);
			// 
			// sch4_11e_d_r
			// 
			this.sch4_11e_d_r.AcceptsReturn = true;
			this.sch4_11e_d_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_d_r.Location = new System.Drawing.Point(432, 3506);
			this.sch4_11e_d_r.MaxLength = 0;
			this.sch4_11e_d_r.Name = "sch4_11e_d_r";
			this.sch4_11e_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_d_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_d_r.TabIndex = 276;
			this.sch4_11e_d_r.Tag = "sch4_11e_d_r";
			this.sch4_11e_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_d_r.TextChanged += new System.EventHandler(this.sch4_11e_d_r_TextChanged);
			// 
			// sch4_11e_e_r
			// 
			this.sch4_11e_e_r.AcceptsReturn = true;
			this.sch4_11e_e_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_e_r.Location = new System.Drawing.Point(432, 3535);
			this.sch4_11e_e_r.MaxLength = 0;
			this.sch4_11e_e_r.Name = "sch4_11e_e_r";
			this.sch4_11e_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_e_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_e_r.TabIndex = 279;
			this.sch4_11e_e_r.Tag = "sch4_11e_e_r";
			this.sch4_11e_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_e_r.TextChanged += new System.EventHandler(this.sch4_11e_e_r_TextChanged);
			// 
			// sch4_11e_f_r
			// 
			this.sch4_11e_f_r.AcceptsReturn = true;
			this.sch4_11e_f_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_f_r.Enabled = false;
			this.sch4_11e_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_f_r.Location = new System.Drawing.Point(432, 3565);
			this.sch4_11e_f_r.MaxLength = 0;
			this.sch4_11e_f_r.Name = "sch4_11e_f_r";
			this.sch4_11e_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_f_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_f_r.TabIndex = 282;
			this.sch4_11e_f_r.Tag = "sch4_11e_f_r";
			this.sch4_11e_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_f_r.TextChanged += new System.EventHandler(this.sch4_11e_f_r_TextChanged);
			// 
			// sch4_11e_a_r
			// 
			this.sch4_11e_a_r.AcceptsReturn = true;
			this.sch4_11e_a_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11e_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11e_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11e_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11e_a_r.Location = new System.Drawing.Point(432, 3419);
			this.sch4_11e_a_r.MaxLength = 0;
			this.sch4_11e_a_r.Name = "sch4_11e_a_r";
			this.sch4_11e_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11e_a_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_11e_a_r.TabIndex = 267;
			this.sch4_11e_a_r.Tag = "sch4_11e_a_r";
			this.sch4_11e_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11e_a_r.TextChanged += new System.EventHandler(this.sch4_11e_a_r_TextChanged);
			// 
			// _cmd_54
			// 
			this._cmd_54.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmd_54.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmd_54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmd_54.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmd_54.Location = new System.Drawing.Point(512, 3116);
			this._cmd_54.Name = "_cmd_54";
			this._cmd_54.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmd_54.Size = new System.Drawing.Size(72, 21);
			this._cmd_54.TabIndex = 250;
			this._cmd_54.Text = "...More";
			this._cmd_54.UseVisualStyleBackColor = false;
			// 
			// _cmd_52
			// 
			this._cmd_52.BackColor = System.Drawing.Color.WhiteSmoke;
			this._cmd_52.Cursor = System.Windows.Forms.Cursors.Default;
			this._cmd_52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._cmd_52.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmd_52.Location = new System.Drawing.Point(512, 3140);
			this._cmd_52.Name = "_cmd_52";
			this._cmd_52.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmd_52.Size = new System.Drawing.Size(72, 20);
			this._cmd_52.TabIndex = 251;
			this._cmd_52.Text = "...More";
			this._cmd_52.UseVisualStyleBackColor = false;
			//
			// sch4_11d_a_pr
			//
			this.sch4_11d_a_pr.AcceptsReturn = true;
			this.sch4_11d_a_pr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_a_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_a_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_a_pr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_a_pr.Location = new System.Drawing.Point(256, 3270);
			this.sch4_11d_a_pr.MaxLength = 0;
			this.sch4_11d_a_pr.Name = "sch4_11d_a_pr";
			this.sch4_11d_a_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_a_pr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_a_pr.TabIndex = 552;
			this.sch4_11d_a_pr.Tag = "sch4_11d_a_pr";
			this.sch4_11d_a_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_a_pr.TextChanged += new System.EventHandler(this.sch4_11d_a_pr_TextChanged);
			// 
			// sch4_11d_a_pa
			// 
			this.sch4_11d_a_pa.AcceptsReturn = true;
			this.sch4_11d_a_pa.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_a_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_a_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_a_pa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_a_pa.Location = new System.Drawing.Point(472, 3270);
			this.sch4_11d_a_pa.MaxLength = 0;
			this.sch4_11d_a_pa.Name = "sch4_11d_a_pa";
			this.sch4_11d_a_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_a_pa.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_a_pa.TabIndex = 554;
			this.sch4_11d_a_pa.Tag = "sch4_11d_a_pa";
			this.sch4_11d_a_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_a_pa.TextChanged += new System.EventHandler(this.sch4_11d_a_pa_TextChanged);
			// 
			// sch4_11d_a_tr
			// 
			this.sch4_11d_a_tr.AcceptsReturn = true;
			this.sch4_11d_a_tr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_a_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_a_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_a_tr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_a_tr.Location = new System.Drawing.Point(368, 3270);
			this.sch4_11d_a_tr.MaxLength = 0;
			this.sch4_11d_a_tr.Name = "sch4_11d_a_tr";
			this.sch4_11d_a_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_a_tr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_a_tr.TabIndex = 553;
			this.sch4_11d_a_tr.Tag = "sch4_11d_a_tr";
			this.sch4_11d_a_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_a_tr.TextChanged += new System.EventHandler(this.sch4_11d_a_tr_TextChanged);
			// 
			// sch4_11d_c_pr
			// 
			this.sch4_11d_c_pr.AcceptsReturn = true;
			this.sch4_11d_c_pr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_c_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_c_pr.Enabled = false;
			this.sch4_11d_c_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_c_pr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_c_pr.Location = new System.Drawing.Point(256, 3327);
			this.sch4_11d_c_pr.MaxLength = 0;
			this.sch4_11d_c_pr.Name = "sch4_11d_c_pr";
			this.sch4_11d_c_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_c_pr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_c_pr.TabIndex = 262;
			this.sch4_11d_c_pr.Tag = "sch4_11d_c_pr";
			this.sch4_11d_c_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_c_pr.TextChanged += new System.EventHandler(this.sch4_11d_c_pr_TextChanged);
			// 
			// sch4_11d_c_pa
			// 
			this.sch4_11d_c_pa.AcceptsReturn = true;
			this.sch4_11d_c_pa.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_c_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_c_pa.Enabled = false;
			this.sch4_11d_c_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_c_pa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_c_pa.Location = new System.Drawing.Point(472, 3327);
			this.sch4_11d_c_pa.MaxLength = 0;
			this.sch4_11d_c_pa.Name = "sch4_11d_c_pa";
			this.sch4_11d_c_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_c_pa.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_c_pa.TabIndex = 264;
			this.sch4_11d_c_pa.Tag = "sch4_11d_c_pa";
			this.sch4_11d_c_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_c_pa.TextChanged += new System.EventHandler(this.sch4_11d_c_pa_TextChanged);
			// 
			// sch4_11d_c_tr
			// 
			this.sch4_11d_c_tr.AcceptsReturn = true;
			this.sch4_11d_c_tr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_c_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_c_tr.Enabled = false;
			this.sch4_11d_c_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_c_tr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_c_tr.Location = new System.Drawing.Point(368, 3327);
			this.sch4_11d_c_tr.MaxLength = 0;
			this.sch4_11d_c_tr.Name = "sch4_11d_c_tr";
			this.sch4_11d_c_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_c_tr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_c_tr.TabIndex = 263;
			this.sch4_11d_c_tr.Tag = "sch4_11d_c_tr";
			this.sch4_11d_c_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_c_tr.TextChanged += new System.EventHandler(this.sch4_11d_c_tr_TextChanged);
			// 
			// sch4_11d_b_pr
			// 
			this.sch4_11d_b_pr.AcceptsReturn = true;
			this.sch4_11d_b_pr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_b_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_b_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_b_pr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_b_pr.Location = new System.Drawing.Point(256, 3299);
			this.sch4_11d_b_pr.MaxLength = 0;
			this.sch4_11d_b_pr.Name = "sch4_11d_b_pr";
			this.sch4_11d_b_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_b_pr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_b_pr.TabIndex = 257;
			this.sch4_11d_b_pr.Tag = "sch4_11d_b_pr";
			this.sch4_11d_b_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_b_pr.TextChanged += new System.EventHandler(this.sch4_11d_b_pr_TextChanged);
			// 
			// sch4_11d_b_pa
			// 
			this.sch4_11d_b_pa.AcceptsReturn = true;
			this.sch4_11d_b_pa.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_b_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_b_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_b_pa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_b_pa.Location = new System.Drawing.Point(472, 3299);
			this.sch4_11d_b_pa.MaxLength = 0;
			this.sch4_11d_b_pa.Name = "sch4_11d_b_pa";
			this.sch4_11d_b_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_b_pa.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_b_pa.TabIndex = 259;
			this.sch4_11d_b_pa.Tag = "sch4_11d_b_pa";
			this.sch4_11d_b_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_b_pa.TextChanged += new System.EventHandler(this.sch4_11d_b_pa_TextChanged);
			// 
			// sch4_11d_b_tr
			// 
			this.sch4_11d_b_tr.AcceptsReturn = true;
			this.sch4_11d_b_tr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_b_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_b_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_b_tr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_b_tr.Location = new System.Drawing.Point(368, 3299);
			this.sch4_11d_b_tr.MaxLength = 0;
			this.sch4_11d_b_tr.Name = "sch4_11d_b_tr";
			this.sch4_11d_b_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_b_tr.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_b_tr.TabIndex = 258;
			this.sch4_11d_b_tr.Tag = "sch4_11d_b_tr";
			this.sch4_11d_b_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_b_tr.TextChanged += new System.EventHandler(this.sch4_11d_b_tr_TextChanged);
			//
			// sch4_11d_a_diff
			// 
			this.sch4_11d_a_diff.AcceptsReturn = true;
			this.sch4_11d_a_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_a_diff.Enabled = false;
			this.sch4_11d_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_a_diff.Location = new System.Drawing.Point(677, 3270);
			this.sch4_11d_a_diff.MaxLength = 0;
			this.sch4_11d_a_diff.Name = "sch4_11d_a_diff";
			this.sch4_11d_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_a_diff.Size = new System.Drawing.Size(84, 20);
			this.sch4_11d_a_diff.TabIndex = 256;
			this.sch4_11d_a_diff.Tag = "sch4_11d_a_diff";
			this.sch4_11d_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11d_a_ta
			// 
			this.sch4_11d_a_ta.AcceptsReturn = true;
			this.sch4_11d_a_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_a_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_a_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_a_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_a_ta.Location = new System.Drawing.Point(576, 3270);
			this.sch4_11d_a_ta.MaxLength = 0;
			this.sch4_11d_a_ta.Name = "sch4_11d_a_ta";
			this.sch4_11d_a_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_a_ta.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_a_ta.TabIndex = 555;
			this.sch4_11d_a_ta.Tag = "sch4_11d_a_ta";
			this.sch4_11d_a_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_a_ta.TextChanged += new System.EventHandler(this.sch4_11d_a_ta_TextChanged);
			// 
			// sch4_11d_c_diff
			// 
			this.sch4_11d_c_diff.AcceptsReturn = true;
			this.sch4_11d_c_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_c_diff.Enabled = false;
			this.sch4_11d_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_c_diff.Location = new System.Drawing.Point(677, 3327);
			this.sch4_11d_c_diff.MaxLength = 0;
			this.sch4_11d_c_diff.Name = "sch4_11d_c_diff";
			this.sch4_11d_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_c_diff.Size = new System.Drawing.Size(84, 20);
			this.sch4_11d_c_diff.TabIndex = 266;
			this.sch4_11d_c_diff.Tag = "sch4_11d_c_diff";
			this.sch4_11d_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11d_c_ta
			// 
			this.sch4_11d_c_ta.AcceptsReturn = true;
			this.sch4_11d_c_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_c_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_c_ta.Enabled = false;
			this.sch4_11d_c_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_c_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_c_ta.Location = new System.Drawing.Point(576, 3327);
			this.sch4_11d_c_ta.MaxLength = 0;
			this.sch4_11d_c_ta.Name = "sch4_11d_c_ta";
			this.sch4_11d_c_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_c_ta.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_c_ta.TabIndex = 265;
			this.sch4_11d_c_ta.Tag = "sch4_11d_c_ta";
			this.sch4_11d_c_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_c_ta.TextChanged += new System.EventHandler(this.sch4_11d_c_ta_TextChanged);
			// 
			// sch4_11d_b_diff
			// 
			this.sch4_11d_b_diff.AcceptsReturn = true;
			this.sch4_11d_b_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_b_diff.Enabled = false;
			this.sch4_11d_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_b_diff.Location = new System.Drawing.Point(677, 3299);
			this.sch4_11d_b_diff.MaxLength = 0;
			this.sch4_11d_b_diff.Name = "sch4_11d_b_diff";
			this.sch4_11d_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_b_diff.Size = new System.Drawing.Size(84, 20);
			this.sch4_11d_b_diff.TabIndex = 261;
			this.sch4_11d_b_diff.Tag = "sch4_11d_b_diff";
			this.sch4_11d_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_11d_b_ta
			// 
			this.sch4_11d_b_ta.AcceptsReturn = true;
			this.sch4_11d_b_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_11d_b_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_11d_b_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_11d_b_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_11d_b_ta.Location = new System.Drawing.Point(576, 3299);
			this.sch4_11d_b_ta.MaxLength = 0;
			this.sch4_11d_b_ta.Name = "sch4_11d_b_ta";
			this.sch4_11d_b_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_11d_b_ta.Size = new System.Drawing.Size(92, 20);
			this.sch4_11d_b_ta.TabIndex = 260;
			this.sch4_11d_b_ta.Tag = "sch4_11d_b_ta";
			this.sch4_11d_b_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_11d_b_ta.TextChanged += new System.EventHandler(this.sch4_11d_b_ta_TextChanged);
			//
			// sch4_10e_a_r
			//
			this.sch4_10e_a_r.AcceptsReturn = true;
			this.sch4_10e_a_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_a_r.Location = new System.Drawing.Point(431, 2857);
			this.sch4_10e_a_r.MaxLength = 0;
			this.sch4_10e_a_r.Name = "sch4_10e_a_r";
			this.sch4_10e_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_a_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_a_r.TabIndex = 228;
			this.sch4_10e_a_r.Tag = "sch4_10e_a_r";
			this.sch4_10e_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_a_r.TextChanged += new System.EventHandler(this.sch4_10e_a_r_TextChanged);
			// 
			// sch4_10e_f_r
			// 
			this.sch4_10e_f_r.AcceptsReturn = true;
			this.sch4_10e_f_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_f_r.Enabled = false;
			this.sch4_10e_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_f_r.Location = new System.Drawing.Point(431, 3006);
			this.sch4_10e_f_r.MaxLength = 0;
			this.sch4_10e_f_r.Name = "sch4_10e_f_r";
			this.sch4_10e_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_f_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_f_r.TabIndex = 243;
			this.sch4_10e_f_r.Tag = "sch4_10e_f_r";
			this.sch4_10e_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_f_r.TextChanged += new System.EventHandler(this.sch4_10e_f_r_TextChanged);
			// 
			// sch4_10e_e_r
			// 
			this.sch4_10e_e_r.AcceptsReturn = true;
			this.sch4_10e_e_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_e_r.Location = new System.Drawing.Point(431, 2974);
			this.sch4_10e_e_r.MaxLength = 0;
			this.sch4_10e_e_r.Name = "sch4_10e_e_r";
			this.sch4_10e_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_e_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_e_r.TabIndex = 240;
			this.sch4_10e_e_r.Tag = "sch4_10e_e_r";
			this.sch4_10e_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_e_r.TextChanged += new System.EventHandler(this.sch4_10e_e_r_TextChanged);
			// 
			// sch4_10e_d_r
			// 
			this.sch4_10e_d_r.AcceptsReturn = true;
			this.sch4_10e_d_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_d_r.Location = new System.Drawing.Point(431, 2946);
			this.sch4_10e_d_r.MaxLength = 0;
			this.sch4_10e_d_r.Name = "sch4_10e_d_r";
			this.sch4_10e_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_d_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_d_r.TabIndex = 237;
			this.sch4_10e_d_r.Tag = "sch4_10e_d_r";
			this.sch4_10e_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_d_r.TextChanged += new System.EventHandler(this.sch4_10e_d_r_TextChanged);
			// 
			// sch4_10e_c_r
			// 
			this.sch4_10e_c_r.AcceptsReturn = true;
			this.sch4_10e_c_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_c_r.Location = new System.Drawing.Point(431, 2916);
			this.sch4_10e_c_r.MaxLength = 0;
			this.sch4_10e_c_r.Name = "sch4_10e_c_r";
			this.sch4_10e_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_c_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_c_r.TabIndex = 234;
			this.sch4_10e_c_r.Tag = "sch4_10e_c_r";
			this.sch4_10e_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_c_r.TextChanged += new System.EventHandler(this.sch4_10e_c_r_TextChanged);
			// 
			// sch4_10e_b_r
			// 
			this.sch4_10e_b_r.AcceptsReturn = true;
			this.sch4_10e_b_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_b_r.Location = new System.Drawing.Point(431, 2886);
			this.sch4_10e_b_r.MaxLength = 0;
			this.sch4_10e_b_r.Name = "sch4_10e_b_r";
			this.sch4_10e_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_b_r.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_b_r.TabIndex = 231;
			this.sch4_10e_b_r.Tag = "sch4_10e_b_r";
			this.sch4_10e_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_b_r.TextChanged += new System.EventHandler(this.sch4_10e_b_r_TextChanged);
			// 
			// sch4_10e_a_a
			// 
			this.sch4_10e_a_a.AcceptsReturn = true;
			this.sch4_10e_a_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_a_a.Location = new System.Drawing.Point(551, 2857);
			this.sch4_10e_a_a.MaxLength = 0;
			this.sch4_10e_a_a.Name = "sch4_10e_a_a";
			this.sch4_10e_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_a_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_a_a.TabIndex = 229;
			this.sch4_10e_a_a.Tag = "sch4_10e_a_a";
			this.sch4_10e_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_a_a.TextChanged += new System.EventHandler(this.sch4_10e_a_a_TextChanged);
			// 
			// sch4_10e_f_a
			// 
			this.sch4_10e_f_a.AcceptsReturn = true;
			this.sch4_10e_f_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_f_a.Enabled = false;
			this.sch4_10e_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_f_a.Location = new System.Drawing.Point(551, 3006);
			this.sch4_10e_f_a.MaxLength = 0;
			this.sch4_10e_f_a.Name = "sch4_10e_f_a";
			this.sch4_10e_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_f_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_f_a.TabIndex = 244;
			this.sch4_10e_f_a.Tag = "sch4_10e_f_a";
			this.sch4_10e_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_f_a.TextChanged += new System.EventHandler(this.sch4_10e_f_a_TextChanged);
			// 
			// sch4_10e_e_a
			// 
			this.sch4_10e_e_a.AcceptsReturn = true;
			this.sch4_10e_e_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_e_a.Location = new System.Drawing.Point(551, 2974);
			this.sch4_10e_e_a.MaxLength = 0;
			this.sch4_10e_e_a.Name = "sch4_10e_e_a";
			this.sch4_10e_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_e_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_e_a.TabIndex = 241;
			this.sch4_10e_e_a.Tag = "sch4_10e_e_a";
			this.sch4_10e_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_e_a.TextChanged += new System.EventHandler(this.sch4_10e_e_a_TextChanged);
			// 
			// sch4_10e_d_a
			// 
			this.sch4_10e_d_a.AcceptsReturn = true;
			this.sch4_10e_d_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_d_a.Location = new System.Drawing.Point(551, 2946);
			this.sch4_10e_d_a.MaxLength = 0;
			this.sch4_10e_d_a.Name = "sch4_10e_d_a";
			this.sch4_10e_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_d_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_d_a.TabIndex = 238;
			this.sch4_10e_d_a.Tag = "sch4_10e_d_a";
			this.sch4_10e_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_d_a.TextChanged += new System.EventHandler(this.sch4_10e_d_a_TextChanged);
			// 
			// sch4_10e_c_a
			// 
			this.sch4_10e_c_a.AcceptsReturn = true;
			this.sch4_10e_c_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_c_a.Location = new System.Drawing.Point(551, 2916);
			this.sch4_10e_c_a.MaxLength = 0;
			this.sch4_10e_c_a.Name = "sch4_10e_c_a";
			this.sch4_10e_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_c_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_c_a.TabIndex = 235;
			this.sch4_10e_c_a.Tag = "sch4_10e_c_a";
			this.sch4_10e_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_c_a.TextChanged += new System.EventHandler(this.sch4_10e_c_a_TextChanged);
			// 
			// sch4_10e_b_a
			// 
			this.sch4_10e_b_a.AcceptsReturn = true;
			this.sch4_10e_b_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_b_a.Location = new System.Drawing.Point(551, 2886);
			this.sch4_10e_b_a.MaxLength = 0;
			this.sch4_10e_b_a.Name = "sch4_10e_b_a";
			this.sch4_10e_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_b_a.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_b_a.TabIndex = 232;
			this.sch4_10e_b_a.Tag = "sch4_10e_b_a";
			this.sch4_10e_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10e_b_a.TextChanged += new System.EventHandler(this.sch4_10e_b_a_TextChanged);
			//
			// sch4_10e_a_diff
			// 
			this.sch4_10e_a_diff.AcceptsReturn = true;
			this.sch4_10e_a_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_a_diff.Enabled = false;
			this.sch4_10e_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_a_diff.Location = new System.Drawing.Point(668, 2857);
			this.sch4_10e_a_diff.MaxLength = 0;
			this.sch4_10e_a_diff.Name = "sch4_10e_a_diff";
			this.sch4_10e_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_a_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_a_diff.TabIndex = 230;
			this.sch4_10e_a_diff.Tag = "sch4_10e_a_diff";
			this.sch4_10e_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10e_f_diff
			// 
			this.sch4_10e_f_diff.AcceptsReturn = true;
			this.sch4_10e_f_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_f_diff.Enabled = false;
			this.sch4_10e_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_f_diff.Location = new System.Drawing.Point(668, 3006);
			this.sch4_10e_f_diff.MaxLength = 0;
			this.sch4_10e_f_diff.Name = "sch4_10e_f_diff";
			this.sch4_10e_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_f_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_f_diff.TabIndex = 245;
			this.sch4_10e_f_diff.Tag = "sch4_10e_f_diff";
			this.sch4_10e_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10e_e_diff
			// 
			this.sch4_10e_e_diff.AcceptsReturn = true;
			this.sch4_10e_e_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_e_diff.Enabled = false;
			this.sch4_10e_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_e_diff.Location = new System.Drawing.Point(668, 2974);
			this.sch4_10e_e_diff.MaxLength = 0;
			this.sch4_10e_e_diff.Name = "sch4_10e_e_diff";
			this.sch4_10e_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_e_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_e_diff.TabIndex = 242;
			this.sch4_10e_e_diff.Tag = "sch4_10e_e_diff";
			this.sch4_10e_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10e_d_diff
			// 
			this.sch4_10e_d_diff.AcceptsReturn = true;
			this.sch4_10e_d_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_d_diff.Enabled = false;
			this.sch4_10e_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_d_diff.Location = new System.Drawing.Point(668, 2946);
			this.sch4_10e_d_diff.MaxLength = 0;
			this.sch4_10e_d_diff.Name = "sch4_10e_d_diff";
			this.sch4_10e_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_d_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_d_diff.TabIndex = 239;
			this.sch4_10e_d_diff.Tag = "sch4_10e_d_diff";
			this.sch4_10e_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10e_c_diff
			// 
			this.sch4_10e_c_diff.AcceptsReturn = true;
			this.sch4_10e_c_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_c_diff.Enabled = false;
			this.sch4_10e_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_c_diff.Location = new System.Drawing.Point(668, 2916);
			this.sch4_10e_c_diff.MaxLength = 0;
			this.sch4_10e_c_diff.Name = "sch4_10e_c_diff";
			this.sch4_10e_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_c_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_c_diff.TabIndex = 236;
			this.sch4_10e_c_diff.Tag = "sch4_10e_c_diff";
			this.sch4_10e_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10e_b_diff
			// 
			this.sch4_10e_b_diff.AcceptsReturn = true;
			this.sch4_10e_b_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10e_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10e_b_diff.Enabled = false;
			this.sch4_10e_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10e_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10e_b_diff.Location = new System.Drawing.Point(668, 2886);
			this.sch4_10e_b_diff.MaxLength = 0;
			this.sch4_10e_b_diff.Name = "sch4_10e_b_diff";
			this.sch4_10e_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10e_b_diff.Size = new System.Drawing.Size(92, 20);
			this.sch4_10e_b_diff.TabIndex = 233;
			this.sch4_10e_b_diff.Tag = "sch4_10e_b_diff";
			this.sch4_10e_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10d_b_ta
			// 
			this.sch4_10d_b_ta.AcceptsReturn = true;
			this.sch4_10d_b_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_b_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_b_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_b_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_b_ta.Location = new System.Drawing.Point(575, 2745);
			this.sch4_10d_b_ta.MaxLength = 0;
			this.sch4_10d_b_ta.Name = "sch4_10d_b_ta";
			this.sch4_10d_b_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_b_ta.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_b_ta.TabIndex = 221;
			this.sch4_10d_b_ta.Tag = "sch4_10d_b_ta";
			this.sch4_10d_b_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10d_b_ta.TextChanged += new System.EventHandler(this.sch4_10d_b_ta_TextChanged);
			// 
			// sch4_10d_b_diff
			// 
			this.sch4_10d_b_diff.AcceptsReturn = true;
			this.sch4_10d_b_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_b_diff.Enabled = false;
			this.sch4_10d_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_b_diff.Location = new System.Drawing.Point(676, 2745);
			this.sch4_10d_b_diff.MaxLength = 0;
			this.sch4_10d_b_diff.Name = "sch4_10d_b_diff";
			this.sch4_10d_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_b_diff.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_b_diff.TabIndex = 222;
			this.sch4_10d_b_diff.Tag = "sch4_10d_b_diff";
			this.sch4_10d_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10d_c_ta
			// 
			this.sch4_10d_c_ta.AcceptsReturn = true;
			this.sch4_10d_c_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_c_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_c_ta.Enabled = false;
			this.sch4_10d_c_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_c_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_c_ta.Location = new System.Drawing.Point(575, 2770);
			this.sch4_10d_c_ta.MaxLength = 0;
			this.sch4_10d_c_ta.Name = "sch4_10d_c_ta";
			this.sch4_10d_c_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_c_ta.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_c_ta.TabIndex = 226;
			this.sch4_10d_c_ta.Tag = "sch4_10d_c_ta";
			this.sch4_10d_c_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10d_c_ta.TextChanged += new System.EventHandler(this.sch4_10d_c_ta_TextChanged);
			// 
			// sch4_10d_c_diff
			// 
			this.sch4_10d_c_diff.AcceptsReturn = true;
			this.sch4_10d_c_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_c_diff.Enabled = false;
			this.sch4_10d_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_c_diff.Location = new System.Drawing.Point(676, 2770);
			this.sch4_10d_c_diff.MaxLength = 0;
			this.sch4_10d_c_diff.Name = "sch4_10d_c_diff";
			this.sch4_10d_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_c_diff.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_c_diff.TabIndex = 227;
			this.sch4_10d_c_diff.Tag = "sch4_10d_c_diff";
			this.sch4_10d_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10d_a_ta
			// 
			this.sch4_10d_a_ta.AcceptsReturn = true;
			this.sch4_10d_a_ta.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_a_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_a_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_a_ta.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_a_ta.Location = new System.Drawing.Point(575, 2722);
			this.sch4_10d_a_ta.MaxLength = 0;
			this.sch4_10d_a_ta.Name = "sch4_10d_a_ta";
			this.sch4_10d_a_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_a_ta.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_a_ta.TabIndex = 216;
			this.sch4_10d_a_ta.Tag = "sch4_10d_a_ta";
			this.sch4_10d_a_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10d_a_ta.TextChanged += new System.EventHandler(this.sch4_10d_a_ta_TextChanged);
			// 
			// sch4_10d_a_diff
			// 
			this.sch4_10d_a_diff.AcceptsReturn = true;
			this.sch4_10d_a_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_a_diff.Enabled = false;
			this.sch4_10d_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_a_diff.Location = new System.Drawing.Point(676, 2722);
			this.sch4_10d_a_diff.MaxLength = 0;
			this.sch4_10d_a_diff.Name = "sch4_10d_a_diff";
			this.sch4_10d_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_a_diff.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_a_diff.TabIndex = 217;
			this.sch4_10d_a_diff.Tag = "sch4_10d_a_diff";
			this.sch4_10d_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// sch4_10d_b_tr
			// 
			this.sch4_10d_b_tr.AcceptsReturn = true;
			this.sch4_10d_b_tr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_b_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_b_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_b_tr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_b_tr.Location = new System.Drawing.Point(367, 2745);
			this.sch4_10d_b_tr.MaxLength = 0;
			this.sch4_10d_b_tr.Name = "sch4_10d_b_tr";
			this.sch4_10d_b_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_b_tr.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_b_tr.TabIndex = 219;
			this.sch4_10d_b_tr.Tag = "sch4_10d_b_tr";
			this.sch4_10d_b_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10d_b_tr.TextChanged += new System.EventHandler(this.sch4_10d_b_tr_TextChanged);
			// 
			// sch4_10d_b_pa
			// 
			this.sch4_10d_b_pa.AcceptsReturn = true;
			this.sch4_10d_b_pa.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_b_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_b_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_b_pa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_b_pa.Location = new System.Drawing.Point(471, 2745);
			this.sch4_10d_b_pa.MaxLength = 0;
			this.sch4_10d_b_pa.Name = "sch4_10d_b_pa";
			this.sch4_10d_b_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_b_pa.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_b_pa.TabIndex = 220;
			this.sch4_10d_b_pa.Tag = "sch4_10d_b_pa";
			this.sch4_10d_b_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch4_10d_b_pa.TextChanged += new System.EventHandler(this.sch4_10d_b_pa_TextChanged);
			// 
			// sch4_10d_b_pr
			// 
			this.sch4_10d_b_pr.AcceptsReturn = true;
			this.sch4_10d_b_pr.BackColor = System.Drawing.SystemColors.Window;
			this.sch4_10d_b_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch4_10d_b_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sch4_10d_b_pr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch4_10d_b_pr.Location = new System.Drawing.Point(258, 2745);
			this.sch4_10d_b_pr.MaxLength = 0;
			this.sch4_10d_b_pr.Name = "sch4_10d_b_pr";
			this.sch4_10d_b_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch4_10d_b_pr.Size = new System.Drawing.Size(90, 20);
			this.sch4_10d_b_pr.TabIndex = 218;
			this.sch4_10d_b_pr.Tag = "sch4_10d_b_pr";
        }
	}
}
