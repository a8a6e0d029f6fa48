/*
 * Sets the layout, fonts and change handlers of this form's text boxes, check boxes and labels.
 */
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch4New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
        /// <summary>
        /// The difference boxes here are disabled and get no TextChanged handler.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.sch4_4_b_diff.MaxLength = 0;
            this.sch4_4_b_diff.Name = "sch4_4_b_diff";
            this.sch4_4_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_b_diff.TabIndex = 15;
            this.sch4_4_b_diff.Tag = "sch4_4_b_diff";
            this.sch4_4_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_4_a_diff
            // 
            this.sch4_4_a_diff.AcceptsReturn = true;
            this.sch4_4_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_a_diff.Enabled = false;
            this.sch4_4_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_a_diff.Location = new System.Drawing.Point(669, 264);
            this.sch4_4_a_diff.MaxLength = 0;
            this.sch4_4_a_diff.Name = "sch4_4_a_diff";
            this.sch4_4_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_a_diff.TabIndex = 12;
            this.sch4_4_a_diff.Tag = "sch4_4_a_diff";
            this.sch4_4_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_4_h_diff
            // 
            this.sch4_4_h_diff.AcceptsReturn = true;
            this.sch4_4_h_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_h_diff.Enabled = false;
            this.sch4_4_h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_h_diff.Location = new System.Drawing.Point(669, 511);
            this.sch4_4_h_diff.MaxLength = 0;
            this.sch4_4_h_diff.Name = "sch4_4_h_diff";
            this.sch4_4_h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_h_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_h_diff.TabIndex = 33;
            this.sch4_4_h_diff.Tag = "sch4_4_h_diff";
            this.sch4_4_h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_4_g_diff
            // 
            this.sch4_4_g_diff.AcceptsReturn = true;
            this.sch4_4_g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_g_diff.Enabled = false;
            this.sch4_4_g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_g_diff.Location = new System.Drawing.Point(669, 470);
            this.sch4_4_g_diff.MaxLength = 0;
            this.sch4_4_g_diff.Name = "sch4_4_g_diff";
            this.sch4_4_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_g_diff.TabIndex = 30;
            this.sch4_4_g_diff.Tag = "sch4_4_g_diff";
            this.sch4_4_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_4_f_a
            // 
            this.sch4_4_f_a.AcceptsReturn = true;
            this.sch4_4_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_f_a.Location = new System.Drawing.Point(552, 440);
            this.sch4_4_f_a.MaxLength = 0;
            this.sch4_4_f_a.Name = "sch4_4_f_a";
            this.sch4_4_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_f_a.TabIndex = 26;
            this.sch4_4_f_a.Tag = "sch4_4_f_a";
            this.sch4_4_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_f_a.TextChanged += new System.EventHandler(this.sch4_4_f_a_TextChanged);
            // 
            // sch4_4_e_a
            // 
            this.sch4_4_e_a.AcceptsReturn = true;
            this.sch4_4_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_e_a.Location = new System.Drawing.Point(552, 405);
            this.sch4_4_e_a.MaxLength = 0;
            this.sch4_4_e_a.Name = "sch4_4_e_a";
            this.sch4_4_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_e_a.TabIndex = 23;
            this.sch4_4_e_a.Tag = "sch4_4_e_a";
            this.sch4_4_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_e_a.TextChanged += new System.EventHandler(this.sch4_4_e_a_TextChanged);
            // 
            // sch4_4_d_a
            // 
            this.sch4_4_d_a.AcceptsReturn = true;
            this.sch4_4_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_d_a.Location = new System.Drawing.Point(552, 373);
            this.sch4_4_d_a.MaxLength = 0;
            this.sch4_4_d_a.Name = "sch4_4_d_a";
            this.sch4_4_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_d_a.TabIndex = 20;
            this.sch4_4_d_a.Tag = "sch4_4_d_a";
            this.sch4_4_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_d_a.TextChanged += new System.EventHandler(this.sch4_4_d_a_TextChanged);
            // 
            // sch4_4_c_a
            // 
            this.sch4_4_c_a.AcceptsReturn = true;
            this.sch4_4_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_c_a.Enabled = false;
            this.sch4_4_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_c_a.Location = new System.Drawing.Point(552, 347);
            this.sch4_4_c_a.MaxLength = 0;
            this.sch4_4_c_a.Name = "sch4_4_c_a";
            this.sch4_4_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_c_a.TabIndex = 17;
            this.sch4_4_c_a.Tag = "sch4_4_c_a";
            this.sch4_4_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_c_a.TextChanged += new System.EventHandler(this.sch4_4_c_a_TextChanged);
            // 
            // sch4_4_b_a
            // 
            this.sch4_4_b_a.AcceptsReturn = true;
            this.sch4_4_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_b_a.Location = new System.Drawing.Point(552, 311);
            this.sch4_4_b_a.MaxLength = 0;
            this.sch4_4_b_a.Name = "sch4_4_b_a";
            this.sch4_4_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_b_a.TabIndex = 14;
            this.sch4_4_b_a.Tag = "sch4_4_b_a";
            this.sch4_4_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_b_a.TextChanged += new System.EventHandler(this.sch4_4_b_a_TextChanged);
            // 
            // sch4_4_a_a
            // 
            this.sch4_4_a_a.AcceptsReturn = true;
            this.sch4_4_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_a_a.Location = new System.Drawing.Point(552, 264);
            this.sch4_4_a_a.MaxLength = 0;
            this.sch4_4_a_a.Name = "sch4_4_a_a";
            this.sch4_4_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_a_a.TabIndex = 11;
            this.sch4_4_a_a.Tag = "sch4_4_a_a";
            this.sch4_4_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_a_a.TextChanged += new System.EventHandler(this.sch4_4_a_a_TextChanged);
            // 
            // sch4_4_h_a
            // 
            this.sch4_4_h_a.AcceptsReturn = true;
            this.sch4_4_h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_h_a.Location = new System.Drawing.Point(552, 511);
            this.sch4_4_h_a.MaxLength = 0;
            this.sch4_4_h_a.Name = "sch4_4_h_a";
            this.sch4_4_h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_h_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_h_a.TabIndex = 32;
            this.sch4_4_h_a.Tag = "sch4_4_h_a";
            this.sch4_4_h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_h_a.TextChanged += new System.EventHandler(this.sch4_4_h_a_TextChanged);
            // 
            // sch4_4_g_a
            // 
            this.sch4_4_g_a.AcceptsReturn = true;
            this.sch4_4_g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_g_a.Location = new System.Drawing.Point(552, 470);
            this.sch4_4_g_a.MaxLength = 0;
            this.sch4_4_g_a.Name = "sch4_4_g_a";
            this.sch4_4_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_g_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_g_a.TabIndex = 29;
            this.sch4_4_g_a.Tag = "sch4_4_g_a";
            this.sch4_4_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_g_a.TextChanged += new System.EventHandler(this.sch4_4_g_a_TextChanged);
            // 
            // sch4_4_f_r
            // 
            this.sch4_4_f_r.AcceptsReturn = true;
            this.sch4_4_f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_f_r.Location = new System.Drawing.Point(433, 440);
            this.sch4_4_f_r.MaxLength = 0;
            this.sch4_4_f_r.Name = "sch4_4_f_r";
            this.sch4_4_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_f_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_f_r.TabIndex = 25;
            this.sch4_4_f_r.Tag = "sch4_4_f_r";
            this.sch4_4_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_f_r.TextChanged += new System.EventHandler(this.sch4_4_f_r_TextChanged);
            // 
            // sch4_4_e_r
            // 
            this.sch4_4_e_r.AcceptsReturn = true;
            this.sch4_4_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_e_r.Location = new System.Drawing.Point(432, 405);
            this.sch4_4_e_r.MaxLength = 0;
            this.sch4_4_e_r.Name = "sch4_4_e_r";
            this.sch4_4_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_e_r.TabIndex = 22;
            this.sch4_4_e_r.Tag = "sch4_4_e_r";
            this.sch4_4_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_e_r.TextChanged += new System.EventHandler(this.sch4_4_e_r_TextChanged);
            // 
            // sch4_4_d_r
            // 
            this.sch4_4_d_r.AcceptsReturn = true;
            this.sch4_4_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_d_r.Location = new System.Drawing.Point(433, 373);
            this.sch4_4_d_r.MaxLength = 0;
            this.sch4_4_d_r.Name = "sch4_4_d_r";
            this.sch4_4_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_d_r.TabIndex = 19;
            this.sch4_4_d_r.Tag = "sch4_4_d_r";
            this.sch4_4_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_d_r.TextChanged += new System.EventHandler(this.sch4_4_d_r_TextChanged);
            // 
            // sch4_4_b_r
            // 
            this.sch4_4_b_r.AcceptsReturn = true;
            this.sch4_4_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_4_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_4_b_r.Location = new System.Drawing.Point(433, 311);
            this.sch4_4_b_r.MaxLength = 0;
            this.sch4_4_b_r.Name = "sch4_4_b_r";
            this.sch4_4_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_4_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_4_b_r.TabIndex = 13;
            this.sch4_4_b_r.Tag = "sch4_4_b_r";
            this.sch4_4_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_4_b_r.TextChanged += new System.EventHandler(this.sch4_4_b_r_TextChanged);
            // 
            // _DBChk_33
            // 
            this._DBChk_33.BackColor = System.Drawing.SystemColors.Control;
            this._DBChk_33.Cursor = System.Windows.Forms.Cursors.Default;
            this._DBChk_33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._DBChk_33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DBChk_33.ForeColor = System.Drawing.SystemColors.WindowText;
            this._DBChk_33.Location = new System.Drawing.Point(0, 0);
            this._DBChk_33.Name = "_DBChk_33";
            this._DBChk_33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._DBChk_33.Size = new System.Drawing.Size(0, 0);
            this._DBChk_33.TabIndex = 22;
            this._DBChk_33.Text = "Sales Tax Liability Below Rs. 5000/-";
            this._DBChk_33.UseVisualStyleBackColor = false;
            this._DBChk_33.Visible = false;
            // 
            // schedule4id
            // 
            this.schedule4id.AcceptsReturn = true;
            this.schedule4id.BackColor = System.Drawing.SystemColors.Window;
            this.schedule4id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.schedule4id.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.schedule4id.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schedule4id.Location = new System.Drawing.Point(712, 8);
            this.schedule4id.MaxLength = 0;
            this.schedule4id.Name = "schedule4id";
            this.schedule4id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.schedule4id.Size = new System.Drawing.Size(33, 20);
            this.schedule4id.TabIndex = 21;
            this.schedule4id.TabStop = false;
            this.schedule4id.Tag = "schedule4id";
            this.schedule4id.Visible = false;
            // 
            // yearid
            // 
            this.yearid.AcceptsReturn = true;
            this.yearid.BackColor = System.Drawing.SystemColors.Window;
            this.yearid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yearid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.yearid.Location = new System.Drawing.Point(632, 8);
            this.yearid.MaxLength = 0;
            this.yearid.Name = "yearid";
            this.yearid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yearid.Size = new System.Drawing.Size(33, 20);
            this.yearid.TabIndex = 20;
            this.yearid.TabStop = false;
            this.yearid.Tag = "yearid";
            this.yearid.Visible = false;
            // 
            // customercode
            // 
            this.customercode.AcceptsReturn = true;
            this.customercode.BackColor = System.Drawing.SystemColors.Window;
            this.customercode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.customercode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customercode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customercode.Location = new System.Drawing.Point(592, 8);
            this.customercode.MaxLength = 0;
            this.customercode.Name = "customercode";
            this.customercode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customercode.Size = new System.Drawing.Size(33, 20);
            this.customercode.TabIndex = 19;
            this.customercode.TabStop = false;
            this.customercode.Tag = "customercode";
            this.customercode.Visible = false;
            // 
            // auditid
            // 
            this.auditid.AcceptsReturn = true;
            this.auditid.BackColor = System.Drawing.SystemColors.Window;
            this.auditid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.auditid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.auditid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.auditid.Location = new System.Drawing.Point(672, 8);
            this.auditid.MaxLength = 0;
            this.auditid.Name = "auditid";
            this.auditid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.auditid.Size = new System.Drawing.Size(33, 20);
            this.auditid.TabIndex = 18;
            this.auditid.TabStop = false;
            this.auditid.Tag = "auditid";
            this.auditid.Visible = false;
            // 
            // sch4_ECNo
            // 
            this.sch4_ECNo.AcceptsReturn = true;
            this.sch4_ECNo.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_ECNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_ECNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_ECNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_ECNo.Location = new System.Drawing.Point(80, 59);
            this.sch4_ECNo.MaxLength = 0;
            this.sch4_ECNo.Name = "sch4_ECNo";
            this.sch4_ECNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_ECNo.Size = new System.Drawing.Size(236, 20);
            this.sch4_ECNo.TabIndex = 0;
            this.sch4_ECNo.Tag = "sch4_ECNo";
            this.sch4_ECNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_ECNo2
            // 
            this.sch4_ECNo2.AcceptsReturn = true;
            this.sch4_ECNo2.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_ECNo2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_ECNo2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_ECNo2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_ECNo2.Location = new System.Drawing.Point(80, 83);
            this.sch4_ECNo2.MaxLength = 0;
            this.sch4_ECNo2.Name = "sch4_ECNo2";
            this.sch4_ECNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_ECNo2.Size = new System.Drawing.Size(236, 20);
            this.sch4_ECNo2.TabIndex = 2;
            this.sch4_ECNo2.Tag = "sch4_ECNo2";
            this.sch4_ECNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_ECNo3
            // 
            this.sch4_ECNo3.AcceptsReturn = true;
            this.sch4_ECNo3.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_ECNo3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_ECNo3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_ECNo3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_ECNo3.Location = new System.Drawing.Point(80, 107);
            this.sch4_ECNo3.MaxLength = 0;
            this.sch4_ECNo3.Name = "sch4_ECNo3";
            this.sch4_ECNo3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_ECNo3.Size = new System.Drawing.Size(236, 20);
            this.sch4_ECNo3.TabIndex = 4;
            this.sch4_ECNo3.Tag = "sch4_ECNo3";
            this.sch4_ECNo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_COENo
            // 
            this.sch4_COENo.AcceptsReturn = true;
            this.sch4_COENo.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo.Location = new System.Drawing.Point(416, 59);
            this.sch4_COENo.MaxLength = 0;
            this.sch4_COENo.Name = "sch4_COENo";
            this.sch4_COENo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo.Size = new System.Drawing.Size(252, 20);
            this.sch4_COENo.TabIndex = 1;
            this.sch4_COENo.Tag = "sch4_COENo";
            this.sch4_COENo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_COENo.TextChanged += new System.EventHandler(this.sch4_COENo_TextChanged);
            // 
            // sch4_COENo2
            // 
            this.sch4_COENo2.AcceptsReturn = true;
            this.sch4_COENo2.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo2.Location = new System.Drawing.Point(416, 83);
            this.sch4_COENo2.MaxLength = 0;
            this.sch4_COENo2.Name = "sch4_COENo2";
            this.sch4_COENo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo2.Size = new System.Drawing.Size(252, 20);
            this.sch4_COENo2.TabIndex = 3;
            this.sch4_COENo2.Tag = "sch4_COENo2";
            this.sch4_COENo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_COENo2.TextChanged += new System.EventHandler(this.sch4_COENo2_TextChanged);
            // 
            // sch4_COENo3
            // 
            this.sch4_COENo3.AcceptsReturn = true;
            this.sch4_COENo3.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo3.Location = new System.Drawing.Point(416, 107);
            this.sch4_COENo3.MaxLength = 0;
            this.sch4_COENo3.Name = "sch4_COENo3";
            this.sch4_COENo3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo3.Size = new System.Drawing.Size(252, 20);
            this.sch4_COENo3.TabIndex = 5;
            this.sch4_COENo3.Tag = "sch4_COENo3";
            this.sch4_COENo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_COENo3.TextChanged += new System.EventHandler(this.sch4_COENo3_TextChanged);
            // 
            // sch4_exemption
            // 
            this.sch4_exemption.BackColor = System.Drawing.SystemColors.Control;
            this.sch4_exemption.Cursor = System.Windows.Forms.Cursors.Default;
            this.sch4_exemption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_exemption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sch4_exemption.Location = new System.Drawing.Point(464, 150);
            this.sch4_exemption.Name = "sch4_exemption";
            this.sch4_exemption.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_exemption.Size = new System.Drawing.Size(17, 17);
            this.sch4_exemption.TabIndex = 6;
            this.sch4_exemption.Tag = "sch4_exemption";
            this.sch4_exemption.UseVisualStyleBackColor = false;
            // 
            // sch4_deferment
            // 
            this.sch4_deferment.BackColor = System.Drawing.SystemColors.Control;
            this.sch4_deferment.Cursor = System.Windows.Forms.Cursors.Default;
            this.sch4_deferment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_deferment.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sch4_deferment.Location = new System.Drawing.Point(712, 150);
            this.sch4_deferment.Name = "sch4_deferment";
            this.sch4_deferment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_deferment.Size = new System.Drawing.Size(17, 17);
            this.sch4_deferment.TabIndex = 7;
            this.sch4_deferment.Tag = "sch4_deferment";
            this.sch4_deferment.Text = "Check2";
            this.sch4_deferment.UseVisualStyleBackColor = false;
            // 
            // sch4_newunit
            // 
            this.sch4_newunit.BackColor = System.Drawing.SystemColors.Control;
            this.sch4_newunit.Cursor = System.Windows.Forms.Cursors.Default;
            this.sch4_newunit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_newunit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sch4_newunit.Location = new System.Drawing.Point(464, 171);
            this.sch4_newunit.Name = "sch4_newunit";
            this.sch4_newunit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_newunit.Size = new System.Drawing.Size(17, 17);
            this.sch4_newunit.TabIndex = 8;
            this.sch4_newunit.Tag = "sch4_newunit";
            this.sch4_newunit.Text = "Check3";
            this.sch4_newunit.UseVisualStyleBackColor = false;
            // 
            // sch4_expansionunit
            // 
            this.sch4_expansionunit.BackColor = System.Drawing.SystemColors.Control;
            this.sch4_expansionunit.Cursor = System.Windows.Forms.Cursors.Default;
            this.sch4_expansionunit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_expansionunit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sch4_expansionunit.Location = new System.Drawing.Point(712, 170);
            this.sch4_expansionunit.Name = "sch4_expansionunit";
            this.sch4_expansionunit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_expansionunit.Size = new System.Drawing.Size(17, 17);
            this.sch4_expansionunit.TabIndex = 9;
            this.sch4_expansionunit.Tag = "sch4_expansionunit";
            this.sch4_expansionunit.Text = "Check4";
            this.sch4_expansionunit.UseVisualStyleBackColor = false;
            // 
            // sch4_10_location
            // 
            this.sch4_10_location.AcceptsReturn = true;
            this.sch4_10_location.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_10_location.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_10_location.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_10_location.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_10_location.Location = new System.Drawing.Point(163, 2534);
            this.sch4_10_location.MaxLength = 0;
            this.sch4_10_location.Name = "sch4_10_location";
            this.sch4_10_location.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_10_location.Size = new System.Drawing.Size(124, 20);
            this.sch4_10_location.TabIndex = 210;
            this.sch4_10_location.Tag = "sch4_10_location";
            this.sch4_10_location.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_COENo1
            // 
            this.sch4_COENo1.AcceptsReturn = true;
            this.sch4_COENo1.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo1.Enabled = false;
            this.sch4_COENo1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo1.Location = new System.Drawing.Point(22, 2533);
            this.sch4_COENo1.MaxLength = 0;
            this.sch4_COENo1.Name = "sch4_COENo1";
            this.sch4_COENo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo1.Size = new System.Drawing.Size(111, 20);
            this.sch4_COENo1.TabIndex = 207;
            this.sch4_COENo1.Tag = "sch4_COENo";
            // 
            // sch4_11_location
            // 
            this.sch4_11_location.AcceptsReturn = true;
            this.sch4_11_location.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_11_location.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_11_location.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_11_location.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_11_location.Location = new System.Drawing.Point(163, 3087);
            this.sch4_11_location.MaxLength = 0;
            this.sch4_11_location.Name = "sch4_11_location";
            this.sch4_11_location.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_11_location.Size = new System.Drawing.Size(134, 20);
            this.sch4_11_location.TabIndex = 249;
            this.sch4_11_location.Tag = "sch4_11_location";
            this.sch4_11_location.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_COENo4
            // 
            this.sch4_COENo4.AcceptsReturn = true;
            this.sch4_COENo4.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo4.Enabled = false;
            this.sch4_COENo4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo4.Location = new System.Drawing.Point(22, 3088);
            this.sch4_COENo4.MaxLength = 0;
            this.sch4_COENo4.Name = "sch4_COENo4";
            this.sch4_COENo4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo4.Size = new System.Drawing.Size(124, 20);
            this.sch4_COENo4.TabIndex = 246;
            this.sch4_COENo4.Tag = "sch4_COENo2";
            // 
            // sch4_12_location
            // 
            this.sch4_12_location.AcceptsReturn = true;
            this.sch4_12_location.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_12_location.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_12_location.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_12_location.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_12_location.Location = new System.Drawing.Point(22, 3657);
            this.sch4_12_location.MaxLength = 0;
            this.sch4_12_location.Name = "sch4_12_location";
            this.sch4_12_location.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_12_location.Size = new System.Drawing.Size(111, 20);
            this.sch4_12_location.TabIndex = 288;
            this.sch4_12_location.Tag = "sch4_12_location";
            this.sch4_12_location.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_COENo5
            // 
            this.sch4_COENo5.AcceptsReturn = true;
            this.sch4_COENo5.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_COENo5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_COENo5.Enabled = false;
            this.sch4_COENo5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_COENo5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_COENo5.Location = new System.Drawing.Point(159, 3655);
            this.sch4_COENo5.MaxLength = 0;
            this.sch4_COENo5.Name = "sch4_COENo5";
            this.sch4_COENo5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_COENo5.Size = new System.Drawing.Size(138, 20);
            this.sch4_COENo5.TabIndex = 285;
            this.sch4_COENo5.Tag = "sch4_COENo3";
            this.sch4_COENo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(72, 2204);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(337, 17);
            this.Label5.TabIndex = 630;
            this.Label5.Text = "Excess credit carrid forword to subsequent tax period";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(31, 2349);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(17, 17);
            this.Label4.TabIndex = 629;
            this.Label4.Text = "h)";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(184, 1328);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(187, 20);
            this.Label3.TabIndex = 628;
            this.Label3.Text = "4. Excess Tax paid on Purchases";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(75, 756);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(66, 17);
            this.Label2.TabIndex = 623;
            this.Label2.Text = "Total A+B";
            this.Label2.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(31, 756);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(30, 18);
            this.label6.TabIndex = 622;
            this.label6.Text = "III.";
            this.label6.Visible = false;
            // 
            // _Label7_1246
            // 
            this._Label7_1246.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1246.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1246.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1246.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1246.Location = new System.Drawing.Point(72, 1795);
            this._Label7_1246.Name = "_Label7_1246";
            this._Label7_1246.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1246.Size = new System.Drawing.Size(341, 28);
            this._Label7_1246.TabIndex = 469;
            this._Label7_1246.Text = "Aggregate of credit available for the period covered under this return.";
            // 
            // _Label7_1397
            // 
            this._Label7_1397.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1397.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1397.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1397.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1397.Location = new System.Drawing.Point(24, 3933);
            this._Label7_1397.Name = "_Label7_1397";
            this._Label7_1397.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1397.Size = new System.Drawing.Size(297, 17);
            this._Label7_1397.TabIndex = 620;
            this._Label7_1397.Text = "12E) Status of CQB u/r 78 / Tax deferment u/r 81";
            // 
            // _Label7_1396
            // 
            this._Label7_1396.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1396.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1396.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1396.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1396.Location = new System.Drawing.Point(21, 3960);
            this._Label7_1396.Name = "_Label7_1396";
            this._Label7_1396.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1396.Size = new System.Drawing.Size(42, 17);
            this._Label7_1396.TabIndex = 619;
            this._Label7_1396.Text = "Sr. No.";
            // 
            // _Label7_1395
            // 
            this._Label7_1395.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1395.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1395.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1395.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1395.Location = new System.Drawing.Point(168, 3960);
            this._Label7_1395.Name = "_Label7_1395";
            this._Label7_1395.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1395.Size = new System.Drawing.Size(65, 17);
            this._Label7_1395.TabIndex = 618;
            this._Label7_1395.Text = "Particulars";
            // 
            // _Label7_1394
            // 
            this._Label7_1394.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1394.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1394.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1394.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1394.Location = new System.Drawing.Point(424, 3957);
            this._Label7_1394.Name = "_Label7_1394";
            this._Label7_1394.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1394.Size = new System.Drawing.Size(105, 28);
            this._Label7_1394.TabIndex = 617;
            this._Label7_1394.Text = "As per Returns (Rs.)";
            this._Label7_1394.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1393
            // 
            this._Label7_1393.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1393.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1393.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1393.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1393.Location = new System.Drawing.Point(552, 3954);
            this._Label7_1393.Name = "_Label7_1393";
            this._Label7_1393.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1393.Size = new System.Drawing.Size(97, 28);
            this._Label7_1393.TabIndex = 616;
            this._Label7_1393.Text = "As per Audit (Rs.)";
            this._Label7_1393.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1392
            // 
            this._Label7_1392.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1392.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1392.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1392.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1392.Location = new System.Drawing.Point(680, 3961);
            this._Label7_1392.Name = "_Label7_1392";
            this._Label7_1392.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1392.Size = new System.Drawing.Size(86, 17);
            this._Label7_1392.TabIndex = 615;
            this._Label7_1392.Text = "Difference";
            // 
            // _Label7_1391
            // 
            this._Label7_1391.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1391.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1391.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1391.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1391.Location = new System.Drawing.Point(32, 3986);
            this._Label7_1391.Name = "_Label7_1391";
            this._Label7_1391.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1391.Size = new System.Drawing.Size(17, 17);
            this._Label7_1391.TabIndex = 614;
            this._Label7_1391.Text = "a)";
            this._Label7_1391.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1390
            // 
            this._Label7_1390.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1390.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1390.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1390.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1390.Location = new System.Drawing.Point(72, 3986);
            this._Label7_1390.Name = "_Label7_1390";
            this._Label7_1390.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1390.Size = new System.Drawing.Size(329, 17);
            this._Label7_1390.TabIndex = 613;
            this._Label7_1390.Text = "Sanctioned monetary ceiling";
            // 
            // _Label7_1389
            // 
            this._Label7_1389.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1389.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1389.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1389.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1389.Location = new System.Drawing.Point(72, 4099);
            this._Label7_1389.Name = "_Label7_1389";
            this._Label7_1389.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1389.Size = new System.Drawing.Size(344, 28);
            this._Label7_1389.TabIndex = 612;
            this._Label7_1389.Text = "Less:- Benefit of Luxury Tax claimed under TIS under Luxury Tax Act, 1987 for this period.";
            // 
            // _Label7_1388
            // 
            this._Label7_1388.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1388.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1388.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1388.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1388.Location = new System.Drawing.Point(70, 4134);
            this._Label7_1388.Name = "_Label7_1388";
            this._Label7_1388.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1388.Size = new System.Drawing.Size(345, 27);
            this._Label7_1388.TabIndex = 611;
            this._Label7_1388.Text = "Closing balance of the monitory ceiling at the end of the period for which return is filed [( b) - (c+d+e)]";
            // 
            // _Label7_1387
            // 
            this._Label7_1387.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1387.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1387.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1387.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1387.Location = new System.Drawing.Point(32, 4134);
            this._Label7_1387.Name = "_Label7_1387";
            this._Label7_1387.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1387.Size = new System.Drawing.Size(17, 17);
            this._Label7_1387.TabIndex = 610;
            this._Label7_1387.Text = "f)";
            this._Label7_1387.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1386
            // 
            this._Label7_1386.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1386.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1386.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1386.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1386.Location = new System.Drawing.Point(32, 4099);
            this._Label7_1386.Name = "_Label7_1386";
            this._Label7_1386.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1386.Size = new System.Drawing.Size(17, 17);
            this._Label7_1386.TabIndex = 609;
            this._Label7_1386.Text = "e)";
            this._Label7_1386.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1385
            // 
            this._Label7_1385.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1385.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1385.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1385.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1385.Location = new System.Drawing.Point(32, 4074);
            this._Label7_1385.Name = "_Label7_1385";
            this._Label7_1385.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1385.Size = new System.Drawing.Size(17, 17);
            this._Label7_1385.TabIndex = 608;
            this._Label7_1385.Text = "d)";
            this._Label7_1385.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1384
            // 
            this._Label7_1384.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1384.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1384.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1384.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1384.Location = new System.Drawing.Point(32, 4043);
            this._Label7_1384.Name = "_Label7_1384";
            this._Label7_1384.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1384.Size = new System.Drawing.Size(17, 17);
            this._Label7_1384.TabIndex = 607;
            this._Label7_1384.Text = "c)";
            this._Label7_1384.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1383
            // 
            this._Label7_1383.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1383.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1383.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1383.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1383.Location = new System.Drawing.Point(32, 4010);
            this._Label7_1383.Name = "_Label7_1383";
            this._Label7_1383.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1383.Size = new System.Drawing.Size(17, 17);
            this._Label7_1383.TabIndex = 606;
            this._Label7_1383.Text = "b)";
            this._Label7_1383.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_1382
            // 
            this._Label7_1382.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1382.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1382.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1382.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1382.Location = new System.Drawing.Point(72, 4074);
            this._Label7_1382.Name = "_Label7_1382";
            this._Label7_1382.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1382.Size = new System.Drawing.Size(337, 17);
            this._Label7_1382.TabIndex = 605;
            this._Label7_1382.Text = "Less: Amount of Refund claimed as per Rule 79 (2)";
            // 
            // _Label7_1381
            // 
            this._Label7_1381.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1381.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1381.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1381.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1381.Location = new System.Drawing.Point(72, 4042);
            this._Label7_1381.Name = "_Label7_1381";
            this._Label7_1381.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1381.Size = new System.Drawing.Size(337, 28);
            this._Label7_1381.TabIndex = 604;
            this._Label7_1381.Text = "Less: Amount of CQB / Tax deferment for the period of this return as per Box 12 C or 12-D (c), as the case may be";
            // 
            // _Label7_1380
            // 
            this._Label7_1380.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1380.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1380.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1380.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1380.Location = new System.Drawing.Point(70, 4010);
            this._Label7_1380.Name = "_Label7_1380";
            this._Label7_1380.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1380.Size = new System.Drawing.Size(345, 28);
            this._Label7_1380.TabIndex = 603;
            this._Label7_1380.Text = "Opening balance of the monitory ceiling at the beginning of the period for which the return is filed";
            // 
            // _Label7_1379
            // 
            this._Label7_1379.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1379.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1379.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1379.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1379.Location = new System.Drawing.Point(33, 3632);
            this._Label7_1379.Name = "_Label7_1379";
            this._Label7_1379.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1379.Size = new System.Drawing.Size(49, 17);
            this._Label7_1379.TabIndex = 602;
            this._Label7_1379.Text = "COE No.";
            // 
            // _Label7_1378
            // 
            this._Label7_1378.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1378.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1378.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1378.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1378.Location = new System.Drawing.Point(389, 3633);
            this._Label7_1378.Name = "_Label7_1378";
            this._Label7_1378.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1378.Size = new System.Drawing.Size(39, 17);
            this._Label7_1378.TabIndex = 601;
            this._Label7_1378.Text = "FROM";
            // 
            // _Label7_1377
            // 
            this._Label7_1377.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1377.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1377.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1377.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1377.Location = new System.Drawing.Point(186, 3633);
            this._Label7_1377.Name = "_Label7_1377";
            this._Label7_1377.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1377.Size = new System.Drawing.Size(81, 17);
            this._Label7_1377.TabIndex = 600;
            this._Label7_1377.Text = "Eligibility Period";
            // 
            // _Label7_1376
            // 
            this._Label7_1376.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1376.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1376.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1376.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1376.Location = new System.Drawing.Point(24, 3610);
            this._Label7_1376.Name = "_Label7_1376";
            this._Label7_1376.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1376.Size = new System.Drawing.Size(681, 17);
            this._Label7_1376.TabIndex = 599;
            this._Label7_1376.Text = "12)  Details of benefits availed under the Package Scheme of Incentives (Details to be given separately for each EC)";
            // 
            // _Label7_1375
            // 
            this._Label7_1375.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1375.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1375.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1375.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1375.Location = new System.Drawing.Point(512, 3633);
            this._Label7_1375.Name = "_Label7_1375";
            this._Label7_1375.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1375.Size = new System.Drawing.Size(25, 17);
            this._Label7_1375.TabIndex = 598;
            this._Label7_1375.Text = "TO";
            // 
            // _Label7_1374
            // 
            this._Label7_1374.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1374.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1374.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1374.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1374.Location = new System.Drawing.Point(614, 3633);
            this._Label7_1374.Name = "_Label7_1374";
            this._Label7_1374.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1374.Size = new System.Drawing.Size(131, 17);
            this._Label7_1374.TabIndex = 597;
            this._Label7_1374.Text = "LOCATION OF THE UNIT";
            // 
            // _Label7_1373
            // 
            this._Label7_1373.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1373.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1373.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1373.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1373.Location = new System.Drawing.Point(24, 3716);
            this._Label7_1373.Name = "_Label7_1373";
            this._Label7_1373.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1373.Size = new System.Drawing.Size(457, 17);
            this._Label7_1373.TabIndex = 596;
            this._Label7_1373.Text = "12B) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(b)";
            // 
            // _Label7_1372
            // 
            this._Label7_1372.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1372.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1372.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1372.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1372.Location = new System.Drawing.Point(24, 3691);
            this._Label7_1372.Name = "_Label7_1372";
            this._Label7_1372.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1372.Size = new System.Drawing.Size(481, 17);
            this._Label7_1372.TabIndex = 595;
            this._Label7_1372.Text = "12A) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(a)";
            // 
            // _Label7_1371
            // 
            this._Label7_1371.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1371.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1371.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1371.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1371.Location = new System.Drawing.Point(72, 3872);
        }
    }
}
