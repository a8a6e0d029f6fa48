using System;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmSch3 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart4()
        {
            //
            //sch3_1n_r
            //
            this.sch3_1n_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1n_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1n_r.Location = new System.Drawing.Point(440, 630);
            this.sch3_1n_r.MaxLength = 0;
            this.sch3_1n_r.Name = "sch3_1n_r";
            this.sch3_1n_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1n_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1n_r.TabIndex = 39;
            this.sch3_1n_r.Tag = "sch3_1n_r";
            this.sch3_1n_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1n_r.TextChanged += new System.EventHandler(this.sch3_1n_r_TextChanged);
            //
            //sch3_1o_diff
            //
            this.sch3_1o_diff.AcceptsReturn = true;
            this.sch3_1o_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1o_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1o_diff.Enabled = false;
            this.sch3_1o_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1o_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1o_diff.Location = new System.Drawing.Point(668, 660);
            this.sch3_1o_diff.MaxLength = 0;
            this.sch3_1o_diff.Name = "sch3_1o_diff";
            this.sch3_1o_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1o_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1o_diff.TabIndex = 44;
            this.sch3_1o_diff.Tag = "sch3_1o_diff";
            this.sch3_1o_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1p_diff
            //
            this.sch3_1p_diff.AcceptsReturn = true;
            this.sch3_1p_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1p_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1p_diff.Enabled = false;
            this.sch3_1p_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1p_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1p_diff.Location = new System.Drawing.Point(668, 687);
            this.sch3_1p_diff.MaxLength = 0;
            this.sch3_1p_diff.Name = "sch3_1p_diff";
            this.sch3_1p_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1p_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1p_diff.TabIndex = 47;
            this.sch3_1p_diff.Tag = "sch3_1p_diff";
            this.sch3_1p_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1q_diff
            //
            this.sch3_1q_diff.AcceptsReturn = true;
            this.sch3_1q_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1q_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1q_diff.Enabled = false;
            this.sch3_1q_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1q_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1q_diff.Location = new System.Drawing.Point(668, 715);
            this.sch3_1q_diff.MaxLength = 0;
            this.sch3_1q_diff.Name = "sch3_1q_diff";
            this.sch3_1q_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1q_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1q_diff.TabIndex = 50;
            this.sch3_1q_diff.Tag = "sch3_1q_diff";
            this.sch3_1q_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1s_diff
            //
            this.sch3_1s_diff.AcceptsReturn = true;
            this.sch3_1s_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1s_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1s_diff.Enabled = false;
            this.sch3_1s_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1s_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1s_diff.Location = new System.Drawing.Point(668, 874);
            this.sch3_1s_diff.MaxLength = 0;
            this.sch3_1s_diff.Name = "sch3_1s_diff";
            this.sch3_1s_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1s_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1s_diff.TabIndex = 66;
            this.sch3_1s_diff.Tag = "sch3_1s_diff";
            this.sch3_1s_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1r_1_diff
            //
            this.sch3_1r_1_diff.AcceptsReturn = true;
            this.sch3_1r_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1r_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1r_1_diff.Enabled = false;
            this.sch3_1r_1_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1r_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1r_1_diff.Location = new System.Drawing.Point(668, 760);
            this.sch3_1r_1_diff.MaxLength = 0;
            this.sch3_1r_1_diff.Name = "sch3_1r_1_diff";
            this.sch3_1r_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1r_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1r_1_diff.TabIndex = 53;
            this.sch3_1r_1_diff.Tag = "sch3_1r_1_diff";
            this.sch3_1r_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1o_a
            //
            this.sch3_1o_a.AcceptsReturn = true;
            this.sch3_1o_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1o_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1o_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1o_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1o_a.Location = new System.Drawing.Point(556, 660);
            this.sch3_1o_a.MaxLength = 0;
            this.sch3_1o_a.Name = "sch3_1o_a";
            this.sch3_1o_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1o_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1o_a.TabIndex = 43;
            this.sch3_1o_a.Tag = "sch3_1o_a";
            this.sch3_1o_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1o_a.TextChanged += new System.EventHandler(this.sch3_1o_a_TextChanged);
            //
            //sch3_1p_a
            //
            this.sch3_1p_a.AcceptsReturn = true;
            this.sch3_1p_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1p_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1p_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1p_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1p_a.Location = new System.Drawing.Point(556, 687);
            this.sch3_1p_a.MaxLength = 0;
            this.sch3_1p_a.Name = "sch3_1p_a";
            this.sch3_1p_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1p_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1p_a.TabIndex = 46;
            this.sch3_1p_a.Tag = "sch3_1p_a";
            this.sch3_1p_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1p_a.TextChanged += new System.EventHandler(this.sch3_1p_a_TextChanged);
            //
            //sch3_1q_a
            //
            this.sch3_1q_a.AcceptsReturn = true;
            this.sch3_1q_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1q_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1q_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1q_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1q_a.Location = new System.Drawing.Point(556, 712);
            this.sch3_1q_a.MaxLength = 0;
            this.sch3_1q_a.Name = "sch3_1q_a";
            this.sch3_1q_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1q_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1q_a.TabIndex = 49;
            this.sch3_1q_a.Tag = "sch3_1q_a";
            this.sch3_1q_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1q_a.TextChanged += new System.EventHandler(this.sch3_1q_a_TextChanged);
            //
            //sch3_1s_a
            //
            this.sch3_1s_a.AcceptsReturn = true;
            this.sch3_1s_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1s_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1s_a.Enabled = false;
            this.sch3_1s_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1s_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1s_a.Location = new System.Drawing.Point(556, 874);
            this.sch3_1s_a.MaxLength = 0;
            this.sch3_1s_a.Name = "sch3_1s_a";
            this.sch3_1s_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1s_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1s_a.TabIndex = 65;
            this.sch3_1s_a.Tag = "sch3_1s_a";
            this.sch3_1s_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1s_a.TextChanged += new System.EventHandler(this.sch3_1s_a_TextChanged);
            //
            //sch3_1r_1_a
            //
            this.sch3_1r_1_a.AcceptsReturn = true;
            this.sch3_1r_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1r_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1r_1_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1r_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1r_1_a.Location = new System.Drawing.Point(556, 760);
            this.sch3_1r_1_a.MaxLength = 0;
            this.sch3_1r_1_a.Name = "sch3_1r_1_a";
            this.sch3_1r_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1r_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1r_1_a.TabIndex = 52;
            this.sch3_1r_1_a.Tag = "sch3_1r_1_a";
            this.sch3_1r_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1r_1_a.TextChanged += new System.EventHandler(this.sch3_1r_1_a_TextChanged);
            //
            //sch3_1r_1_r
            //
            this.sch3_1r_1_r.AcceptsReturn = true;
            this.sch3_1r_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1r_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1r_1_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1r_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1r_1_r.Location = new System.Drawing.Point(440, 760);
            this.sch3_1r_1_r.MaxLength = 0;
            this.sch3_1r_1_r.Name = "sch3_1r_1_r";
            this.sch3_1r_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1r_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1r_1_r.TabIndex = 51;
            this.sch3_1r_1_r.Tag = "sch3_1r_1_r";
            this.sch3_1r_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1r_1_r.TextChanged += new System.EventHandler(this.sch3_1r_1_r_TextChanged);
            //
            //sch3_1s_r
            //
            this.sch3_1s_r.AcceptsReturn = true;
            this.sch3_1s_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1s_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1s_r.Enabled = false;
            this.sch3_1s_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1s_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1s_r.Location = new System.Drawing.Point(440, 874);
            this.sch3_1s_r.MaxLength = 0;
            this.sch3_1s_r.Name = "sch3_1s_r";
            this.sch3_1s_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1s_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1s_r.TabIndex = 64;
            this.sch3_1s_r.Tag = "sch3_1s_r";
            this.sch3_1s_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1s_r.TextChanged += new System.EventHandler(this.sch3_1s_r_TextChanged);
            //
            //sch3_1q_r
            //
            this.sch3_1q_r.AcceptsReturn = true;
            this.sch3_1q_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1q_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1q_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1q_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1q_r.Location = new System.Drawing.Point(440, 715);
            this.sch3_1q_r.MaxLength = 0;
            this.sch3_1q_r.Name = "sch3_1q_r";
            this.sch3_1q_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1q_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1q_r.TabIndex = 48;
            this.sch3_1q_r.Tag = "sch3_1q_r";
            this.sch3_1q_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1q_r.TextChanged += new System.EventHandler(this.sch3_1q_r_TextChanged);
            //
            //sch3_1p_r
            //
            this.sch3_1p_r.AcceptsReturn = true;
            this.sch3_1p_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1p_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1p_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1p_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1p_r.Location = new System.Drawing.Point(440, 687);
            this.sch3_1p_r.MaxLength = 0;
            this.sch3_1p_r.Name = "sch3_1p_r";
            this.sch3_1p_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1p_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1p_r.TabIndex = 45;
            this.sch3_1p_r.Tag = "sch3_1p_r";
            this.sch3_1p_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1p_r.TextChanged += new System.EventHandler(this.sch3_1p_r_TextChanged);
            //
            //sch3_1o_r
            //
            this.sch3_1o_r.AcceptsReturn = true;
            this.sch3_1o_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1o_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1o_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1o_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1o_r.Location = new System.Drawing.Point(440, 660);
            this.sch3_1o_r.MaxLength = 0;
            this.sch3_1o_r.Name = "sch3_1o_r";
            this.sch3_1o_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1o_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1o_r.TabIndex = 42;
            this.sch3_1o_r.Tag = "sch3_1o_r";
            this.sch3_1o_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1o_r.TextChanged += new System.EventHandler(this.sch3_1o_r_TextChanged);
            //
            //sch3_1a_r
            //
            this.sch3_1a_r.AcceptsReturn = true;
            this.sch3_1a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1a_r.Location = new System.Drawing.Point(440, 106);
            this.sch3_1a_r.MaxLength = 0;
            this.sch3_1a_r.Name = "sch3_1a_r";
            this.sch3_1a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1a_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1a_r.TabIndex = 0;
            this.sch3_1a_r.Tag = "sch3_1a_r";
            this.sch3_1a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1a_r.TextChanged += new System.EventHandler(this.sch3_1a_r_TextChanged);
            //
            //sch3_1a_a
            //
            this.sch3_1a_a.AcceptsReturn = true;
            this.sch3_1a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1a_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1a_a.Location = new System.Drawing.Point(556, 106);
            this.sch3_1a_a.MaxLength = 0;
            this.sch3_1a_a.Name = "sch3_1a_a";
            this.sch3_1a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1a_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1a_a.TabIndex = 1;
            this.sch3_1a_a.Tag = "sch3_1a_a";
            this.sch3_1a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1a_a.TextChanged += new System.EventHandler(this.sch3_1a_a_TextChanged);
            //
            //sch3_1m_diff
            //
            this.sch3_1m_diff.AcceptsReturn = true;
            this.sch3_1m_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1m_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1m_diff.Enabled = false;
            this.sch3_1m_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1m_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1m_diff.Location = new System.Drawing.Point(668, 597);
            this.sch3_1m_diff.MaxLength = 0;
            this.sch3_1m_diff.Name = "sch3_1m_diff";
            this.sch3_1m_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1m_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1m_diff.TabIndex = 38;
            this.sch3_1m_diff.Tag = "sch3_1m_diff";
            this.sch3_1m_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1j_a
            //
            this.sch3_1j_a.AcceptsReturn = true;
            this.sch3_1j_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1j_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1j_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1j_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1j_a.Location = new System.Drawing.Point(556, 480);
            this.sch3_1j_a.MaxLength = 0;
            this.sch3_1j_a.Name = "sch3_1j_a";
            this.sch3_1j_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1j_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1j_a.TabIndex = 28;
            this.sch3_1j_a.Tag = "sch3_1j_a";
            this.sch3_1j_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1j_a.TextChanged += new System.EventHandler(this.sch3_1j_a_TextChanged);
            //
            //sch3_1f_a
            //
            this.sch3_1f_a.AcceptsReturn = true;
            this.sch3_1f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1f_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1f_a.Location = new System.Drawing.Point(556, 306);
            this.sch3_1f_a.MaxLength = 0;
            this.sch3_1f_a.Name = "sch3_1f_a";
            this.sch3_1f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1f_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1f_a.TabIndex = 16;
            this.sch3_1f_a.Tag = "sch3_1f_a";
            this.sch3_1f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1f_a.TextChanged += new System.EventHandler(this.sch3_1f_a_TextChanged);
            //
            //sch3_1e_a
            //
            this.sch3_1e_a.AcceptsReturn = true;
            this.sch3_1e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1e_a.Enabled = false;
            this.sch3_1e_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1e_a.Location = new System.Drawing.Point(556, 258);
            this.sch3_1e_a.MaxLength = 0;
            this.sch3_1e_a.Name = "sch3_1e_a";
            this.sch3_1e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1e_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1e_a.TabIndex = 13;
            this.sch3_1e_a.Tag = "sch3_1e_a";
            this.sch3_1e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1e_a.TextChanged += new System.EventHandler(this.sch3_1e_a_TextChanged);
            //
            //sch3_1d_a
            //
            this.sch3_1d_a.AcceptsReturn = true;
            this.sch3_1d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1d_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1d_a.Location = new System.Drawing.Point(556, 223);
            this.sch3_1d_a.MaxLength = 0;
            this.sch3_1d_a.Name = "sch3_1d_a";
            this.sch3_1d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1d_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1d_a.TabIndex = 10;
            this.sch3_1d_a.Tag = "sch3_1d_a";
            this.sch3_1d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1d_a.TextChanged += new System.EventHandler(this.sch3_1d_a_TextChanged);
            //
            //sch3_1c_a
            //
            this.sch3_1c_a.AcceptsReturn = true;
            this.sch3_1c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1c_a.Enabled = false;
            this.sch3_1c_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1c_a.Location = new System.Drawing.Point(556, 191);
            this.sch3_1c_a.MaxLength = 0;
            this.sch3_1c_a.Name = "sch3_1c_a";
            this.sch3_1c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1c_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1c_a.TabIndex = 7;
            this.sch3_1c_a.Tag = "sch3_1c_a";
            this.sch3_1c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1c_a.TextChanged += new System.EventHandler(this.sch3_1c_a_TextChanged);
            //
            //sch3_1b_a
            //
            this.sch3_1b_a.AcceptsReturn = true;
            this.sch3_1b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1b_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1b_a.Location = new System.Drawing.Point(556, 150);
            this.sch3_1b_a.MaxLength = 0;
            this.sch3_1b_a.Name = "sch3_1b_a";
            this.sch3_1b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1b_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1b_a.TabIndex = 4;
            this.sch3_1b_a.Tag = "sch3_1b_a";
            this.sch3_1b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1b_a.TextChanged += new System.EventHandler(this.sch3_1b_a_TextChanged);
            //
            //sch3_1k_a
            //
            this.sch3_1k_a.AcceptsReturn = true;
            this.sch3_1k_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1k_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1k_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1k_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1k_a.Location = new System.Drawing.Point(556, 514);
            this.sch3_1k_a.MaxLength = 0;
            this.sch3_1k_a.Name = "sch3_1k_a";
            this.sch3_1k_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1k_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1k_a.TabIndex = 31;
            this.sch3_1k_a.Tag = "sch3_1k_a";
            this.sch3_1k_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1k_a.TextChanged += new System.EventHandler(this.sch3_1k_a_TextChanged);
            //
            //sch3_1i_a
            //
            this.sch3_1i_a.AcceptsReturn = true;
            this.sch3_1i_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1i_a.Enabled = false;
            this.sch3_1i_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1i_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1i_a.Location = new System.Drawing.Point(556, 434);
            this.sch3_1i_a.MaxLength = 0;
            this.sch3_1i_a.Name = "sch3_1i_a";
            this.sch3_1i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1i_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1i_a.TabIndex = 25;
            this.sch3_1i_a.Tag = "sch3_1i_a";
            this.sch3_1i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1i_a.TextChanged += new System.EventHandler(this.sch3_1i_a_TextChanged);
            //
            //sch3_1g_diff
            //
            this.sch3_1g_diff.AcceptsReturn = true;
            this.sch3_1g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1g_diff.Enabled = false;
            this.sch3_1g_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1g_diff.Location = new System.Drawing.Point(668, 350);
            this.sch3_1g_diff.MaxLength = 0;
            this.sch3_1g_diff.Name = "sch3_1g_diff";
            this.sch3_1g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch3_1g_diff.TabIndex = 20;
            this.sch3_1g_diff.Tag = "sch3_1g_diff";
            this.sch3_1g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch3_1h_a
            //
            this.sch3_1h_a.AcceptsReturn = true;
            this.sch3_1h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1h_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1h_a.Location = new System.Drawing.Point(556, 387);
            this.sch3_1h_a.MaxLength = 0;
            this.sch3_1h_a.Name = "sch3_1h_a";
            this.sch3_1h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1h_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1h_a.TabIndex = 22;
            this.sch3_1h_a.Tag = "sch3_1h_a";
            this.sch3_1h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1h_a.TextChanged += new System.EventHandler(this.sch3_1h_a_TextChanged);
            //
            //sch3_1m_a
            //
            this.sch3_1m_a.AcceptsReturn = true;
            this.sch3_1m_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1m_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1m_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1m_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1m_a.Location = new System.Drawing.Point(556, 597);
            this.sch3_1m_a.MaxLength = 0;
            this.sch3_1m_a.Name = "sch3_1m_a";
            this.sch3_1m_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1m_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1m_a.TabIndex = 37;
            this.sch3_1m_a.Tag = "sch3_1m_a";
            this.sch3_1m_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1m_a.TextChanged += new System.EventHandler(this.sch3_1m_a_TextChanged);
            //
            //sch3_1l_a
            //
            this.sch3_1l_a.AcceptsReturn = true;
            this.sch3_1l_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1l_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1l_a.Location = new System.Drawing.Point(556, 555);
            this.sch3_1l_a.MaxLength = 0;
            this.sch3_1l_a.Name = "sch3_1l_a";
            this.sch3_1l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1l_a.Size = new System.Drawing.Size(92, 20);
            this.sch3_1l_a.TabIndex = 34;
            this.sch3_1l_a.Tag = "sch3_1l_a";
            this.sch3_1l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1l_a.TextChanged += new System.EventHandler(this.sch3_1l_a_TextChanged);
            //
            //sch3_1j_r
            //
            this.sch3_1j_r.AcceptsReturn = true;
            this.sch3_1j_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1j_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1j_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1j_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1j_r.Location = new System.Drawing.Point(440, 480);
            this.sch3_1j_r.MaxLength = 0;
            this.sch3_1j_r.Name = "sch3_1j_r";
            this.sch3_1j_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1j_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1j_r.TabIndex = 27;
            this.sch3_1j_r.Tag = "sch3_1j_r";
            this.sch3_1j_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1j_r.TextChanged += new System.EventHandler(this.sch3_1j_r_TextChanged);
            //
            //sch3_1f_r
            //
            this.sch3_1f_r.AcceptsReturn = true;
            this.sch3_1f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1f_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1f_r.Location = new System.Drawing.Point(440, 306);
            this.sch3_1f_r.MaxLength = 0;
            this.sch3_1f_r.Name = "sch3_1f_r";
            this.sch3_1f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1f_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1f_r.TabIndex = 15;
            this.sch3_1f_r.Tag = "sch3_1f_r";
            this.sch3_1f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1f_r.TextChanged += new System.EventHandler(this.sch3_1f_r_TextChanged);
            //
            //sch3_1e_r
            //
            this.sch3_1e_r.AcceptsReturn = true;
            this.sch3_1e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1e_r.Enabled = false;
            this.sch3_1e_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1e_r.Location = new System.Drawing.Point(440, 258);
            this.sch3_1e_r.MaxLength = 0;
            this.sch3_1e_r.Name = "sch3_1e_r";
            this.sch3_1e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1e_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1e_r.TabIndex = 12;
            this.sch3_1e_r.Tag = "sch3_1e_r";
            this.sch3_1e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1e_r.TextChanged += new System.EventHandler(this.sch3_1e_r_TextChanged);
            //
            //sch3_1d_r
            //
            this.sch3_1d_r.AcceptsReturn = true;
            this.sch3_1d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1d_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1d_r.Location = new System.Drawing.Point(440, 223);
            this.sch3_1d_r.MaxLength = 0;
            this.sch3_1d_r.Name = "sch3_1d_r";
            this.sch3_1d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1d_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1d_r.TabIndex = 9;
            this.sch3_1d_r.Tag = "sch3_1d_r";
            this.sch3_1d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1d_r.TextChanged += new System.EventHandler(this.sch3_1d_r_TextChanged);
            //
            //sch3_1c_r
            //
            this.sch3_1c_r.AcceptsReturn = true;
            this.sch3_1c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1c_r.Enabled = false;
            this.sch3_1c_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1c_r.Location = new System.Drawing.Point(440, 191);
            this.sch3_1c_r.MaxLength = 0;
            this.sch3_1c_r.Name = "sch3_1c_r";
            this.sch3_1c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1c_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1c_r.TabIndex = 6;
            this.sch3_1c_r.Tag = "sch3_1c_r";
            this.sch3_1c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1c_r.TextChanged += new System.EventHandler(this.sch3_1c_r_TextChanged);
            //
            //sch3_1b_r
            //
            this.sch3_1b_r.AcceptsReturn = true;
            this.sch3_1b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1b_r.Location = new System.Drawing.Point(440, 150);
            this.sch3_1b_r.MaxLength = 0;
            this.sch3_1b_r.Name = "sch3_1b_r";
            this.sch3_1b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1b_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1b_r.TabIndex = 3;
            this.sch3_1b_r.Tag = "sch3_1b_r";
            this.sch3_1b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1b_r.TextChanged += new System.EventHandler(this.sch3_1b_r_TextChanged);
            //
            //sch3_1k_r
            //
            this.sch3_1k_r.AcceptsReturn = true;
            this.sch3_1k_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1k_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1k_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1k_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1k_r.Location = new System.Drawing.Point(440, 512);
            this.sch3_1k_r.MaxLength = 0;
            this.sch3_1k_r.Name = "sch3_1k_r";
            this.sch3_1k_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1k_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1k_r.TabIndex = 30;
            this.sch3_1k_r.Tag = "sch3_1k_r";
            this.sch3_1k_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1k_r.TextChanged += new System.EventHandler(this.sch3_1k_r_TextChanged);
            //
            //sch3_1i_r
            //
            this.sch3_1i_r.AcceptsReturn = true;
            this.sch3_1i_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1i_r.Enabled = false;
            this.sch3_1i_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1i_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1i_r.Location = new System.Drawing.Point(440, 434);
            this.sch3_1i_r.MaxLength = 0;
            this.sch3_1i_r.Name = "sch3_1i_r";
            this.sch3_1i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1i_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1i_r.TabIndex = 24;
            this.sch3_1i_r.Tag = "sch3_1i_r";
            this.sch3_1i_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1i_r.TextChanged += new System.EventHandler(this.sch3_1i_r_TextChanged);
            //
            //sch3_1g_r
            //
            this.sch3_1g_r.AcceptsReturn = true;
            this.sch3_1g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1g_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1g_r.Location = new System.Drawing.Point(440, 350);
            this.sch3_1g_r.MaxLength = 0;
            this.sch3_1g_r.Name = "sch3_1g_r";
            this.sch3_1g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1g_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1g_r.TabIndex = 18;
            this.sch3_1g_r.Tag = "sch3_1g_r";
            this.sch3_1g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1g_r.TextChanged += new System.EventHandler(this.sch3_1g_r_TextChanged);
            //
            //sch3_1h_r
            //
            this.sch3_1h_r.AcceptsReturn = true;
            this.sch3_1h_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1h_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1h_r.Location = new System.Drawing.Point(440, 387);
            this.sch3_1h_r.MaxLength = 0;
            this.sch3_1h_r.Name = "sch3_1h_r";
            this.sch3_1h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1h_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1h_r.TabIndex = 21;
            this.sch3_1h_r.Tag = "sch3_1h_r";
            this.sch3_1h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1h_r.TextChanged += new System.EventHandler(this.sch3_1h_r_TextChanged);
            //
            //sch3_1l_r
            //
            this.sch3_1l_r.AcceptsReturn = true;
            this.sch3_1l_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1l_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1l_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1l_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1l_r.Location = new System.Drawing.Point(440, 555);
            this.sch3_1l_r.MaxLength = 0;
            this.sch3_1l_r.Name = "sch3_1l_r";
            this.sch3_1l_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1l_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1l_r.TabIndex = 33;
            this.sch3_1l_r.Tag = "sch3_1l_r";
            this.sch3_1l_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1l_r.TextChanged += new System.EventHandler(this.sch3_1l_r_TextChanged);
            //
            //sch3_1m_r
            //
            this.sch3_1m_r.AcceptsReturn = true;
            this.sch3_1m_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_1m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_1m_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_1m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_1m_r.Location = new System.Drawing.Point(440, 597);
            this.sch3_1m_r.MaxLength = 0;
            this.sch3_1m_r.Name = "sch3_1m_r";
            this.sch3_1m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch3_1m_r.Size = new System.Drawing.Size(92, 20);
            this.sch3_1m_r.TabIndex = 36;
            this.sch3_1m_r.Tag = "sch3_1m_r";
            this.sch3_1m_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch3_1m_r.TextChanged += new System.EventHandler(this.sch3_1m_r_TextChanged);
            //
            //sch3_9ac_diff
            //
            this.sch3_9ac_diff.AcceptsReturn = true;
            this.sch3_9ac_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ac_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ac_diff.Enabled = false;
            this.sch3_9ac_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ad_diff
            //
            this.sch3_9ad_diff.AcceptsReturn = true;
            this.sch3_9ad_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_diff.Enabled = false;
            this.sch3_9ad_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ab_diff
            //
            this.sch3_9ab_diff.AcceptsReturn = true;
            this.sch3_9ab_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_diff.Enabled = false;
            this.sch3_9ab_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ad_r
            //
            this.sch3_9ad_r.AcceptsReturn = true;
            this.sch3_9ad_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ab_r
            //
            this.sch3_9ab_r.AcceptsReturn = true;
            this.sch3_9ab_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9aa_diff
            //
            this.sch3_9aa_diff.AcceptsReturn = true;
            this.sch3_9aa_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_diff.Enabled = false;
            this.sch3_9aa_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ac_a
            //
            this.sch3_9ac_a.AcceptsReturn = true;
            this.sch3_9ac_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ac_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ac_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ab_a
            //
            this.sch3_9ab_a.AcceptsReturn = true;
            this.sch3_9ab_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ab_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ab_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ad_a
            //
            this.sch3_9ad_a.AcceptsReturn = true;
            this.sch3_9ad_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ad_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ad_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9aa_r
            //
            this.sch3_9aa_r.AcceptsReturn = true;
            this.sch3_9aa_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_r.Enabled = false;
            this.sch3_9aa_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9af_a
            //
            this.sch3_9af_a.AcceptsReturn = true;
            this.sch3_9af_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9af_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9af_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9aa_a
            //
            this.sch3_9aa_a.AcceptsReturn = true;
            this.sch3_9aa_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9aa_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9aa_a.Enabled = false;
            this.sch3_9aa_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ac_r
            //
            this.sch3_9ac_r.AcceptsReturn = true;
            this.sch3_9ac_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ac_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ac_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_8dt_diff
            //
            this.sch3_8dt_diff.AcceptsReturn = true;
            this.sch3_8dt_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dt_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dt_diff.Enabled = false;
            this.sch3_8dt_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_8dp_a
            //
            this.sch3_8dp_a.AcceptsReturn = true;
            this.sch3_8dp_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dp_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dp_a.Enabled = false;
            this.sch3_8dp_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ae_a
            //
            this.sch3_9ae_a.AcceptsReturn = true;
            this.sch3_9ae_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ae_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ae_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9af_r
            //
            this.sch3_9af_r.AcceptsReturn = true;
            this.sch3_9af_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9af_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9af_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_8dt_a
            //
            this.sch3_8dt_a.AcceptsReturn = true;
            this.sch3_8dt_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_8dt_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_8dt_a.Enabled = false;
            this.sch3_8dt_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            //sch3_9ae_r
            //
            this.sch3_9ae_r.AcceptsReturn = true;
            this.sch3_9ae_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch3_9ae_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch3_9ae_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sch3_9ae_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch3_9ae_r.Location = new System.Drawing.Point(360, 3128);
            this.sch3_9ae_r.MaxLength = 0;
            this.sch3_9ae_r.Name = "sch3_9ae_r";
        }
    }
}
