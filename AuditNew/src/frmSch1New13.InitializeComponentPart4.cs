using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch1New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		private void InitializeComponentPart4()
		{

            this.sch1_6a_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_e_r.Location = new System.Drawing.Point(433, 2174);
            this.sch1_6a_e_r.MaxLength = 0;
            this.sch1_6a_e_r.Name = "sch1_6a_e_r";
            this.sch1_6a_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_e_r.TabIndex = 151;
            this.sch1_6a_e_r.Tag = "sch1_6a_e_r";
            this.sch1_6a_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_e_r.TextChanged += new System.EventHandler(this.sch1_6a_e_r_TextChanged);
            // 
            // sch1_6a_f_1_r
            // 
            this.sch1_6a_f_1_r.AcceptsReturn = true;
            this.sch1_6a_f_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_f_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_f_1_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_f_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_f_1_r.Location = new System.Drawing.Point(433, 2224);
            this.sch1_6a_f_1_r.MaxLength = 0;
            this.sch1_6a_f_1_r.Name = "sch1_6a_f_1_r";
            this.sch1_6a_f_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_f_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_f_1_r.TabIndex = 154;
            this.sch1_6a_f_1_r.Tag = "sch1_6a_f_1_r";
            this.sch1_6a_f_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_f_1_r.TextChanged += new System.EventHandler(this.sch1_6a_f_1_r_TextChanged);
            // 
            // sch1_6a_g_r
            // 
            this.sch1_6a_g_r.AcceptsReturn = true;
            this.sch1_6a_g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_g_r.Enabled = false;
            this.sch1_6a_g_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_g_r.Location = new System.Drawing.Point(433, 2326);
            this.sch1_6a_g_r.MaxLength = 0;
            this.sch1_6a_g_r.Name = "sch1_6a_g_r";
            this.sch1_6a_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_g_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_g_r.TabIndex = 167;
            this.sch1_6a_g_r.Tag = "sch1_6a_g_r";
            this.sch1_6a_g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_g_r.TextChanged += new System.EventHandler(this.sch1_6a_g_r_TextChanged);

            // 
            // sch1_6a_a_r
            // 
            this.sch1_6a_a_r.AcceptsReturn = true;
            this.sch1_6a_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_a_r.Enabled = false;
            this.sch1_6a_a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_a_r.Location = new System.Drawing.Point(433, 2030);
            this.sch1_6a_a_r.MaxLength = 0;
            this.sch1_6a_a_r.Name = "sch1_6a_a_r";
            this.sch1_6a_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_a_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_a_r.TabIndex = 139;
            this.sch1_6a_a_r.Tag = "sch1_6a_a_r";
            this.sch1_6a_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_a_r.TextChanged += new System.EventHandler(this.sch1_6a_a_r_TextChanged);
            // 
            // sch1_6a_b_r
            // 
            this.sch1_6a_b_r.AcceptsReturn = true;
            this.sch1_6a_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_b_r.Location = new System.Drawing.Point(433, 2062);
            this.sch1_6a_b_r.MaxLength = 0;
            this.sch1_6a_b_r.Name = "sch1_6a_b_r";
            this.sch1_6a_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_b_r.TabIndex = 142;
            this.sch1_6a_b_r.Tag = "sch1_6a_b_r";
            this.sch1_6a_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_b_r.TextChanged += new System.EventHandler(this.sch1_6a_b_r_TextChanged);
            
            
            // 
            // sch1_5a_tr
            // 
            this.sch1_5a_tr.AcceptsReturn = true;
            this.sch1_5a_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5a_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5a_tr.Enabled = false;
            this.sch1_5a_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5a_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5a_tr.Location = new System.Drawing.Point(352, 1680);
            this.sch1_5a_tr.MaxLength = 0;
            this.sch1_5a_tr.Name = "sch1_5a_tr";
            this.sch1_5a_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5a_tr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5a_tr.TabIndex = 115;
            this.sch1_5a_tr.Tag = "sch1_5a_tr";
            this.sch1_5a_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5a_tr.TextChanged += new System.EventHandler(this.sch1_5a_tr_TextChanged);
            // 
            // sch1_5a_pr
            // 
            this.sch1_5a_pr.AcceptsReturn = true;
            this.sch1_5a_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5a_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5a_pr.Enabled = false;
            this.sch1_5a_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5a_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5a_pr.Location = new System.Drawing.Point(248, 1680);
            this.sch1_5a_pr.MaxLength = 0;
            this.sch1_5a_pr.Name = "sch1_5a_pr";
            this.sch1_5a_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5a_pr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5a_pr.TabIndex = 114;
            this.sch1_5a_pr.Tag = "sch1_5a_pr";
            this.sch1_5a_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5a_pr.TextChanged += new System.EventHandler(this.sch1_5a_pr_TextChanged);
            // 
            // sch1_5e_pr
            // 
            this.sch1_5e_pr.AcceptsReturn = true;
            this.sch1_5e_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5e_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5e_pr.Enabled = false;
            this.sch1_5e_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5e_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5e_pr.Location = new System.Drawing.Point(248, 1888);
            this.sch1_5e_pr.MaxLength = 0;
            this.sch1_5e_pr.Name = "sch1_5e_pr";
            this.sch1_5e_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5e_pr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5e_pr.TabIndex = 134;
            this.sch1_5e_pr.Tag = "sch1_5e_pr";
            this.sch1_5e_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5e_pr.TextChanged += new System.EventHandler(this.sch1_5e_pr_TextChanged);
            // 
            // sch1_5c_pr
            // 
            this.sch1_5c_pr.AcceptsReturn = true;
            this.sch1_5c_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5c_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5c_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5c_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5c_pr.Location = new System.Drawing.Point(249, 1848);
            this.sch1_5c_pr.MaxLength = 0;
            this.sch1_5c_pr.Name = "sch1_5c_pr";
            this.sch1_5c_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5c_pr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5c_pr.TabIndex = 129;
            this.sch1_5c_pr.Tag = "sch1_5c_pr";
            this.sch1_5c_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5c_pr.TextChanged += new System.EventHandler(this.sch1_5c_pr_TextChanged);
            // 
            // sch1_5b_2pr
            // 
            this.sch1_5b_2pr.AcceptsReturn = true;
            this.sch1_5b_2pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_2pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_2pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_2pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_2pr.Location = new System.Drawing.Point(249, 1800);
            this.sch1_5b_2pr.MaxLength = 0;
            this.sch1_5b_2pr.Name = "sch1_5b_2pr";
            this.sch1_5b_2pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_2pr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_2pr.TabIndex = 124;
            this.sch1_5b_2pr.Tag = "sch1_5b_2pr";
            this.sch1_5b_2pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_2pr.TextChanged += new System.EventHandler(this.sch1_5b_2pr_TextChanged);
            // 
            // sch1_5b_1pr
            // 
            this.sch1_5b_1pr.AcceptsReturn = true;
            this.sch1_5b_1pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_1pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_1pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_1pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_1pr.Location = new System.Drawing.Point(248, 1736);
            this.sch1_5b_1pr.MaxLength = 0;
            this.sch1_5b_1pr.Name = "sch1_5b_1pr";
            this.sch1_5b_1pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_1pr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_1pr.TabIndex = 119;
            this.sch1_5b_1pr.Tag = "sch1_5b_1pr";
            this.sch1_5b_1pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_1pr.TextChanged += new System.EventHandler(this.sch1_5b_1pr_TextChanged);
            // 
            // sch1_5b_1ta
            // 
            this.sch1_5b_1ta.AcceptsReturn = true;
            this.sch1_5b_1ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_1ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_1ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_1ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_1ta.Location = new System.Drawing.Point(560, 1736);
            this.sch1_5b_1ta.MaxLength = 0;
            this.sch1_5b_1ta.Name = "sch1_5b_1ta";
            this.sch1_5b_1ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_1ta.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_1ta.TabIndex = 122;
            this.sch1_5b_1ta.Tag = "sch1_5b_1ta";
            this.sch1_5b_1ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_1ta.TextChanged += new System.EventHandler(this.sch1_5b_1ta_TextChanged);
            // 
            // sch1_5a_ta
            // 
            this.sch1_5a_ta.AcceptsReturn = true;
            this.sch1_5a_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5a_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5a_ta.Enabled = false;
            this.sch1_5a_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5a_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5a_ta.Location = new System.Drawing.Point(560, 1680);
            this.sch1_5a_ta.MaxLength = 0;
            this.sch1_5a_ta.Name = "sch1_5a_ta";
            this.sch1_5a_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5a_ta.Size = new System.Drawing.Size(92, 20);
            this.sch1_5a_ta.TabIndex = 117;
            this.sch1_5a_ta.Tag = "sch1_5a_ta";
            this.sch1_5a_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5a_ta.TextChanged += new System.EventHandler(this.sch1_5a_ta_TextChanged);
            // 
            // sch1_5e_ta
            // 
            this.sch1_5e_ta.AcceptsReturn = true;
            this.sch1_5e_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5e_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5e_ta.Enabled = false;
            this.sch1_5e_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5e_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5e_ta.Location = new System.Drawing.Point(560, 1888);
            this.sch1_5e_ta.MaxLength = 0;
            this.sch1_5e_ta.Name = "sch1_5e_ta";
            this.sch1_5e_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5e_ta.Size = new System.Drawing.Size(92, 20);
            this.sch1_5e_ta.TabIndex = 137;
            this.sch1_5e_ta.Tag = "sch1_5e_ta";
            this.sch1_5e_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5e_ta.TextChanged += new System.EventHandler(this.sch1_5e_ta_TextChanged);
            // 
            // sch1_5e_tr
            // 
            this.sch1_5e_tr.AcceptsReturn = true;
            this.sch1_5e_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5e_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5e_tr.Enabled = false;
            this.sch1_5e_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5e_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5e_tr.Location = new System.Drawing.Point(352, 1888);
            this.sch1_5e_tr.MaxLength = 0;
            this.sch1_5e_tr.Name = "sch1_5e_tr";
            this.sch1_5e_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5e_tr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5e_tr.TabIndex = 135;
            this.sch1_5e_tr.Tag = "sch1_5e_tr";
            this.sch1_5e_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5e_tr.TextChanged += new System.EventHandler(this.sch1_5e_tr_TextChanged);
            // 
            // sch1_5c_tr
            // 
            this.sch1_5c_tr.AcceptsReturn = true;
            this.sch1_5c_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5c_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5c_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5c_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5c_tr.Location = new System.Drawing.Point(352, 1850);
            this.sch1_5c_tr.MaxLength = 0;
            this.sch1_5c_tr.Name = "sch1_5c_tr";
            this.sch1_5c_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5c_tr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5c_tr.TabIndex = 130;
            this.sch1_5c_tr.Tag = "sch1_5c_tr";
            this.sch1_5c_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5c_tr.TextChanged += new System.EventHandler(this.sch1_5c_tr_TextChanged);
            // 
            // sch1_5b_2tr
            // 
            this.sch1_5b_2tr.AcceptsReturn = true;
            this.sch1_5b_2tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_2tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_2tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_2tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_2tr.Location = new System.Drawing.Point(352, 1802);
            this.sch1_5b_2tr.MaxLength = 0;
            this.sch1_5b_2tr.Name = "sch1_5b_2tr";
            this.sch1_5b_2tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_2tr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_2tr.TabIndex = 125;
            this.sch1_5b_2tr.Tag = "sch1_5b_2tr";
            this.sch1_5b_2tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_2tr.TextChanged += new System.EventHandler(this.sch1_5b_2tr_TextChanged);
            // 
            // sch1_5b_1tr
            // 
            this.sch1_5b_1tr.AcceptsReturn = true;
            this.sch1_5b_1tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_1tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_1tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_1tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_1tr.Location = new System.Drawing.Point(352, 1736);
            this.sch1_5b_1tr.MaxLength = 0;
            this.sch1_5b_1tr.Name = "sch1_5b_1tr";
            this.sch1_5b_1tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_1tr.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_1tr.TabIndex = 120;
            this.sch1_5b_1tr.Tag = "sch1_5b_1tr";
            this.sch1_5b_1tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_1tr.TextChanged += new System.EventHandler(this.sch1_5b_1tr_TextChanged);
            // 
            // sch1_5b_1diff
            // 
            this.sch1_5b_1diff.AcceptsReturn = true;
            this.sch1_5b_1diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_1diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_1diff.Enabled = false;
            this.sch1_5b_1diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_1diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_1diff.Location = new System.Drawing.Point(664, 1736);
            this.sch1_5b_1diff.MaxLength = 0;
            this.sch1_5b_1diff.Name = "sch1_5b_1diff";
            this.sch1_5b_1diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_1diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_1diff.TabIndex = 123;
            this.sch1_5b_1diff.Tag = "sch1_5b_1diff";
            this.sch1_5b_1diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_1diff.TextChanged += new System.EventHandler(this.sch1_5b_1diff_TextChanged);
            // 
            // sch1_5a_diff
            // 
            this.sch1_5a_diff.AcceptsReturn = true;
            this.sch1_5a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5a_diff.Enabled = false;
            this.sch1_5a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5a_diff.Location = new System.Drawing.Point(664, 1680);
            this.sch1_5a_diff.MaxLength = 0;
            this.sch1_5a_diff.Name = "sch1_5a_diff";
            this.sch1_5a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_5a_diff.TabIndex = 118;
            this.sch1_5a_diff.Tag = "sch1_5a_diff";
            this.sch1_5a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5a_diff.TextChanged += new System.EventHandler(this.sch1_5a_diff_TextChanged);
            // 
            // sch1_5e_diff
            // 
            this.sch1_5e_diff.AcceptsReturn = true;
            this.sch1_5e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5e_diff.Enabled = false;
            this.sch1_5e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5e_diff.Location = new System.Drawing.Point(664, 1888);
            this.sch1_5e_diff.MaxLength = 0;
            this.sch1_5e_diff.Name = "sch1_5e_diff";
            this.sch1_5e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_5e_diff.TabIndex = 138;
            this.sch1_5e_diff.Tag = "sch1_5e_diff";
            this.sch1_5e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5e_diff.TextChanged += new System.EventHandler(this.sch1_5e_diff_TextChanged);
            // 
            // sch1_5c_diff
            // 
            this.sch1_5c_diff.AcceptsReturn = true;
            this.sch1_5c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5c_diff.Enabled = false;
            this.sch1_5c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5c_diff.Location = new System.Drawing.Point(664, 1850);
            this.sch1_5c_diff.MaxLength = 0;
            this.sch1_5c_diff.Name = "sch1_5c_diff";
            this.sch1_5c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_5c_diff.TabIndex = 133;
            this.sch1_5c_diff.Tag = "sch1_5c_diff";
            this.sch1_5c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5c_diff.TextChanged += new System.EventHandler(this.sch1_5c_diff_TextChanged);
            // 
            // sch1_5c_ta
            // 
            this.sch1_5c_ta.AcceptsReturn = true;
            this.sch1_5c_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5c_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5c_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5c_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5c_ta.Location = new System.Drawing.Point(560, 1850);
            this.sch1_5c_ta.MaxLength = 0;
            this.sch1_5c_ta.Name = "sch1_5c_ta";
            this.sch1_5c_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5c_ta.Size = new System.Drawing.Size(92, 20);
            this.sch1_5c_ta.TabIndex = 132;
            this.sch1_5c_ta.Tag = "sch1_5c_ta";
            this.sch1_5c_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5c_ta.TextChanged += new System.EventHandler(this.sch1_5c_ta_TextChanged);
            // 
            // sch1_5b_2diff
            // 
            this.sch1_5b_2diff.AcceptsReturn = true;
            this.sch1_5b_2diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_2diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_2diff.Enabled = false;
            this.sch1_5b_2diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_2diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_2diff.Location = new System.Drawing.Point(664, 1800);
            this.sch1_5b_2diff.MaxLength = 0;
            this.sch1_5b_2diff.Name = "sch1_5b_2diff";
            this.sch1_5b_2diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_2diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_2diff.TabIndex = 128;
            this.sch1_5b_2diff.Tag = "sch1_5b_2diff";
            this.sch1_5b_2diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_2diff.TextChanged += new System.EventHandler(this.sch1_5b_2diff_TextChanged);
            // 
            // sch1_5b_2ta
            // 
            this.sch1_5b_2ta.AcceptsReturn = true;
            this.sch1_5b_2ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_2ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_2ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_2ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_2ta.Location = new System.Drawing.Point(560, 1800);
            this.sch1_5b_2ta.MaxLength = 0;
            this.sch1_5b_2ta.Name = "sch1_5b_2ta";
            this.sch1_5b_2ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_2ta.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_2ta.TabIndex = 127;
            this.sch1_5b_2ta.Tag = "sch1_5b_2ta";
            this.sch1_5b_2ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_2ta.TextChanged += new System.EventHandler(this.sch1_5b_2ta_TextChanged);
			
			
			// 
            // sch1_3k_diff
            // 
            this.sch1_3k_diff.AcceptsReturn = true;
            this.sch1_3k_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3k_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3k_diff.Enabled = false;
            this.sch1_3k_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3k_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3k_diff.Location = new System.Drawing.Point(665, 1200);
            this.sch1_3k_diff.MaxLength = 0;
            this.sch1_3k_diff.Name = "sch1_3k_diff";
            this.sch1_3k_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3k_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3k_diff.TabIndex = 88;
            this.sch1_3k_diff.Tag = "sch1_3k_diff";
            this.sch1_3k_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3l_diff
            // 
            this.sch1_3l_diff.AcceptsReturn = true;
            this.sch1_3l_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3l_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3l_diff.Enabled = false;
            this.sch1_3l_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3l_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3l_diff.Location = new System.Drawing.Point(665, 1241);
            this.sch1_3l_diff.MaxLength = 0;
            this.sch1_3l_diff.Name = "sch1_3l_diff";
            this.sch1_3l_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3l_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3l_diff.TabIndex = 91;
            this.sch1_3l_diff.Tag = "sch1_3l_diff";
            this.sch1_3l_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3b_diff
            // 
            this.sch1_3b_diff.AcceptsReturn = true;
            this.sch1_3b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3b_diff.Enabled = false;
            this.sch1_3b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3b_diff.Location = new System.Drawing.Point(664, 884);
            this.sch1_3b_diff.MaxLength = 0;
            this.sch1_3b_diff.Name = "sch1_3b_diff";
            this.sch1_3b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3b_diff.TabIndex = 61;
            this.sch1_3b_diff.Tag = "sch1_3b_diff";
            this.sch1_3b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3c_diff
            // 
            this.sch1_3c_diff.AcceptsReturn = true;
            this.sch1_3c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3c_diff.Enabled = false;
            this.sch1_3c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3c_diff.Location = new System.Drawing.Point(664, 916);
            this.sch1_3c_diff.MaxLength = 0;
            this.sch1_3c_diff.Name = "sch1_3c_diff";
            this.sch1_3c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3c_diff.TabIndex = 64;
            this.sch1_3c_diff.Tag = "sch1_3c_diff";
            this.sch1_3c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3e_diff
            // 
            this.sch1_3e_diff.AcceptsReturn = true;
            this.sch1_3e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3e_diff.Enabled = false;
            this.sch1_3e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3e_diff.Location = new System.Drawing.Point(664, 984);
            this.sch1_3e_diff.MaxLength = 0;
            this.sch1_3e_diff.Name = "sch1_3e_diff";
            this.sch1_3e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3e_diff.TabIndex = 70;
            this.sch1_3e_diff.Tag = "sch1_3e_diff";
            this.sch1_3e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3f_diff
            // 
            this.sch1_3f_diff.AcceptsReturn = true;
            this.sch1_3f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3f_diff.Enabled = false;
            this.sch1_3f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3f_diff.Location = new System.Drawing.Point(664, 1013);
            this.sch1_3f_diff.MaxLength = 0;
            this.sch1_3f_diff.Name = "sch1_3f_diff";
            this.sch1_3f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3f_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3f_diff.TabIndex = 73;
            this.sch1_3f_diff.Tag = "sch1_3f_diff";
            this.sch1_3f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3m_diff
            // 
            this.sch1_3m_diff.AcceptsReturn = true;
            this.sch1_3m_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3m_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3m_diff.Enabled = false;
            this.sch1_3m_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3m_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3m_diff.Location = new System.Drawing.Point(664, 1277);
            this.sch1_3m_diff.MaxLength = 0;
            this.sch1_3m_diff.Name = "sch1_3m_diff";
            this.sch1_3m_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3m_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3m_diff.TabIndex = 94;
            this.sch1_3m_diff.Tag = "sch1_3m_diff";
            this.sch1_3m_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3n_diff
            // 
            this.sch1_3n_diff.AcceptsReturn = true;
            this.sch1_3n_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3n_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3n_diff.Enabled = false;
            this.sch1_3n_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3n_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3n_diff.Location = new System.Drawing.Point(665, 1446);
            this.sch1_3n_diff.MaxLength = 0;
            this.sch1_3n_diff.Name = "sch1_3n_diff";
            this.sch1_3n_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3n_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3n_diff.TabIndex = 110;
            this.sch1_3n_diff.Tag = "sch1_3n_diff";
            this.sch1_3n_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3n_diff.TextChanged += new System.EventHandler(this.sch1_3n_diff_TextChanged);
            // 
            // sch1_3o_diff
            // 
            this.sch1_3o_diff.AcceptsReturn = true;
            this.sch1_3o_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3o_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3o_diff.Enabled = false;
            this.sch1_3o_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3o_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3o_diff.Location = new System.Drawing.Point(665, 1480);
            this.sch1_3o_diff.MaxLength = 0;
            this.sch1_3o_diff.Name = "sch1_3o_diff";
            this.sch1_3o_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3o_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3o_diff.TabIndex = 113;
            this.sch1_3o_diff.Tag = "sch1_3o_diff";
            this.sch1_3o_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3h_diff
            // 
            this.sch1_3h_diff.AcceptsReturn = true;
            this.sch1_3h_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3h_diff.Enabled = false;
            this.sch1_3h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3h_diff.Location = new System.Drawing.Point(665, 1078);
            this.sch1_3h_diff.MaxLength = 0;
            this.sch1_3h_diff.Name = "sch1_3h_diff";
            this.sch1_3h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3h_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3h_diff.TabIndex = 79;
            this.sch1_3h_diff.Tag = "sch1_3h_diff";
            this.sch1_3h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3g_diff
            // 
            this.sch1_3g_diff.AcceptsReturn = true;
            this.sch1_3g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3g_diff.Enabled = false;
            this.sch1_3g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3g_diff.Location = new System.Drawing.Point(664, 1050);
            this.sch1_3g_diff.MaxLength = 0;
            this.sch1_3g_diff.Name = "sch1_3g_diff";
            this.sch1_3g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3g_diff.TabIndex = 76;
            this.sch1_3g_diff.Tag = "sch1_3g_diff";
            this.sch1_3g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3i_diff
            // 
            this.sch1_3i_diff.AcceptsReturn = true;
            this.sch1_3i_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3i_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3i_diff.Enabled = false;
            this.sch1_3i_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3i_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3i_diff.Location = new System.Drawing.Point(665, 1120);
            this.sch1_3i_diff.MaxLength = 0;
            this.sch1_3i_diff.Name = "sch1_3i_diff";
            this.sch1_3i_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3i_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3i_diff.TabIndex = 82;
            this.sch1_3i_diff.Tag = "sch1_3i_diff";
            this.sch1_3i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3j_diff
            // 
            this.sch1_3j_diff.AcceptsReturn = true;
            this.sch1_3j_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3j_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3j_diff.Enabled = false;
            this.sch1_3j_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3j_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3j_diff.Location = new System.Drawing.Point(665, 1164);
            this.sch1_3j_diff.MaxLength = 0;
            this.sch1_3j_diff.Name = "sch1_3j_diff";
            this.sch1_3j_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3j_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3j_diff.TabIndex = 85;
            this.sch1_3j_diff.Tag = "sch1_3j_diff";
            this.sch1_3j_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3a_diff
            // 
            this.sch1_3a_diff.AcceptsReturn = true;
            this.sch1_3a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3a_diff.Enabled = false;
            this.sch1_3a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3a_diff.Location = new System.Drawing.Point(664, 840);
            this.sch1_3a_diff.MaxLength = 0;
            this.sch1_3a_diff.Name = "sch1_3a_diff";
            this.sch1_3a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3a_diff.TabIndex = 58;
            this.sch1_3a_diff.Tag = "sch1_3a_diff";
            this.sch1_3a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_3k_a
            // 
            this.sch1_3k_a.AcceptsReturn = true;
            this.sch1_3k_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3k_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3k_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3k_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3k_a.Location = new System.Drawing.Point(553, 1200);
            this.sch1_3k_a.MaxLength = 0;
            this.sch1_3k_a.Name = "sch1_3k_a";
            this.sch1_3k_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3k_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3k_a.TabIndex = 87;
            this.sch1_3k_a.Tag = "sch1_3k_a";
            this.sch1_3k_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3k_a.TextChanged += new System.EventHandler(this.sch1_3k_a_TextChanged);
            // 
            // sch1_3l_a
            // 
            this.sch1_3l_a.AcceptsReturn = true;
            this.sch1_3l_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3l_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3l_a.Location = new System.Drawing.Point(553, 1240);
            this.sch1_3l_a.MaxLength = 0;
            this.sch1_3l_a.Name = "sch1_3l_a";
            this.sch1_3l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3l_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3l_a.TabIndex = 90;
            this.sch1_3l_a.Tag = "sch1_3l_a";
            this.sch1_3l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3l_a.TextChanged += new System.EventHandler(this.sch1_3l_a_TextChanged);
            // 
            // sch1_3e_a
            // 
            this.sch1_3e_a.AcceptsReturn = true;
            this.sch1_3e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3e_a.Location = new System.Drawing.Point(553, 984);
            this.sch1_3e_a.MaxLength = 0;
            this.sch1_3e_a.Name = "sch1_3e_a";
            this.sch1_3e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3e_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3e_a.TabIndex = 69;
            this.sch1_3e_a.Tag = "sch1_3e_a";
            this.sch1_3e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3e_a.TextChanged += new System.EventHandler(this.sch1_3e_a_TextChanged);
            // 
            // sch1_3f_a
            // 
            this.sch1_3f_a.AcceptsReturn = true;
            this.sch1_3f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3f_a.Location = new System.Drawing.Point(553, 1013);
            this.sch1_3f_a.MaxLength = 0;
            this.sch1_3f_a.Name = "sch1_3f_a";
            this.sch1_3f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3f_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3f_a.TabIndex = 72;
            this.sch1_3f_a.Tag = "sch1_3f_a";
            this.sch1_3f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3f_a.TextChanged += new System.EventHandler(this.sch1_3f_a_TextChanged);
            // 
            // sch1_3m_a
            // 
            this.sch1_3m_a.AcceptsReturn = true;
            this.sch1_3m_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3m_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3m_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3m_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3m_a.Location = new System.Drawing.Point(553, 1277);
            this.sch1_3m_a.MaxLength = 0;
            this.sch1_3m_a.Name = "sch1_3m_a";
            this.sch1_3m_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3m_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3m_a.TabIndex = 93;
            this.sch1_3m_a.Tag = "sch1_3m_a";
            this.sch1_3m_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3m_a.TextChanged += new System.EventHandler(this.sch1_3m_a_TextChanged);
            // 
            // sch1_3o_a
            // 
            this.sch1_3o_a.AcceptsReturn = true;
            this.sch1_3o_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3o_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3o_a.Enabled = false;
            this.sch1_3o_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3o_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3o_a.Location = new System.Drawing.Point(553, 1480);
            this.sch1_3o_a.MaxLength = 0;
            this.sch1_3o_a.Name = "sch1_3o_a";
            this.sch1_3o_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3o_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3o_a.TabIndex = 112;
            this.sch1_3o_a.Tag = "sch1_3o_a";
            this.sch1_3o_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3o_a.TextChanged += new System.EventHandler(this.sch1_3o_a_TextChanged);
            // 
            // sch1_3h_a
            // 
            this.sch1_3h_a.AcceptsReturn = true;
            this.sch1_3h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3h_a.Location = new System.Drawing.Point(553, 1078);
            this.sch1_3h_a.MaxLength = 0;
            this.sch1_3h_a.Name = "sch1_3h_a";
            this.sch1_3h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3h_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3h_a.TabIndex = 78;
            this.sch1_3h_a.Tag = "sch1_3h_a";
            this.sch1_3h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3h_a.TextChanged += new System.EventHandler(this.sch1_3h_a_TextChanged);
            // 
            // sch1_3g_a
            // 
            this.sch1_3g_a.AcceptsReturn = true;
            this.sch1_3g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3g_a.Location = new System.Drawing.Point(553, 1050);
            this.sch1_3g_a.MaxLength = 0;
            this.sch1_3g_a.Name = "sch1_3g_a";
            this.sch1_3g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3g_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3g_a.TabIndex = 75;
            this.sch1_3g_a.Tag = "sch1_3g_a";
            this.sch1_3g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3g_a.TextChanged += new System.EventHandler(this.sch1_3g_a_TextChanged);
            // 
            // sch1_3i_a
            // 
            this.sch1_3i_a.AcceptsReturn = true;
            this.sch1_3i_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3i_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3i_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3i_a.Location = new System.Drawing.Point(552, 1119);
            this.sch1_3i_a.MaxLength = 0;
            this.sch1_3i_a.Name = "sch1_3i_a";
            this.sch1_3i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3i_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3i_a.TabIndex = 81;
            this.sch1_3i_a.Tag = "sch1_3i_a";
            this.sch1_3i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3i_a.TextChanged += new System.EventHandler(this.sch1_3i_a_TextChanged);
            // 
            // sch1_3j_a
            // 
            this.sch1_3j_a.AcceptsReturn = true;
            this.sch1_3j_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3j_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3j_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3j_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3j_a.Location = new System.Drawing.Point(553, 1164);
            this.sch1_3j_a.MaxLength = 0;
            this.sch1_3j_a.Name = "sch1_3j_a";
            this.sch1_3j_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3j_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3j_a.TabIndex = 84;
            this.sch1_3j_a.Tag = "sch1_3j_a";
            this.sch1_3j_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3j_a.TextChanged += new System.EventHandler(this.sch1_3j_a_TextChanged);
            // 
            // sch1_3a_a
            // 
            this.sch1_3a_a.AcceptsReturn = true;
            this.sch1_3a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3a_a.Location = new System.Drawing.Point(553, 840);
            this.sch1_3a_a.MaxLength = 0;
            this.sch1_3a_a.Name = "sch1_3a_a";
            this.sch1_3a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3a_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3a_a.TabIndex = 57;
            this.sch1_3a_a.Tag = "sch1_3a_a";
            this.sch1_3a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3a_a.TextChanged += new System.EventHandler(this.sch1_3a_a_TextChanged);
            // 
            // sch1_3k_r
            // 
            this.sch1_3k_r.AcceptsReturn = true;
            this.sch1_3k_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3k_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3k_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3k_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3k_r.Location = new System.Drawing.Point(433, 1200);
            this.sch1_3k_r.MaxLength = 0;
            this.sch1_3k_r.Name = "sch1_3k_r";
            this.sch1_3k_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3k_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3k_r.TabIndex = 86;
            this.sch1_3k_r.Tag = "sch1_3k_r";
            this.sch1_3k_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3k_r.TextChanged += new System.EventHandler(this.sch1_3k_r_TextChanged);
            // 
            // sch1_3l_r
            // 
            this.sch1_3l_r.AcceptsReturn = true;
            this.sch1_3l_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3l_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3l_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3l_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3l_r.Location = new System.Drawing.Point(433, 1241);
            this.sch1_3l_r.MaxLength = 0;
            this.sch1_3l_r.Name = "sch1_3l_r";
            this.sch1_3l_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3l_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3l_r.TabIndex = 89;
            this.sch1_3l_r.Tag = "sch1_3l_r";
            this.sch1_3l_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3l_r.TextChanged += new System.EventHandler(this.sch1_3l_r_TextChanged);
            // 
            // sch1_3b_r
            // 
            this.sch1_3b_r.AcceptsReturn = true;
            this.sch1_3b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3b_r.Location = new System.Drawing.Point(432, 884);
            this.sch1_3b_r.MaxLength = 0;
            this.sch1_3b_r.Name = "sch1_3b_r";
            this.sch1_3b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3b_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3b_r.TabIndex = 59;
            this.sch1_3b_r.Tag = "sch1_3b_r";
            this.sch1_3b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3b_r.TextChanged += new System.EventHandler(this.sch1_3b_r_TextChanged);
            // 
            // sch1_3c_r
            // 
            this.sch1_3c_r.AcceptsReturn = true;
            this.sch1_3c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3c_r.Enabled = false;
            this.sch1_3c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3c_r.Location = new System.Drawing.Point(433, 916);
            this.sch1_3c_r.MaxLength = 0;
            this.sch1_3c_r.Name = "sch1_3c_r";
            this.sch1_3c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3c_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3c_r.TabIndex = 62;
            this.sch1_3c_r.Tag = "sch1_3c_r";
            this.sch1_3c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3c_r.TextChanged += new System.EventHandler(this.sch1_3c_r_TextChanged);
            // 
            // sch1_3e_r
            // 
            this.sch1_3e_r.AcceptsReturn = true;
            this.sch1_3e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3e_r.Location = new System.Drawing.Point(433, 984);
            this.sch1_3e_r.MaxLength = 0;
            this.sch1_3e_r.Name = "sch1_3e_r";
            this.sch1_3e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3e_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3e_r.TabIndex = 68;
            this.sch1_3e_r.Tag = "sch1_3e_r";
            this.sch1_3e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3e_r.TextChanged += new System.EventHandler(this.sch1_3e_r_TextChanged);
            // 
            // sch1_3f_r
            // 
            this.sch1_3f_r.AcceptsReturn = true;
            this.sch1_3f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3f_r.Location = new System.Drawing.Point(433, 1013);
            this.sch1_3f_r.MaxLength = 0;
            this.sch1_3f_r.Name = "sch1_3f_r";
            this.sch1_3f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3f_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3f_r.TabIndex = 71;
            this.sch1_3f_r.Tag = "sch1_3f_r";
            this.sch1_3f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3f_r.TextChanged += new System.EventHandler(this.sch1_3f_r_TextChanged);
            // 
            // sch1_3m_r
            // 
            this.sch1_3m_r.AcceptsReturn = true;
            this.sch1_3m_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3m_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3m_r.Location = new System.Drawing.Point(433, 1277);
            this.sch1_3m_r.MaxLength = 0;
            this.sch1_3m_r.Name = "sch1_3m_r";
            this.sch1_3m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3m_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3m_r.TabIndex = 92;
            this.sch1_3m_r.Tag = "sch1_3m_r";
            this.sch1_3m_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3m_r.TextChanged += new System.EventHandler(this.sch1_3m_r_TextChanged);
            // 
            // sch1_3o_r
            // 
            this.sch1_3o_r.AcceptsReturn = true;
            this.sch1_3o_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3o_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3o_r.Enabled = false;
            this.sch1_3o_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3o_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3o_r.Location = new System.Drawing.Point(433, 1480);
            this.sch1_3o_r.MaxLength = 0;
            this.sch1_3o_r.Name = "sch1_3o_r";
            this.sch1_3o_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3o_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3o_r.TabIndex = 111;
            this.sch1_3o_r.Tag = "sch1_3o_r";
            this.sch1_3o_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3o_r.TextChanged += new System.EventHandler(this.sch1_3o_r_TextChanged);
            // 
            // sch1_3h_r
            // 
            this.sch1_3h_r.AcceptsReturn = true;
            this.sch1_3h_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3h_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3h_r.Location = new System.Drawing.Point(433, 1078);
            this.sch1_3h_r.MaxLength = 0;
            this.sch1_3h_r.Name = "sch1_3h_r";
            this.sch1_3h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3h_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3h_r.TabIndex = 77;
            this.sch1_3h_r.Tag = "sch1_3h_r";
            this.sch1_3h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3h_r.TextChanged += new System.EventHandler(this.sch1_3h_r_TextChanged);
            // 
            // sch1_3g_r
            // 
            this.sch1_3g_r.AcceptsReturn = true;
            this.sch1_3g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3g_r.Location = new System.Drawing.Point(433, 1050);
            this.sch1_3g_r.MaxLength = 0;
            this.sch1_3g_r.Name = "sch1_3g_r";
            this.sch1_3g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3g_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3g_r.TabIndex = 74;
            this.sch1_3g_r.Tag = "sch1_3g_r";
            this.sch1_3g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3g_r.TextChanged += new System.EventHandler(this.sch1_3g_r_TextChanged);
            // 
            // sch1_3i_r
            // 
            this.sch1_3i_r.AcceptsReturn = true;
            this.sch1_3i_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3i_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3i_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3i_r.Location = new System.Drawing.Point(433, 1119);
            this.sch1_3i_r.MaxLength = 0;
            this.sch1_3i_r.Name = "sch1_3i_r";
            this.sch1_3i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3i_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3i_r.TabIndex = 80;
            this.sch1_3i_r.Tag = "sch1_3i_r";
          

        }
	}
}
