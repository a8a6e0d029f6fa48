/*
 * Lays out rows of paired right-aligned input boxes, each followed by a disabled read-only third
 * box.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmPart1New13 : Form, Interfaces.Itest
    {
        /// <summary>
        /// Both input boxes in a row share one TextChanged handler.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.part1_tb2_vi_d4_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_d4_a.Location = new System.Drawing.Point(466, 2555);
            this.part1_tb2_vi_d4_a.MaxLength = 12;
            this.part1_tb2_vi_d4_a.Name = "part1_tb2_vi_d4_a";
            this.part1_tb2_vi_d4_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_d4_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_d4_a.TabIndex = 755;
            this.part1_tb2_vi_d4_a.Tag = "part1_tb2_vi_d4_a";
            this.part1_tb2_vi_d4_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_d4_a.TextChanged += new System.EventHandler(this.part1_tb2_vi_d4_r_TextChanged);
            this.part1_tb2_vi_d4_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_vi_d4_r
            // 
            this.part1_tb2_vi_d4_r.AcceptsReturn = true;
            this.part1_tb2_vi_d4_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_d4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_d4_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_d4_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_d4_r.Location = new System.Drawing.Point(349, 2555);
            this.part1_tb2_vi_d4_r.MaxLength = 12;
            this.part1_tb2_vi_d4_r.Name = "part1_tb2_vi_d4_r";
            this.part1_tb2_vi_d4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_d4_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_d4_r.TabIndex = 754;
            this.part1_tb2_vi_d4_r.Tag = "part1_tb2_vi_d4_r";
            this.part1_tb2_vi_d4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_d4_r.TextChanged += new System.EventHandler(this.part1_tb2_vi_d4_r_TextChanged);
            this.part1_tb2_vi_d4_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_vii_diff
            // 
            this.part1_tb2_vii_diff.AcceptsReturn = true;
            this.part1_tb2_vii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vii_diff.Enabled = false;
            this.part1_tb2_vii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vii_diff.Location = new System.Drawing.Point(578, 2581);
            this.part1_tb2_vii_diff.MaxLength = 12;
            this.part1_tb2_vii_diff.Name = "part1_tb2_vii_diff";
            this.part1_tb2_vii_diff.ReadOnly = true;
            this.part1_tb2_vii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_vii_diff.TabIndex = 759;
            this.part1_tb2_vii_diff.Tag = "part1_tb2_vii_diff";
            this.part1_tb2_vii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vii_a
            // 
            this.part1_tb2_vii_a.AcceptsReturn = true;
            this.part1_tb2_vii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vii_a.Enabled = false;
            this.part1_tb2_vii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vii_a.Location = new System.Drawing.Point(466, 2581);
            this.part1_tb2_vii_a.MaxLength = 12;
            this.part1_tb2_vii_a.Name = "part1_tb2_vii_a";
            this.part1_tb2_vii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vii_a.TabIndex = 758;
            this.part1_tb2_vii_a.Tag = "part1_tb2_vii_a";
            this.part1_tb2_vii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vii_a.TextChanged += new System.EventHandler(this.part1_tb2_vii_r_TextChanged);
            // 
            // part1_tb2_vii_r
            // 
            this.part1_tb2_vii_r.AcceptsReturn = true;
            this.part1_tb2_vii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vii_r.Enabled = false;
            this.part1_tb2_vii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vii_r.Location = new System.Drawing.Point(349, 2581);
            this.part1_tb2_vii_r.MaxLength = 12;
            this.part1_tb2_vii_r.Name = "part1_tb2_vii_r";
            this.part1_tb2_vii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vii_r.TabIndex = 757;
            this.part1_tb2_vii_r.Tag = "part1_tb2_vii_r";
            this.part1_tb2_vii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vii_r.TextChanged += new System.EventHandler(this.part1_tb2_vii_r_TextChanged);
            // 
            // part1_tb2_viii_4_diff
            // 
            this.part1_tb2_viii_4_diff.AcceptsReturn = true;
            this.part1_tb2_viii_4_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_4_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_4_diff.Enabled = false;
            this.part1_tb2_viii_4_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_4_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_4_diff.Location = new System.Drawing.Point(578, 2673);
            this.part1_tb2_viii_4_diff.MaxLength = 12;
            this.part1_tb2_viii_4_diff.Name = "part1_tb2_viii_4_diff";
            this.part1_tb2_viii_4_diff.ReadOnly = true;
            this.part1_tb2_viii_4_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_4_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_viii_4_diff.TabIndex = 772;
            this.part1_tb2_viii_4_diff.Tag = "part1_tb2_viii_4_diff";
            this.part1_tb2_viii_4_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_viii_4_a
            // 
            this.part1_tb2_viii_4_a.AcceptsReturn = true;
            this.part1_tb2_viii_4_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_4_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_4_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_4_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_4_a.Location = new System.Drawing.Point(466, 2673);
            this.part1_tb2_viii_4_a.MaxLength = 12;
            this.part1_tb2_viii_4_a.Name = "part1_tb2_viii_4_a";
            this.part1_tb2_viii_4_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_4_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_4_a.TabIndex = 771;
            this.part1_tb2_viii_4_a.Tag = "part1_tb2_viii_4_a";
            this.part1_tb2_viii_4_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_4_a.TextChanged += new System.EventHandler(this.part1_tb2_viii_4_r_TextChanged);
            this.part1_tb2_viii_4_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_4_r
            // 
            this.part1_tb2_viii_4_r.AcceptsReturn = true;
            this.part1_tb2_viii_4_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_4_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_4_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_4_r.Location = new System.Drawing.Point(349, 2673);
            this.part1_tb2_viii_4_r.MaxLength = 12;
            this.part1_tb2_viii_4_r.Name = "part1_tb2_viii_4_r";
            this.part1_tb2_viii_4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_4_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_4_r.TabIndex = 770;
            this.part1_tb2_viii_4_r.Tag = "part1_tb2_viii_4_r";
            this.part1_tb2_viii_4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_4_r.TextChanged += new System.EventHandler(this.part1_tb2_viii_4_r_TextChanged);
            this.part1_tb2_viii_4_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_4
            // 
            this.part1_tb2_viii_4.AcceptsReturn = true;
            this.part1_tb2_viii_4.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_4.Location = new System.Drawing.Point(193, 2673);
            this.part1_tb2_viii_4.MaxLength = 100;
            this.part1_tb2_viii_4.Multiline = true;
            this.part1_tb2_viii_4.Name = "part1_tb2_viii_4";
            this.part1_tb2_viii_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_4.Size = new System.Drawing.Size(147, 19);
            this.part1_tb2_viii_4.TabIndex = 769;
            this.part1_tb2_viii_4.Tag = "part1_tb2_viii_4";
            this.part1_tb2_viii_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_tb2_viii_4_KeyDown);
            // 
            // part1_tb2_viii_3_diff
            // 
            this.part1_tb2_viii_3_diff.AcceptsReturn = true;
            this.part1_tb2_viii_3_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_3_diff.Enabled = false;
            this.part1_tb2_viii_3_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_3_diff.Location = new System.Drawing.Point(578, 2651);
            this.part1_tb2_viii_3_diff.MaxLength = 12;
            this.part1_tb2_viii_3_diff.Name = "part1_tb2_viii_3_diff";
            this.part1_tb2_viii_3_diff.ReadOnly = true;
            this.part1_tb2_viii_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_3_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_viii_3_diff.TabIndex = 768;
            this.part1_tb2_viii_3_diff.Tag = "part1_tb2_viii_3_diff";
            this.part1_tb2_viii_3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_3_diff.Visible = false;
            // 
            // part1_tb2_viii_3_a
            // 
            this.part1_tb2_viii_3_a.AcceptsReturn = true;
            this.part1_tb2_viii_3_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_3_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_3_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_3_a.Location = new System.Drawing.Point(466, 2651);
            this.part1_tb2_viii_3_a.MaxLength = 12;
            this.part1_tb2_viii_3_a.Name = "part1_tb2_viii_3_a";
            this.part1_tb2_viii_3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_3_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_3_a.TabIndex = 767;
            this.part1_tb2_viii_3_a.Tag = "part1_tb2_viii_3_a";
            this.part1_tb2_viii_3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_3_a.Visible = false;
            this.part1_tb2_viii_3_a.TextChanged += new System.EventHandler(this.part1_tb2_viii_3_r_TextChanged);
            this.part1_tb2_viii_3_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_3_r
            // 
            this.part1_tb2_viii_3_r.AcceptsReturn = true;
            this.part1_tb2_viii_3_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_3_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_3_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_3_r.Location = new System.Drawing.Point(349, 2651);
            this.part1_tb2_viii_3_r.MaxLength = 12;
            this.part1_tb2_viii_3_r.Name = "part1_tb2_viii_3_r";
            this.part1_tb2_viii_3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_3_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_3_r.TabIndex = 766;
            this.part1_tb2_viii_3_r.Tag = "part1_tb2_viii_3_r";
            this.part1_tb2_viii_3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_3_r.Visible = false;
            this.part1_tb2_viii_3_r.TextChanged += new System.EventHandler(this.part1_tb2_viii_3_r_TextChanged);
            this.part1_tb2_viii_3_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_2_diff
            // 
            this.part1_tb2_viii_2_diff.AcceptsReturn = true;
            this.part1_tb2_viii_2_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_2_diff.Enabled = false;
            this.part1_tb2_viii_2_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_2_diff.Location = new System.Drawing.Point(578, 2629);
            this.part1_tb2_viii_2_diff.MaxLength = 12;
            this.part1_tb2_viii_2_diff.Name = "part1_tb2_viii_2_diff";
            this.part1_tb2_viii_2_diff.ReadOnly = true;
            this.part1_tb2_viii_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_2_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_viii_2_diff.TabIndex = 765;
            this.part1_tb2_viii_2_diff.Tag = "part1_tb2_viii_2_diff";
            this.part1_tb2_viii_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_viii_2_a
            // 
            this.part1_tb2_viii_2_a.AcceptsReturn = true;
            this.part1_tb2_viii_2_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_2_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_2_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_2_a.Location = new System.Drawing.Point(466, 2629);
            this.part1_tb2_viii_2_a.MaxLength = 12;
            this.part1_tb2_viii_2_a.Name = "part1_tb2_viii_2_a";
            this.part1_tb2_viii_2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_2_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_2_a.TabIndex = 764;
            this.part1_tb2_viii_2_a.Tag = "part1_tb2_viii_2_a";
            this.part1_tb2_viii_2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_2_a.TextChanged += new System.EventHandler(this.part1_tb2_viii_2_r_TextChanged);
            this.part1_tb2_viii_2_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_2_r
            // 
            this.part1_tb2_viii_2_r.AcceptsReturn = true;
            this.part1_tb2_viii_2_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_2_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_2_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_2_r.Location = new System.Drawing.Point(349, 2629);
            this.part1_tb2_viii_2_r.MaxLength = 12;
            this.part1_tb2_viii_2_r.Name = "part1_tb2_viii_2_r";
            this.part1_tb2_viii_2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_2_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_2_r.TabIndex = 763;
            this.part1_tb2_viii_2_r.Tag = "part1_tb2_viii_2_r";
            this.part1_tb2_viii_2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_2_r.TextChanged += new System.EventHandler(this.part1_tb2_viii_2_r_TextChanged);
            this.part1_tb2_viii_2_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_1_diff
            // 
            this.part1_tb2_viii_1_diff.AcceptsReturn = true;
            this.part1_tb2_viii_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_1_diff.Enabled = false;
            this.part1_tb2_viii_1_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_1_diff.Location = new System.Drawing.Point(578, 2607);
            this.part1_tb2_viii_1_diff.MaxLength = 12;
            this.part1_tb2_viii_1_diff.Name = "part1_tb2_viii_1_diff";
            this.part1_tb2_viii_1_diff.ReadOnly = true;
            this.part1_tb2_viii_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_1_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_viii_1_diff.TabIndex = 762;
            this.part1_tb2_viii_1_diff.Tag = "part1_tb2_viii_1_diff";
            this.part1_tb2_viii_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_viii_1_a
            // 
            this.part1_tb2_viii_1_a.AcceptsReturn = true;
            this.part1_tb2_viii_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_1_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_1_a.Location = new System.Drawing.Point(466, 2607);
            this.part1_tb2_viii_1_a.MaxLength = 12;
            this.part1_tb2_viii_1_a.Name = "part1_tb2_viii_1_a";
            this.part1_tb2_viii_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_1_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_1_a.TabIndex = 761;
            this.part1_tb2_viii_1_a.Tag = "part1_tb2_viii_1_a";
            this.part1_tb2_viii_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_1_a.TextChanged += new System.EventHandler(this.part1_tb2_viii_1_r_TextChanged);
            this.part1_tb2_viii_1_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_viii_1_r
            // 
            this.part1_tb2_viii_1_r.AcceptsReturn = true;
            this.part1_tb2_viii_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_viii_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_viii_1_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_viii_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_viii_1_r.Location = new System.Drawing.Point(349, 2607);
            this.part1_tb2_viii_1_r.MaxLength = 12;
            this.part1_tb2_viii_1_r.Name = "part1_tb2_viii_1_r";
            this.part1_tb2_viii_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_viii_1_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_viii_1_r.TabIndex = 760;
            this.part1_tb2_viii_1_r.Tag = "part1_tb2_viii_1_r";
            this.part1_tb2_viii_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_viii_1_r.TextChanged += new System.EventHandler(this.part1_tb2_viii_1_r_TextChanged);
            this.part1_tb2_viii_1_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_ix_diff
            // 
            this.part1_tb2_ix_diff.AcceptsReturn = true;
            this.part1_tb2_ix_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ix_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ix_diff.Enabled = false;
            this.part1_tb2_ix_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ix_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ix_diff.Location = new System.Drawing.Point(578, 2699);
            this.part1_tb2_ix_diff.MaxLength = 12;
            this.part1_tb2_ix_diff.Name = "part1_tb2_ix_diff";
            this.part1_tb2_ix_diff.ReadOnly = true;
            this.part1_tb2_ix_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ix_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_ix_diff.TabIndex = 775;
            this.part1_tb2_ix_diff.Tag = "part1_tb2_ix_diff";
            this.part1_tb2_ix_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_ix_r
            // 
            this.part1_tb2_ix_r.AcceptsReturn = true;
            this.part1_tb2_ix_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ix_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ix_r.Enabled = false;
            this.part1_tb2_ix_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ix_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ix_r.Location = new System.Drawing.Point(349, 2699);
            this.part1_tb2_ix_r.MaxLength = 12;
            this.part1_tb2_ix_r.Name = "part1_tb2_ix_r";
            this.part1_tb2_ix_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ix_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_ix_r.TabIndex = 773;
            this.part1_tb2_ix_r.Tag = "part1_tb2_ix_r";
            this.part1_tb2_ix_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_ix_r.TextChanged += new System.EventHandler(this.part1_tb2_ix_r_TextChanged);
            // 
            // part1_tb2_x_diff
            // 
            this.part1_tb2_x_diff.AcceptsReturn = true;
            this.part1_tb2_x_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_x_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_x_diff.Enabled = false;
            this.part1_tb2_x_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_x_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_x_diff.Location = new System.Drawing.Point(578, 2726);
            this.part1_tb2_x_diff.MaxLength = 12;
            this.part1_tb2_x_diff.Name = "part1_tb2_x_diff";
            this.part1_tb2_x_diff.ReadOnly = true;
            this.part1_tb2_x_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_x_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_x_diff.TabIndex = 778;
            this.part1_tb2_x_diff.Tag = "part1_tb2_x_diff";
            this.part1_tb2_x_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_x_a
            // 
            this.part1_tb2_x_a.AcceptsReturn = true;
            this.part1_tb2_x_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_x_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_x_a.Enabled = false;
            this.part1_tb2_x_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_x_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_x_a.Location = new System.Drawing.Point(466, 2726);
            this.part1_tb2_x_a.MaxLength = 12;
            this.part1_tb2_x_a.Name = "part1_tb2_x_a";
            this.part1_tb2_x_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_x_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_x_a.TabIndex = 777;
            this.part1_tb2_x_a.Tag = "part1_tb2_x_a";
            this.part1_tb2_x_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_x_a.TextChanged += new System.EventHandler(this.part1_tb2_x_r_TextChanged);
            // 
            // part1_tb2_x_r
            // 
            this.part1_tb2_x_r.AcceptsReturn = true;
            this.part1_tb2_x_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_x_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_x_r.Enabled = false;
            this.part1_tb2_x_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_x_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_x_r.Location = new System.Drawing.Point(349, 2726);
            this.part1_tb2_x_r.MaxLength = 12;
            this.part1_tb2_x_r.Name = "part1_tb2_x_r";
            this.part1_tb2_x_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_x_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_x_r.TabIndex = 776;
            this.part1_tb2_x_r.Tag = "part1_tb2_x_r";
            this.part1_tb2_x_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_x_r.TextChanged += new System.EventHandler(this.part1_tb2_x_r_TextChanged);
            // 
            // part1_tb2_xi_diff
            // 
            this.part1_tb2_xi_diff.AcceptsReturn = true;
            this.part1_tb2_xi_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xi_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xi_diff.Enabled = false;
            this.part1_tb2_xi_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xi_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xi_diff.Location = new System.Drawing.Point(578, 2756);
            this.part1_tb2_xi_diff.MaxLength = 12;
            this.part1_tb2_xi_diff.Name = "part1_tb2_xi_diff";
            this.part1_tb2_xi_diff.ReadOnly = true;
            this.part1_tb2_xi_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xi_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xi_diff.TabIndex = 781;
            this.part1_tb2_xi_diff.Tag = "part1_tb2_xi_diff";
            this.part1_tb2_xi_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xi_a
            // 
            this.part1_tb2_xi_a.AcceptsReturn = true;
            this.part1_tb2_xi_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xi_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xi_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xi_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xi_a.Location = new System.Drawing.Point(466, 2756);
            this.part1_tb2_xi_a.MaxLength = 12;
            this.part1_tb2_xi_a.Name = "part1_tb2_xi_a";
            this.part1_tb2_xi_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xi_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xi_a.TabIndex = 780;
            this.part1_tb2_xi_a.Tag = "part1_tb2_xi_a";
            this.part1_tb2_xi_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xi_a.TextChanged += new System.EventHandler(this.part1_tb2_xi_r_TextChanged);
            this.part1_tb2_xi_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xi_r
            // 
            this.part1_tb2_xi_r.AcceptsReturn = true;
            this.part1_tb2_xi_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xi_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xi_r.Enabled = false;
            this.part1_tb2_xi_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xi_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xi_r.Location = new System.Drawing.Point(349, 2756);
            this.part1_tb2_xi_r.MaxLength = 12;
            this.part1_tb2_xi_r.Name = "part1_tb2_xi_r";
            this.part1_tb2_xi_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xi_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xi_r.TabIndex = 779;
            this.part1_tb2_xi_r.Tag = "part1_tb2_xi_r";
            this.part1_tb2_xi_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xi_r.TextChanged += new System.EventHandler(this.part1_tb2_xi_r_TextChanged);
            // 
            // part1_tb2_xii_diff
            // 
            this.part1_tb2_xii_diff.AcceptsReturn = true;
            this.part1_tb2_xii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_diff.Enabled = false;
            this.part1_tb2_xii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_diff.Location = new System.Drawing.Point(578, 2816);
            this.part1_tb2_xii_diff.MaxLength = 12;
            this.part1_tb2_xii_diff.Name = "part1_tb2_xii_diff";
            this.part1_tb2_xii_diff.ReadOnly = true;
            this.part1_tb2_xii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xii_diff.TabIndex = 787;
            this.part1_tb2_xii_diff.Tag = "part1_tb2_xii_diff";
            this.part1_tb2_xii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xii_a
            // 
            this.part1_tb2_xii_a.AcceptsReturn = true;
            this.part1_tb2_xii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_a.Location = new System.Drawing.Point(466, 2816);
            this.part1_tb2_xii_a.MaxLength = 12;
            this.part1_tb2_xii_a.Name = "part1_tb2_xii_a";
            this.part1_tb2_xii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_a.TabIndex = 786;
            this.part1_tb2_xii_a.Tag = "part1_tb2_xii_a";
            this.part1_tb2_xii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_a.TextChanged += new System.EventHandler(this.part1_tb2_xii_r_TextChanged);
            this.part1_tb2_xii_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xii_r
            // 
            this.part1_tb2_xii_r.AcceptsReturn = true;
            this.part1_tb2_xii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_r.Enabled = false;
            this.part1_tb2_xii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_r.Location = new System.Drawing.Point(349, 2816);
            this.part1_tb2_xii_r.MaxLength = 12;
            this.part1_tb2_xii_r.Name = "part1_tb2_xii_r";
            this.part1_tb2_xii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_r.TabIndex = 785;
            this.part1_tb2_xii_r.Tag = "part1_tb2_xii_r";
            this.part1_tb2_xii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_r.TextChanged += new System.EventHandler(this.part1_tb2_xii_r_TextChanged);
            // 
            // part1_tb2_xii_b_diff
            // 
            this.part1_tb2_xii_b_diff.AcceptsReturn = true;
            this.part1_tb2_xii_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_b_diff.Enabled = false;
            this.part1_tb2_xii_b_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_b_diff.Location = new System.Drawing.Point(578, 2842);
            this.part1_tb2_xii_b_diff.MaxLength = 12;
            this.part1_tb2_xii_b_diff.Name = "part1_tb2_xii_b_diff";
            this.part1_tb2_xii_b_diff.ReadOnly = true;
            this.part1_tb2_xii_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_b_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xii_b_diff.TabIndex = 790;
            this.part1_tb2_xii_b_diff.Tag = "part1_tb2_xii_b_diff";
            this.part1_tb2_xii_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xii_b_a
            // 
            this.part1_tb2_xii_b_a.AcceptsReturn = true;
            this.part1_tb2_xii_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_b_a.Enabled = false;
            this.part1_tb2_xii_b_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_b_a.Location = new System.Drawing.Point(466, 2842);
            this.part1_tb2_xii_b_a.MaxLength = 12;
            this.part1_tb2_xii_b_a.Name = "part1_tb2_xii_b_a";
            this.part1_tb2_xii_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_b_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_b_a.TabIndex = 789;
            this.part1_tb2_xii_b_a.Tag = "part1_tb2_xii_b_a";
            this.part1_tb2_xii_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_b_a.TextChanged += new System.EventHandler(this.part1_tb2_xii_b_r_TextChanged);
            // 
            // part1_tb2_xii_b_r
            // 
            this.part1_tb2_xii_b_r.AcceptsReturn = true;
            this.part1_tb2_xii_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_b_r.Enabled = false;
            this.part1_tb2_xii_b_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_b_r.Location = new System.Drawing.Point(349, 2841);
            this.part1_tb2_xii_b_r.MaxLength = 12;
            this.part1_tb2_xii_b_r.Name = "part1_tb2_xii_b_r";
            this.part1_tb2_xii_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_b_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_b_r.TabIndex = 788;
            this.part1_tb2_xii_b_r.Tag = "part1_tb2_xii_b_r";
            this.part1_tb2_xii_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_b_r.TextChanged += new System.EventHandler(this.part1_tb2_xii_b_r_TextChanged);
            // 
            // part1_tb2_xii_i_diff
            // 
            this.part1_tb2_xii_i_diff.AcceptsReturn = true;
            this.part1_tb2_xii_i_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_i_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_i_diff.Enabled = false;
            this.part1_tb2_xii_i_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_i_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_i_diff.Location = new System.Drawing.Point(578, 2869);
            this.part1_tb2_xii_i_diff.MaxLength = 12;
            this.part1_tb2_xii_i_diff.Name = "part1_tb2_xii_i_diff";
            this.part1_tb2_xii_i_diff.ReadOnly = true;
            this.part1_tb2_xii_i_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_i_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xii_i_diff.TabIndex = 793;
            this.part1_tb2_xii_i_diff.Tag = "part1_tb2_xii_i_diff";
            this.part1_tb2_xii_i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xii_i_a
            // 
            this.part1_tb2_xii_i_a.AcceptsReturn = true;
            this.part1_tb2_xii_i_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_i_a.Enabled = false;
            this.part1_tb2_xii_i_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_i_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_i_a.Location = new System.Drawing.Point(466, 2869);
            this.part1_tb2_xii_i_a.MaxLength = 12;
            this.part1_tb2_xii_i_a.Name = "part1_tb2_xii_i_a";
            this.part1_tb2_xii_i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_i_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_i_a.TabIndex = 792;
            this.part1_tb2_xii_i_a.Tag = "part1_tb2_xii_i_a";
            this.part1_tb2_xii_i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_i_a.TextChanged += new System.EventHandler(this.part1_tb2_xii_i_r_TextChanged);
            // 
            // part1_tb2_xii_i_r
            // 
            this.part1_tb2_xii_i_r.AcceptsReturn = true;
            this.part1_tb2_xii_i_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_i_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_i_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_i_r.Location = new System.Drawing.Point(349, 2869);
            this.part1_tb2_xii_i_r.MaxLength = 12;
            this.part1_tb2_xii_i_r.Name = "part1_tb2_xii_i_r";
            this.part1_tb2_xii_i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_i_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_i_r.TabIndex = 791;
            this.part1_tb2_xii_i_r.Tag = "part1_tb2_xii_i_r";
            this.part1_tb2_xii_i_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_i_r.TextChanged += new System.EventHandler(this.part1_tb2_xii_i_r_TextChanged);
            this.part1_tb2_xii_i_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xii_ii_diff
            // 
            this.part1_tb2_xii_ii_diff.AcceptsReturn = true;
            this.part1_tb2_xii_ii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_ii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_ii_diff.Enabled = false;
            this.part1_tb2_xii_ii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_ii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_ii_diff.Location = new System.Drawing.Point(578, 2891);
            this.part1_tb2_xii_ii_diff.MaxLength = 12;
            this.part1_tb2_xii_ii_diff.Name = "part1_tb2_xii_ii_diff";
            this.part1_tb2_xii_ii_diff.ReadOnly = true;
            this.part1_tb2_xii_ii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_ii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xii_ii_diff.TabIndex = 796;
            this.part1_tb2_xii_ii_diff.Tag = "part1_tb2_xii_ii_diff";
            this.part1_tb2_xii_ii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xii_ii_a
            // 
            this.part1_tb2_xii_ii_a.AcceptsReturn = true;
            this.part1_tb2_xii_ii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_ii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_ii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_ii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_ii_a.Location = new System.Drawing.Point(466, 2891);
            this.part1_tb2_xii_ii_a.MaxLength = 12;
            this.part1_tb2_xii_ii_a.Name = "part1_tb2_xii_ii_a";
            this.part1_tb2_xii_ii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_ii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_ii_a.TabIndex = 795;
            this.part1_tb2_xii_ii_a.Tag = "part1_tb2_xii_ii_a";
            this.part1_tb2_xii_ii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_ii_a.TextChanged += new System.EventHandler(this.part1_tb2_xii_ii_r_TextChanged);
            this.part1_tb2_xii_ii_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xii_ii_r
            // 
            this.part1_tb2_xii_ii_r.AcceptsReturn = true;
            this.part1_tb2_xii_ii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xii_ii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xii_ii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xii_ii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xii_ii_r.Location = new System.Drawing.Point(349, 2891);
            this.part1_tb2_xii_ii_r.MaxLength = 12;
            this.part1_tb2_xii_ii_r.Name = "part1_tb2_xii_ii_r";
            this.part1_tb2_xii_ii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xii_ii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xii_ii_r.TabIndex = 794;
            this.part1_tb2_xii_ii_r.Tag = "part1_tb2_xii_ii_r";
            this.part1_tb2_xii_ii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xii_ii_r.TextChanged += new System.EventHandler(this.part1_tb2_xii_ii_r_TextChanged);
            this.part1_tb2_xii_ii_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xiii_diff
            // 
            this.part1_tb2_xiii_diff.AcceptsReturn = true;
            this.part1_tb2_xiii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiii_diff.Enabled = false;
            this.part1_tb2_xiii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiii_diff.Location = new System.Drawing.Point(578, 2915);
            this.part1_tb2_xiii_diff.MaxLength = 12;
            this.part1_tb2_xiii_diff.Name = "part1_tb2_xiii_diff";
            this.part1_tb2_xiii_diff.ReadOnly = true;
            this.part1_tb2_xiii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xiii_diff.TabIndex = 799;
            this.part1_tb2_xiii_diff.Tag = "part1_tb2_xiii_diff";
            this.part1_tb2_xiii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xiii_a
            // 
            this.part1_tb2_xiii_a.AcceptsReturn = true;
            this.part1_tb2_xiii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiii_a.Enabled = false;
            this.part1_tb2_xiii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiii_a.Location = new System.Drawing.Point(466, 2915);
            this.part1_tb2_xiii_a.MaxLength = 12;
            this.part1_tb2_xiii_a.Name = "part1_tb2_xiii_a";
            this.part1_tb2_xiii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xiii_a.TabIndex = 798;
            this.part1_tb2_xiii_a.Tag = "part1_tb2_xiii_a";
            this.part1_tb2_xiii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xiii_a.TextChanged += new System.EventHandler(this.part1_tb2_xiii_r_TextChanged);
            // 
            // part1_tb2_xiii_r
            // 
            this.part1_tb2_xiii_r.AcceptsReturn = true;
            this.part1_tb2_xiii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiii_r.Enabled = false;
            this.part1_tb2_xiii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiii_r.Location = new System.Drawing.Point(349, 2915);
            this.part1_tb2_xiii_r.MaxLength = 12;
            this.part1_tb2_xiii_r.Name = "part1_tb2_xiii_r";
            this.part1_tb2_xiii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xiii_r.TabIndex = 797;
            this.part1_tb2_xiii_r.Tag = "part1_tb2_xiii_r";
            this.part1_tb2_xiii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xiii_r.TextChanged += new System.EventHandler(this.part1_tb2_xiii_r_TextChanged);
            // 
            // part1_tb2_xiv_diff
            // 
            this.part1_tb2_xiv_diff.AcceptsReturn = true;
            this.part1_tb2_xiv_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiv_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiv_diff.Enabled = false;
            this.part1_tb2_xiv_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiv_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiv_diff.Location = new System.Drawing.Point(578, 2946);
            this.part1_tb2_xiv_diff.MaxLength = 12;
            this.part1_tb2_xiv_diff.Name = "part1_tb2_xiv_diff";
            this.part1_tb2_xiv_diff.ReadOnly = true;
            this.part1_tb2_xiv_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiv_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xiv_diff.TabIndex = 802;
            this.part1_tb2_xiv_diff.Tag = "part1_tb2_xiv_diff";
            this.part1_tb2_xiv_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_xiv_a
            // 
            this.part1_tb2_xiv_a.AcceptsReturn = true;
            this.part1_tb2_xiv_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiv_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiv_a.Enabled = false;
            this.part1_tb2_xiv_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiv_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiv_a.Location = new System.Drawing.Point(466, 2946);
            this.part1_tb2_xiv_a.MaxLength = 12;
            this.part1_tb2_xiv_a.Name = "part1_tb2_xiv_a";
            this.part1_tb2_xiv_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiv_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xiv_a.TabIndex = 801;
            this.part1_tb2_xiv_a.Tag = "part1_tb2_xiv_a";
            this.part1_tb2_xiv_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xiv_a.TextChanged += new System.EventHandler(this.part1_tb2_xiv_r_TextChanged);
            // 
            // part1_tb2_xiv_r
            // 
            this.part1_tb2_xiv_r.AcceptsReturn = true;
            this.part1_tb2_xiv_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xiv_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xiv_r.Enabled = false;
            this.part1_tb2_xiv_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xiv_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xiv_r.Location = new System.Drawing.Point(349, 2946);
            this.part1_tb2_xiv_r.MaxLength = 12;
            this.part1_tb2_xiv_r.Name = "part1_tb2_xiv_r";
            this.part1_tb2_xiv_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xiv_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xiv_r.TabIndex = 800;
            this.part1_tb2_xiv_r.Tag = "part1_tb2_xiv_r";
            this.part1_tb2_xiv_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xiv_r.TextChanged += new System.EventHandler(this.part1_tb2_xiv_r_TextChanged);
            // 
            // part1_tb3_ii_r
            // 
            this.part1_tb3_ii_r.AcceptsReturn = true;
            this.part1_tb3_ii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_ii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_ii_r.Enabled = false;
            this.part1_tb3_ii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_ii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_ii_r.Location = new System.Drawing.Point(354, 3068);
            this.part1_tb3_ii_r.MaxLength = 12;
            this.part1_tb3_ii_r.Name = "part1_tb3_ii_r";
            this.part1_tb3_ii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_ii_r.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_ii_r.TabIndex = 806;
            this.part1_tb3_ii_r.Tag = "part1_tb3_ii_r";
            this.part1_tb3_ii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_ii_r.TextChanged += new System.EventHandler(this.part1_tb3_ii_r_TextChanged);
            // 
            // part1_tb3_ii_a
            // 
            this.part1_tb3_ii_a.AcceptsReturn = true;
            this.part1_tb3_ii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_ii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_ii_a.Enabled = false;
            this.part1_tb3_ii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_ii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_ii_a.Location = new System.Drawing.Point(463, 3068);
            this.part1_tb3_ii_a.MaxLength = 12;
            this.part1_tb3_ii_a.Name = "part1_tb3_ii_a";
            this.part1_tb3_ii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_ii_a.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_ii_a.TabIndex = 807;
            this.part1_tb3_ii_a.Tag = "part1_tb3_ii_a";
            this.part1_tb3_ii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_ii_a.TextChanged += new System.EventHandler(this.part1_tb3_ii_r_TextChanged);
            // 
            // part1_tb3_iii_r
            // 
            this.part1_tb3_iii_r.AcceptsReturn = true;
            this.part1_tb3_iii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iii_r.Enabled = false;
            this.part1_tb3_iii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iii_r.Location = new System.Drawing.Point(354, 3093);
            this.part1_tb3_iii_r.MaxLength = 12;
            this.part1_tb3_iii_r.Name = "part1_tb3_iii_r";
            this.part1_tb3_iii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iii_r.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iii_r.TabIndex = 809;
            this.part1_tb3_iii_r.Tag = "part1_tb3_iii_r";
            this.part1_tb3_iii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_iii_r.TextChanged += new System.EventHandler(this.part1_tb3_iii_r_TextChanged);
            // 
            // part1_tb3_iii_a
            // 
            this.part1_tb3_iii_a.AcceptsReturn = true;
            this.part1_tb3_iii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iii_a.Enabled = false;
            this.part1_tb3_iii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iii_a.Location = new System.Drawing.Point(463, 3093);
            this.part1_tb3_iii_a.MaxLength = 12;
            this.part1_tb3_iii_a.Name = "part1_tb3_iii_a";
            this.part1_tb3_iii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iii_a.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iii_a.TabIndex = 810;
            this.part1_tb3_iii_a.Tag = "part1_tb3_iii_a";
            this.part1_tb3_iii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_iii_a.TextChanged += new System.EventHandler(this.part1_tb3_iii_r_TextChanged);
            // 
            // part1_tb3_iii_diff
            // 
            this.part1_tb3_iii_diff.AcceptsReturn = true;
            this.part1_tb3_iii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iii_diff.Enabled = false;
            this.part1_tb3_iii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iii_diff.Location = new System.Drawing.Point(577, 3093);
            this.part1_tb3_iii_diff.MaxLength = 0;
            this.part1_tb3_iii_diff.Name = "part1_tb3_iii_diff";
            this.part1_tb3_iii_diff.ReadOnly = true;
            this.part1_tb3_iii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iii_diff.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iii_diff.TabIndex = 811;
            this.part1_tb3_iii_diff.Tag = "part1_tb3_iii_diff";
            this.part1_tb3_iii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb3_iv_r
            // 
            this.part1_tb3_iv_r.AcceptsReturn = true;
            this.part1_tb3_iv_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iv_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iv_r.Enabled = false;
            this.part1_tb3_iv_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iv_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iv_r.Location = new System.Drawing.Point(354, 3122);
            this.part1_tb3_iv_r.MaxLength = 12;
            this.part1_tb3_iv_r.Name = "part1_tb3_iv_r";
            this.part1_tb3_iv_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iv_r.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iv_r.TabIndex = 812;
            this.part1_tb3_iv_r.Tag = "part1_tb3_iv_r";
            this.part1_tb3_iv_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_iv_r.TextChanged += new System.EventHandler(this.part1_tb3_iv_r_TextChanged);
            // 
            // part1_tb3_iv_a
            // 
            this.part1_tb3_iv_a.AcceptsReturn = true;
            this.part1_tb3_iv_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iv_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iv_a.Enabled = false;
            this.part1_tb3_iv_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iv_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iv_a.Location = new System.Drawing.Point(463, 3122);
            this.part1_tb3_iv_a.MaxLength = 12;
            this.part1_tb3_iv_a.Name = "part1_tb3_iv_a";
            this.part1_tb3_iv_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iv_a.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iv_a.TabIndex = 813;
            this.part1_tb3_iv_a.Tag = "part1_tb3_iv_a";
            this.part1_tb3_iv_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_iv_a.TextChanged += new System.EventHandler(this.part1_tb3_iv_r_TextChanged);
            // 
            // part1_tb3_iv_diff
            // 
            this.part1_tb3_iv_diff.AcceptsReturn = true;
            this.part1_tb3_iv_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_iv_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_iv_diff.Enabled = false;
            this.part1_tb3_iv_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_iv_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_iv_diff.Location = new System.Drawing.Point(577, 3122);
            this.part1_tb3_iv_diff.MaxLength = 0;
            this.part1_tb3_iv_diff.Name = "part1_tb3_iv_diff";
            this.part1_tb3_iv_diff.ReadOnly = true;
            this.part1_tb3_iv_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_iv_diff.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_iv_diff.TabIndex = 814;
            this.part1_tb3_iv_diff.Tag = "part1_tb3_iv_diff";
            this.part1_tb3_iv_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb3_v_a_r
            // 
            this.part1_tb3_v_a_r.AcceptsReturn = true;
            this.part1_tb3_v_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_v_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_v_a_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_v_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_v_a_r.Location = new System.Drawing.Point(354, 3181);
            this.part1_tb3_v_a_r.MaxLength = 12;
            this.part1_tb3_v_a_r.Name = "part1_tb3_v_a_r";
            this.part1_tb3_v_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_v_a_r.Size = new System.Drawing.Size(91, 21);
        }
    }
}
