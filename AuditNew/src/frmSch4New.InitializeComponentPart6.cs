using System;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch4New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
        void InitializeComponentPart6()
        {
            this.sch4_8a_1_diff.Location = new System.Drawing.Point(680, 1519);
            this.sch4_8a_1_diff.MaxLength = 0;
            this.sch4_8a_1_diff.Name = "sch4_8a_1_diff";
            this.sch4_8a_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_1_diff.Size = new System.Drawing.Size(84, 20);
            this.sch4_8a_1_diff.TabIndex = 121;
            this.sch4_8a_1_diff.Tag = "sch4_8a_1_diff";
            this.sch4_8a_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_8e_tr
            // 
            this.sch4_8e_tr.AcceptsReturn = true;
            this.sch4_8e_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8e_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8e_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8e_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8e_tr.Location = new System.Drawing.Point(368, 1697);
            this.sch4_8e_tr.MaxLength = 0;
            this.sch4_8e_tr.Name = "sch4_8e_tr";
            this.sch4_8e_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8e_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8e_tr.TabIndex = 138;
            this.sch4_8e_tr.Tag = "sch4_8e_tr";
            this.sch4_8e_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8e_tr.TextChanged += new System.EventHandler(this.sch4_8e_tr_TextChanged);
            // 
            // sch4_8e_pa
            // 
            this.sch4_8e_pa.AcceptsReturn = true;
            this.sch4_8e_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8e_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8e_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8e_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8e_pa.Location = new System.Drawing.Point(472, 1697);
            this.sch4_8e_pa.MaxLength = 0;
            this.sch4_8e_pa.Name = "sch4_8e_pa";
            this.sch4_8e_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8e_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8e_pa.TabIndex = 139;
            this.sch4_8e_pa.Tag = "sch4_8e_pa";
            this.sch4_8e_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8e_pa.TextChanged += new System.EventHandler(this.sch4_8e_pa_TextChanged);
            // 
            // sch4_8e_pr
            // 
            this.sch4_8e_pr.AcceptsReturn = true;
            this.sch4_8e_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8e_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8e_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8e_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8e_pr.Location = new System.Drawing.Point(256, 1697);
            this.sch4_8e_pr.MaxLength = 0;
            this.sch4_8e_pr.Name = "sch4_8e_pr";
            this.sch4_8e_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8e_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8e_pr.TabIndex = 137;
            this.sch4_8e_pr.Tag = "sch4_8e_pr";
            this.sch4_8e_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8e_pr.TextChanged += new System.EventHandler(this.sch4_8e_pr_TextChanged);
            // 
            // sch4_8f_tr
            // 
            this.sch4_8f_tr.AcceptsReturn = true;
            this.sch4_8f_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8f_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8f_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8f_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8f_tr.Location = new System.Drawing.Point(368, 1736);
            this.sch4_8f_tr.MaxLength = 0;
            this.sch4_8f_tr.Name = "sch4_8f_tr";
            this.sch4_8f_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8f_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8f_tr.TabIndex = 143;
            this.sch4_8f_tr.Tag = "sch4_8f_tr";
            this.sch4_8f_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8f_tr.TextChanged += new System.EventHandler(this.sch4_8f_tr_TextChanged);
            // 
            // sch4_8f_pa
            // 
            this.sch4_8f_pa.AcceptsReturn = true;
            this.sch4_8f_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8f_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8f_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8f_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8f_pa.Location = new System.Drawing.Point(472, 1736);
            this.sch4_8f_pa.MaxLength = 0;
            this.sch4_8f_pa.Name = "sch4_8f_pa";
            this.sch4_8f_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8f_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8f_pa.TabIndex = 144;
            this.sch4_8f_pa.Tag = "sch4_8f_pa";
            this.sch4_8f_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8f_pa.TextChanged += new System.EventHandler(this.sch4_8f_pa_TextChanged);
            // 
            // sch4_8f_pr
            // 
            this.sch4_8f_pr.AcceptsReturn = true;
            this.sch4_8f_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8f_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8f_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8f_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8f_pr.Location = new System.Drawing.Point(256, 1736);
            this.sch4_8f_pr.MaxLength = 0;
            this.sch4_8f_pr.Name = "sch4_8f_pr";
            this.sch4_8f_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8f_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8f_pr.TabIndex = 142;
            this.sch4_8f_pr.Tag = "sch4_8f_pr";
            this.sch4_8f_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8f_pr.TextChanged += new System.EventHandler(this.sch4_8f_pr_TextChanged);
            // 
            // sch4_8d_tr
            // 
            this.sch4_8d_tr.AcceptsReturn = true;
            this.sch4_8d_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8d_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8d_tr.Enabled = false;
            this.sch4_8d_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8d_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8d_tr.Location = new System.Drawing.Point(368, 1664);
            this.sch4_8d_tr.MaxLength = 0;
            this.sch4_8d_tr.Name = "sch4_8d_tr";
            this.sch4_8d_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8d_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8d_tr.TabIndex = 133;
            this.sch4_8d_tr.Tag = "sch4_8d_tr";
            this.sch4_8d_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8d_tr.TextChanged += new System.EventHandler(this.sch4_8d_tr_TextChanged);
            // 
            // sch4_8d_pa
            // 
            this.sch4_8d_pa.AcceptsReturn = true;
            this.sch4_8d_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8d_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8d_pa.Enabled = false;
            this.sch4_8d_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8d_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8d_pa.Location = new System.Drawing.Point(472, 1664);
            this.sch4_8d_pa.MaxLength = 0;
            this.sch4_8d_pa.Name = "sch4_8d_pa";
            this.sch4_8d_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8d_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8d_pa.TabIndex = 134;
            this.sch4_8d_pa.Tag = "sch4_8d_pa";
            this.sch4_8d_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8d_pa.TextChanged += new System.EventHandler(this.sch4_8d_pa_TextChanged);
            // 
            // sch4_8d_pr
            // 
            this.sch4_8d_pr.AcceptsReturn = true;
            this.sch4_8d_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8d_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8d_pr.Enabled = false;
            this.sch4_8d_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8d_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8d_pr.Location = new System.Drawing.Point(256, 1664);
            this.sch4_8d_pr.MaxLength = 0;
            this.sch4_8d_pr.Name = "sch4_8d_pr";
            this.sch4_8d_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8d_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8d_pr.TabIndex = 132;
            this.sch4_8d_pr.Tag = "sch4_8d_pr";
            this.sch4_8d_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8d_pr.TextChanged += new System.EventHandler(this.sch4_8d_pr_TextChanged);
            // 
            // sch4_8b_2_tr
            // 
            this.sch4_8b_2_tr.AcceptsReturn = true;
            this.sch4_8b_2_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_2_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_2_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_2_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_2_tr.Location = new System.Drawing.Point(368, 1576);
            this.sch4_8b_2_tr.MaxLength = 0;
            this.sch4_8b_2_tr.Name = "sch4_8b_2_tr";
            this.sch4_8b_2_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_2_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_2_tr.TabIndex = 123;
            this.sch4_8b_2_tr.Tag = "sch4_8b_2_tr";
            this.sch4_8b_2_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_2_tr.TextChanged += new System.EventHandler(this.sch4_8b_2_tr_TextChanged);
            // 
            // sch4_8b_2_pa
            // 
            this.sch4_8b_2_pa.AcceptsReturn = true;
            this.sch4_8b_2_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_2_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_2_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_2_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_2_pa.Location = new System.Drawing.Point(472, 1576);
            this.sch4_8b_2_pa.MaxLength = 0;
            this.sch4_8b_2_pa.Name = "sch4_8b_2_pa";
            this.sch4_8b_2_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_2_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_2_pa.TabIndex = 124;
            this.sch4_8b_2_pa.Tag = "sch4_8b_2_pa";
            this.sch4_8b_2_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_2_pa.TextChanged += new System.EventHandler(this.sch4_8b_2_pa_TextChanged);
            // 
            // sch4_8b_2_pr
            // 
            this.sch4_8b_2_pr.AcceptsReturn = true;
            this.sch4_8b_2_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_2_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_2_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_2_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_2_pr.Location = new System.Drawing.Point(256, 1576);
            this.sch4_8b_2_pr.MaxLength = 0;
            this.sch4_8b_2_pr.Name = "sch4_8b_2_pr";
            this.sch4_8b_2_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_2_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_2_pr.TabIndex = 122;
            this.sch4_8b_2_pr.Tag = "sch4_8b_2_pr";
            this.sch4_8b_2_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_2_pr.TextChanged += new System.EventHandler(this.sch4_8b_2_pr_TextChanged);
            // 
            // sch4_8c_tr
            // 
            this.sch4_8c_tr.AcceptsReturn = true;
            this.sch4_8c_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8c_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8c_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8c_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8c_tr.Location = new System.Drawing.Point(368, 1624);
            this.sch4_8c_tr.MaxLength = 0;
            this.sch4_8c_tr.Name = "sch4_8c_tr";
            this.sch4_8c_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8c_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8c_tr.TabIndex = 128;
            this.sch4_8c_tr.Tag = "sch4_8c_tr";
            this.sch4_8c_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8c_tr.TextChanged += new System.EventHandler(this.sch4_8c_tr_TextChanged);
            // 
            // sch4_8c_pa
            // 
            this.sch4_8c_pa.AcceptsReturn = true;
            this.sch4_8c_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8c_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8c_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8c_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8c_pa.Location = new System.Drawing.Point(472, 1624);
            this.sch4_8c_pa.MaxLength = 0;
            this.sch4_8c_pa.Name = "sch4_8c_pa";
            this.sch4_8c_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8c_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8c_pa.TabIndex = 129;
            this.sch4_8c_pa.Tag = "sch4_8c_pa";
            this.sch4_8c_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8c_pa.TextChanged += new System.EventHandler(this.sch4_8c_pa_TextChanged);
            // 
            // sch4_8c_pr
            // 
            this.sch4_8c_pr.AcceptsReturn = true;
            this.sch4_8c_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8c_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8c_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8c_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8c_pr.Location = new System.Drawing.Point(256, 1624);
            this.sch4_8c_pr.MaxLength = 0;
            this.sch4_8c_pr.Name = "sch4_8c_pr";
            this.sch4_8c_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8c_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8c_pr.TabIndex = 127;
            this.sch4_8c_pr.Tag = "sch4_8c_pr";
            this.sch4_8c_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8c_pr.TextChanged += new System.EventHandler(this.sch4_8c_pr_TextChanged);
            // 
            // sch4_8a_tr
            // 
            this.sch4_8a_tr.AcceptsReturn = true;
            this.sch4_8a_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_tr.Enabled = false;
            this.sch4_8a_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_tr.Location = new System.Drawing.Point(368, 1472);
            this.sch4_8a_tr.MaxLength = 0;
            this.sch4_8a_tr.Name = "sch4_8a_tr";
            this.sch4_8a_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8a_tr.TabIndex = 113;
            this.sch4_8a_tr.Tag = "sch4_8a_tr";
            this.sch4_8a_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8a_tr.TextChanged += new System.EventHandler(this.sch4_8a_tr_TextChanged);
            // 
            // sch4_8a_pa
            // 
            this.sch4_8a_pa.AcceptsReturn = true;
            this.sch4_8a_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_pa.Enabled = false;
            this.sch4_8a_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_pa.Location = new System.Drawing.Point(472, 1472);
            this.sch4_8a_pa.MaxLength = 0;
            this.sch4_8a_pa.Name = "sch4_8a_pa";
            this.sch4_8a_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8a_pa.TabIndex = 114;
            this.sch4_8a_pa.Tag = "sch4_8a_pa";
            this.sch4_8a_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8a_pa.TextChanged += new System.EventHandler(this.sch4_8a_pa_TextChanged);
            // 
            // sch4_8a_pr
            // 
            this.sch4_8a_pr.AcceptsReturn = true;
            this.sch4_8a_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8a_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8a_pr.Enabled = false;
            this.sch4_8a_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8a_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8a_pr.Location = new System.Drawing.Point(256, 1472);
            this.sch4_8a_pr.MaxLength = 0;
            this.sch4_8a_pr.Name = "sch4_8a_pr";
            this.sch4_8a_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8a_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8a_pr.TabIndex = 112;
            this.sch4_8a_pr.Tag = "sch4_8a_pr";
            this.sch4_8a_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8a_pr.TextChanged += new System.EventHandler(this.sch4_8a_pr_TextChanged);
            // 
            // sch4_8b_1_tr
            // 
            this.sch4_8b_1_tr.AcceptsReturn = true;
            this.sch4_8b_1_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_1_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_1_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_1_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_1_tr.Location = new System.Drawing.Point(368, 1519);
            this.sch4_8b_1_tr.MaxLength = 0;
            this.sch4_8b_1_tr.Name = "sch4_8b_1_tr";
            this.sch4_8b_1_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_1_tr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_1_tr.TabIndex = 118;
            this.sch4_8b_1_tr.Tag = "sch4_8b_1_tr";
            this.sch4_8b_1_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_1_tr.TextChanged += new System.EventHandler(this.sch4_8b_1_tr_TextChanged);
            // 
            // sch4_8b_1_pa
            // 
            this.sch4_8b_1_pa.AcceptsReturn = true;
            this.sch4_8b_1_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_1_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_1_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_1_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_1_pa.Location = new System.Drawing.Point(472, 1519);
            this.sch4_8b_1_pa.MaxLength = 0;
            this.sch4_8b_1_pa.Name = "sch4_8b_1_pa";
            this.sch4_8b_1_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_1_pa.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_1_pa.TabIndex = 119;
            this.sch4_8b_1_pa.Tag = "sch4_8b_1_pa";
            this.sch4_8b_1_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_1_pa.TextChanged += new System.EventHandler(this.sch4_8b_1_pa_TextChanged);
            // 
            // sch4_8b_1_pr
            // 
            this.sch4_8b_1_pr.AcceptsReturn = true;
            this.sch4_8b_1_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_8b_1_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_8b_1_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_8b_1_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_8b_1_pr.Location = new System.Drawing.Point(256, 1519);
            this.sch4_8b_1_pr.MaxLength = 0;
            this.sch4_8b_1_pr.Name = "sch4_8b_1_pr";
            this.sch4_8b_1_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_8b_1_pr.Size = new System.Drawing.Size(92, 20);
            this.sch4_8b_1_pr.TabIndex = 117;
            this.sch4_8b_1_pr.Tag = "sch4_8b_1_pr";
            this.sch4_8b_1_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_8b_1_pr.TextChanged += new System.EventHandler(this.sch4_8b_1_pr_TextChanged);
            // 
            // _cmd_50
            // 
            this._cmd_50.BackColor = System.Drawing.Color.WhiteSmoke;
            this._cmd_50.Cursor = System.Windows.Forms.Cursors.Default;
            this._cmd_50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmd_50.ForeColor = System.Drawing.SystemColors.ControlText;
            this._cmd_50.Location = new System.Drawing.Point(648, 1400);
            this._cmd_50.Name = "_cmd_50";
            this._cmd_50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._cmd_50.Size = new System.Drawing.Size(62, 23);
            this._cmd_50.TabIndex = 111;
            this._cmd_50.Text = "...More";
            this._cmd_50.UseVisualStyleBackColor = false;
            this._cmd_50.Click += new System.EventHandler(this._cmd_50_Click);
            // 
            // sch4_6n_3_r
            // 
            this.sch4_6n_3_r.AcceptsReturn = true;
            this.sch4_6n_3_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_3_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_3_r.Location = new System.Drawing.Point(432, 1306);
            this.sch4_6n_3_r.MaxLength = 0;
            this.sch4_6n_3_r.Name = "sch4_6n_3_r";
            this.sch4_6n_3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_3_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_3_r.TabIndex = 102;
            this.sch4_6n_3_r.Tag = "sch4_6n_3_r";
            this.sch4_6n_3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_3_r.TextChanged += new System.EventHandler(this.sch4_6n_3_r_TextChanged);
            // 
            // sch4_6n_2_r
            // 
            this.sch4_6n_2_r.AcceptsReturn = true;
            this.sch4_6n_2_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_2_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_2_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_2_r.Location = new System.Drawing.Point(432, 1285);
            this.sch4_6n_2_r.MaxLength = 0;
            this.sch4_6n_2_r.Name = "sch4_6n_2_r";
            this.sch4_6n_2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_2_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_2_r.TabIndex = 99;
            this.sch4_6n_2_r.Tag = "sch4_6n_2_r";
            this.sch4_6n_2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_2_r.TextChanged += new System.EventHandler(this.sch4_6n_2_r_TextChanged);
            // 
            // sch4_6n_1_r
            // 
            this.sch4_6n_1_r.AcceptsReturn = true;
            this.sch4_6n_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_1_r.Location = new System.Drawing.Point(432, 1264);
            this.sch4_6n_1_r.MaxLength = 0;
            this.sch4_6n_1_r.Name = "sch4_6n_1_r";
            this.sch4_6n_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_1_r.TabIndex = 96;
            this.sch4_6n_1_r.Tag = "sch4_6n_1_r";
            this.sch4_6n_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_1_r.TextChanged += new System.EventHandler(this.sch4_6n_1_r_TextChanged);
            // 
            // sch4_6n_3_a
            // 
            this.sch4_6n_3_a.AcceptsReturn = true;
            this.sch4_6n_3_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_3_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_3_a.Location = new System.Drawing.Point(551, 1306);
            this.sch4_6n_3_a.MaxLength = 0;
            this.sch4_6n_3_a.Name = "sch4_6n_3_a";
            this.sch4_6n_3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_3_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_3_a.TabIndex = 103;
            this.sch4_6n_3_a.Tag = "sch4_6n_3_a";
            this.sch4_6n_3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_3_a.TextChanged += new System.EventHandler(this.sch4_6n_3_a_TextChanged);
            // 
            // sch4_6n_2_a
            // 
            this.sch4_6n_2_a.AcceptsReturn = true;
            this.sch4_6n_2_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_2_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_2_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_2_a.Location = new System.Drawing.Point(551, 1285);
            this.sch4_6n_2_a.MaxLength = 0;
            this.sch4_6n_2_a.Name = "sch4_6n_2_a";
            this.sch4_6n_2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_2_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_2_a.TabIndex = 100;
            this.sch4_6n_2_a.Tag = "sch4_6n_2_a";
            this.sch4_6n_2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_2_a.TextChanged += new System.EventHandler(this.sch4_6n_2_a_TextChanged);
            // 
            // sch4_6n_1_a
            // 
            this.sch4_6n_1_a.AcceptsReturn = true;
            this.sch4_6n_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_1_a.Location = new System.Drawing.Point(551, 1264);
            this.sch4_6n_1_a.MaxLength = 0;
            this.sch4_6n_1_a.Name = "sch4_6n_1_a";
            this.sch4_6n_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_1_a.TabIndex = 97;
            this.sch4_6n_1_a.Tag = "sch4_6n_1_a";
            this.sch4_6n_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_1_a.TextChanged += new System.EventHandler(this.sch4_6n_1_a_TextChanged);
            // 
            // sch4_6n_2_diff
            // 
            this.sch4_6n_2_diff.AcceptsReturn = true;
            this.sch4_6n_2_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_2_diff.Enabled = false;
            this.sch4_6n_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_2_diff.Location = new System.Drawing.Point(668, 1285);
            this.sch4_6n_2_diff.MaxLength = 0;
            this.sch4_6n_2_diff.Name = "sch4_6n_2_diff";
            this.sch4_6n_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_2_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_2_diff.TabIndex = 101;
            this.sch4_6n_2_diff.Tag = "sch4_6n_2_diff";
            this.sch4_6n_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6n_1_diff
            // 
            this.sch4_6n_1_diff.AcceptsReturn = true;
            this.sch4_6n_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_1_diff.Enabled = false;
            this.sch4_6n_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_1_diff.Location = new System.Drawing.Point(668, 1264);
            this.sch4_6n_1_diff.MaxLength = 0;
            this.sch4_6n_1_diff.Name = "sch4_6n_1_diff";
            this.sch4_6n_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_1_diff.TabIndex = 98;
            this.sch4_6n_1_diff.Tag = "sch4_6n_1_diff";
            this.sch4_6n_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6n_4_diff
            // 
            this.sch4_6n_4_diff.AcceptsReturn = true;
            this.sch4_6n_4_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_4_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_4_diff.Enabled = false;
            this.sch4_6n_4_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_4_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_4_diff.Location = new System.Drawing.Point(668, 1326);
            this.sch4_6n_4_diff.MaxLength = 0;
            this.sch4_6n_4_diff.Name = "sch4_6n_4_diff";
            this.sch4_6n_4_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_4_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_4_diff.TabIndex = 107;
            this.sch4_6n_4_diff.Tag = "sch4_6n_4_diff";
            this.sch4_6n_4_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6n_4_a
            // 
            this.sch4_6n_4_a.AcceptsReturn = true;
            this.sch4_6n_4_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_4_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_4_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_4_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_4_a.Location = new System.Drawing.Point(551, 1326);
            this.sch4_6n_4_a.MaxLength = 0;
            this.sch4_6n_4_a.Name = "sch4_6n_4_a";
            this.sch4_6n_4_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_4_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_4_a.TabIndex = 106;
            this.sch4_6n_4_a.Tag = "sch4_6n_4_a";
            this.sch4_6n_4_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_4_a.TextChanged += new System.EventHandler(this.sch4_6n_4_a_TextChanged);
            // 
            // sch4_6n_4_r
            // 
            this.sch4_6n_4_r.AcceptsReturn = true;
            this.sch4_6n_4_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_4_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_4_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_4_r.Location = new System.Drawing.Point(432, 1326);
            this.sch4_6n_4_r.MaxLength = 0;
            this.sch4_6n_4_r.Name = "sch4_6n_4_r";
            this.sch4_6n_4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_4_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_4_r.TabIndex = 105;
            this.sch4_6n_4_r.Tag = "sch4_6n_4_r";
            this.sch4_6n_4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6n_4_r.TextChanged += new System.EventHandler(this.sch4_6n_4_r_TextChanged);
            // 
            // sch4_6n_3_diff
            // 
            this.sch4_6n_3_diff.AcceptsReturn = true;
            this.sch4_6n_3_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6n_3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6n_3_diff.Enabled = false;
            this.sch4_6n_3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6n_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6n_3_diff.Location = new System.Drawing.Point(668, 1306);
            this.sch4_6n_3_diff.MaxLength = 0;
            this.sch4_6n_3_diff.Name = "sch4_6n_3_diff";
            this.sch4_6n_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6n_3_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6n_3_diff.TabIndex = 104;
            this.sch4_6n_3_diff.Tag = "sch4_6n_3_diff";
            this.sch4_6n_3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_m_diff
            // 
            this.sch4_6_m_diff.AcceptsReturn = true;
            this.sch4_6_m_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_m_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_m_diff.Enabled = false;
            this.sch4_6_m_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_m_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_m_diff.Location = new System.Drawing.Point(668, 1220);
            this.sch4_6_m_diff.MaxLength = 0;
            this.sch4_6_m_diff.Name = "sch4_6_m_diff";
            this.sch4_6_m_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_m_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_m_diff.TabIndex = 95;
            this.sch4_6_m_diff.Tag = "sch4_6_m_diff";
            this.sch4_6_m_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_o_diff
            // 
            this.sch4_6_o_diff.AcceptsReturn = true;
            this.sch4_6_o_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_o_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_o_diff.Enabled = false;
            this.sch4_6_o_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_o_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_o_diff.Location = new System.Drawing.Point(668, 1360);
            this.sch4_6_o_diff.MaxLength = 0;
            this.sch4_6_o_diff.Name = "sch4_6_o_diff";
            this.sch4_6_o_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_o_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_o_diff.TabIndex = 110;
            this.sch4_6_o_diff.Tag = "sch4_6_o_diff";
            this.sch4_6_o_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_m_a
            // 
            this.sch4_6_m_a.AcceptsReturn = true;
            this.sch4_6_m_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_m_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_m_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_m_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_m_a.Location = new System.Drawing.Point(552, 1220);
            this.sch4_6_m_a.MaxLength = 0;
            this.sch4_6_m_a.Name = "sch4_6_m_a";
            this.sch4_6_m_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_m_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_m_a.TabIndex = 94;
            this.sch4_6_m_a.Tag = "sch4_6_m_a";
            this.sch4_6_m_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_m_a.TextChanged += new System.EventHandler(this.sch4_6_m_a_TextChanged);
            // 
            // sch4_6_o_a
            // 
            this.sch4_6_o_a.AcceptsReturn = true;
            this.sch4_6_o_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_o_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_o_a.Enabled = false;
            this.sch4_6_o_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_o_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_o_a.Location = new System.Drawing.Point(551, 1360);
            this.sch4_6_o_a.MaxLength = 0;
            this.sch4_6_o_a.Name = "sch4_6_o_a";
            this.sch4_6_o_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_o_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_o_a.TabIndex = 109;
            this.sch4_6_o_a.Tag = "sch4_6_o_a";
            this.sch4_6_o_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_o_a.TextChanged += new System.EventHandler(this.sch4_6_o_a_TextChanged);
            // 
            // sch4_6_m_r
            // 
            this.sch4_6_m_r.AcceptsReturn = true;
            this.sch4_6_m_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_m_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_m_r.Location = new System.Drawing.Point(432, 1220);
            this.sch4_6_m_r.MaxLength = 0;
            this.sch4_6_m_r.Name = "sch4_6_m_r";
            this.sch4_6_m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_m_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_m_r.TabIndex = 93;
            this.sch4_6_m_r.Tag = "sch4_6_m_r";
            this.sch4_6_m_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_m_r.TextChanged += new System.EventHandler(this.sch4_6_m_r_TextChanged);
            // 
            // sch4_6_o_r
            // 
            this.sch4_6_o_r.AcceptsReturn = true;
            this.sch4_6_o_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_o_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_o_r.Enabled = false;
            this.sch4_6_o_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_o_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_o_r.Location = new System.Drawing.Point(432, 1360);
            this.sch4_6_o_r.MaxLength = 0;
            this.sch4_6_o_r.Name = "sch4_6_o_r";
            this.sch4_6_o_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_o_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_o_r.TabIndex = 108;
            this.sch4_6_o_r.Tag = "sch4_6_o_r";
            this.sch4_6_o_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_o_r.TextChanged += new System.EventHandler(this.sch4_6_o_r_TextChanged);
            // 
            // sch4_6_k_diff
            // 
            this.sch4_6_k_diff.AcceptsReturn = true;
            this.sch4_6_k_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_k_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_k_diff.Enabled = false;
            this.sch4_6_k_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_k_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_k_diff.Location = new System.Drawing.Point(668, 1155);
            this.sch4_6_k_diff.MaxLength = 0;
            this.sch4_6_k_diff.Name = "sch4_6_k_diff";
            this.sch4_6_k_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_k_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_k_diff.TabIndex = 89;
            this.sch4_6_k_diff.Tag = "sch4_6_k_diff";
            this.sch4_6_k_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_l_diff
            // 
            this.sch4_6_l_diff.AcceptsReturn = true;
            this.sch4_6_l_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_l_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_l_diff.Enabled = false;
            this.sch4_6_l_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_l_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_l_diff.Location = new System.Drawing.Point(668, 1187);
            this.sch4_6_l_diff.MaxLength = 0;
            this.sch4_6_l_diff.Name = "sch4_6_l_diff";
            this.sch4_6_l_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_l_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_l_diff.TabIndex = 92;
            this.sch4_6_l_diff.Tag = "sch4_6_l_diff";
            this.sch4_6_l_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_b_diff
            // 
            this.sch4_6_b_diff.AcceptsReturn = true;
            this.sch4_6_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_b_diff.Enabled = false;
            this.sch4_6_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_b_diff.Location = new System.Drawing.Point(668, 906);
            this.sch4_6_b_diff.MaxLength = 0;
            this.sch4_6_b_diff.Name = "sch4_6_b_diff";
            this.sch4_6_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_b_diff.TabIndex = 62;
            this.sch4_6_b_diff.Tag = "sch4_6_b_diff";
            this.sch4_6_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_c_diff
            // 
            this.sch4_6_c_diff.AcceptsReturn = true;
            this.sch4_6_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_c_diff.Enabled = false;
            this.sch4_6_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_c_diff.Location = new System.Drawing.Point(668, 931);
            this.sch4_6_c_diff.MaxLength = 0;
            this.sch4_6_c_diff.Name = "sch4_6_c_diff";
            this.sch4_6_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_c_diff.TabIndex = 65;
            this.sch4_6_c_diff.Tag = "sch4_6_c_diff";
            this.sch4_6_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_d_diff
            // 
            this.sch4_6_d_diff.AcceptsReturn = true;
            this.sch4_6_d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_d_diff.Enabled = false;
            this.sch4_6_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_d_diff.Location = new System.Drawing.Point(668, 960);
            this.sch4_6_d_diff.MaxLength = 0;
            this.sch4_6_d_diff.Name = "sch4_6_d_diff";
            this.sch4_6_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_d_diff.TabIndex = 68;
            this.sch4_6_d_diff.Tag = "sch4_6_d_diff";
            this.sch4_6_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_e_diff
            // 
            this.sch4_6_e_diff.AcceptsReturn = true;
            this.sch4_6_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_e_diff.Enabled = false;
            this.sch4_6_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_e_diff.Location = new System.Drawing.Point(668, 987);
            this.sch4_6_e_diff.MaxLength = 0;
            this.sch4_6_e_diff.Name = "sch4_6_e_diff";
            this.sch4_6_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_e_diff.TabIndex = 71;
            this.sch4_6_e_diff.Tag = "sch4_6_e_diff";
            this.sch4_6_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_f_diff
            // 
            this.sch4_6_f_diff.AcceptsReturn = true;
            this.sch4_6_f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_f_diff.Enabled = false;
            this.sch4_6_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_f_diff.Location = new System.Drawing.Point(668, 1014);
            this.sch4_6_f_diff.MaxLength = 0;
            this.sch4_6_f_diff.Name = "sch4_6_f_diff";
            this.sch4_6_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_f_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_f_diff.TabIndex = 74;
            this.sch4_6_f_diff.Tag = "sch4_6_f_diff";
            this.sch4_6_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_h_diff
            // 
            this.sch4_6_h_diff.AcceptsReturn = true;
            this.sch4_6_h_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_h_diff.Enabled = false;
            this.sch4_6_h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_h_diff.Location = new System.Drawing.Point(668, 1066);
            this.sch4_6_h_diff.MaxLength = 0;
            this.sch4_6_h_diff.Name = "sch4_6_h_diff";
            this.sch4_6_h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_h_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_h_diff.TabIndex = 80;
            this.sch4_6_h_diff.Tag = "sch4_6_h_diff";
            this.sch4_6_h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_g_diff
            // 
            this.sch4_6_g_diff.AcceptsReturn = true;
            this.sch4_6_g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_g_diff.Enabled = false;
            this.sch4_6_g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_g_diff.Location = new System.Drawing.Point(668, 1039);
            this.sch4_6_g_diff.MaxLength = 0;
            this.sch4_6_g_diff.Name = "sch4_6_g_diff";
            this.sch4_6_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_g_diff.TabIndex = 77;
            this.sch4_6_g_diff.Tag = "sch4_6_g_diff";
            this.sch4_6_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_i_diff
            // 
            this.sch4_6_i_diff.AcceptsReturn = true;
            this.sch4_6_i_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_i_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_i_diff.Enabled = false;
            this.sch4_6_i_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_i_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_i_diff.Location = new System.Drawing.Point(668, 1094);
            this.sch4_6_i_diff.MaxLength = 0;
            this.sch4_6_i_diff.Name = "sch4_6_i_diff";
            this.sch4_6_i_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_i_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_i_diff.TabIndex = 83;
            this.sch4_6_i_diff.Tag = "sch4_6_i_diff";
            this.sch4_6_i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_j_diff
            // 
            this.sch4_6_j_diff.AcceptsReturn = true;
            this.sch4_6_j_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_j_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_j_diff.Enabled = false;
            this.sch4_6_j_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_j_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_j_diff.Location = new System.Drawing.Point(668, 1124);
            this.sch4_6_j_diff.MaxLength = 0;
            this.sch4_6_j_diff.Name = "sch4_6_j_diff";
            this.sch4_6_j_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_j_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_j_diff.TabIndex = 86;
            this.sch4_6_j_diff.Tag = "sch4_6_j_diff";
            this.sch4_6_j_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_a_diff
            // 
            this.sch4_6_a_diff.AcceptsReturn = true;
            this.sch4_6_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_a_diff.Enabled = false;
            this.sch4_6_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_a_diff.Location = new System.Drawing.Point(668, 877);
            this.sch4_6_a_diff.MaxLength = 0;
            this.sch4_6_a_diff.Name = "sch4_6_a_diff";
            this.sch4_6_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_a_diff.TabIndex = 59;
            this.sch4_6_a_diff.Tag = "sch4_6_a_diff";
            this.sch4_6_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_6_k_a
            // 
            this.sch4_6_k_a.AcceptsReturn = true;
            this.sch4_6_k_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_k_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_k_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_k_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_k_a.Location = new System.Drawing.Point(551, 1155);
            this.sch4_6_k_a.MaxLength = 0;
            this.sch4_6_k_a.Name = "sch4_6_k_a";
            this.sch4_6_k_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_k_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_k_a.TabIndex = 88;
            this.sch4_6_k_a.Tag = "sch4_6_k_a";
            this.sch4_6_k_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_k_a.TextChanged += new System.EventHandler(this.sch4_6_k_a_TextChanged);
            // 
            // sch4_6_l_a
            // 
            this.sch4_6_l_a.AcceptsReturn = true;
            this.sch4_6_l_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_l_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_l_a.Location = new System.Drawing.Point(552, 1187);
            this.sch4_6_l_a.MaxLength = 0;
            this.sch4_6_l_a.Name = "sch4_6_l_a";
            this.sch4_6_l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_l_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_l_a.TabIndex = 91;
            this.sch4_6_l_a.Tag = "sch4_6_l_a";
            this.sch4_6_l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_l_a.TextChanged += new System.EventHandler(this.sch4_6_l_a_TextChanged);
            // 
            // sch4_6_b_a
            // 
            this.sch4_6_b_a.AcceptsReturn = true;
            this.sch4_6_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_b_a.Location = new System.Drawing.Point(551, 906);
            this.sch4_6_b_a.MaxLength = 0;
            this.sch4_6_b_a.Name = "sch4_6_b_a";
            this.sch4_6_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_b_a.TabIndex = 61;
            this.sch4_6_b_a.Tag = "sch4_6_b_a";
            this.sch4_6_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_b_a.TextChanged += new System.EventHandler(this.sch4_6_b_a_TextChanged);
            // 
            // sch4_6_c_a
            // 
            this.sch4_6_c_a.AcceptsReturn = true;
            this.sch4_6_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_c_a.Enabled = false;
            this.sch4_6_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_c_a.Location = new System.Drawing.Point(551, 931);
            this.sch4_6_c_a.MaxLength = 0;
            this.sch4_6_c_a.Name = "sch4_6_c_a";
            this.sch4_6_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_c_a.TabIndex = 64;
            this.sch4_6_c_a.Tag = "sch4_6_c_a";
            this.sch4_6_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_c_a.TextChanged += new System.EventHandler(this.sch4_6_c_a_TextChanged);
            // 
            // sch4_6_d_a
            // 
            this.sch4_6_d_a.AcceptsReturn = true;
            this.sch4_6_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_d_a.Location = new System.Drawing.Point(552, 960);
            this.sch4_6_d_a.MaxLength = 0;
            this.sch4_6_d_a.Name = "sch4_6_d_a";
            this.sch4_6_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_d_a.TabIndex = 67;
            this.sch4_6_d_a.Tag = "sch4_6_d_a";
            this.sch4_6_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_d_a.TextChanged += new System.EventHandler(this.sch4_6_d_a_TextChanged);
            // 
            // sch4_6_e_a
            // 
            this.sch4_6_e_a.AcceptsReturn = true;
            this.sch4_6_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_e_a.Location = new System.Drawing.Point(551, 987);
            this.sch4_6_e_a.MaxLength = 0;
            this.sch4_6_e_a.Name = "sch4_6_e_a";
            this.sch4_6_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_e_a.TabIndex = 70;
            this.sch4_6_e_a.Tag = "sch4_6_e_a";
            this.sch4_6_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_e_a.TextChanged += new System.EventHandler(this.sch4_6_e_a_TextChanged);
            // 
            // sch4_6_f_a
            // 
            this.sch4_6_f_a.AcceptsReturn = true;
            this.sch4_6_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_f_a.Location = new System.Drawing.Point(552, 1014);
            this.sch4_6_f_a.MaxLength = 0;
            this.sch4_6_f_a.Name = "sch4_6_f_a";
            this.sch4_6_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_6_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_6_f_a.TabIndex = 73;
            this.sch4_6_f_a.Tag = "sch4_6_f_a";
            this.sch4_6_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_6_f_a.TextChanged += new System.EventHandler(this.sch4_6_f_a_TextChanged);
            // 
            // sch4_6_h_a
            // 
            this.sch4_6_h_a.AcceptsReturn = true;
            this.sch4_6_h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_6_h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_6_h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_6_h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_6_h_a.Location = new System.Drawing.Point(551, 1066);
        }
    }
}
