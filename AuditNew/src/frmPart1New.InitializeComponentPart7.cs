using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmPart1New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart7() {
    this.part1_tb3_v_a_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_v_a_a
    //
    this.part1_tb3_v_a_a.AcceptsReturn = true;
    this.part1_tb3_v_a_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_v_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_v_a_a.Enabled = false;
    this.part1_tb3_v_a_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_v_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_v_a_a.Location = new System.Drawing.Point(463, 3181);
    this.part1_tb3_v_a_a.MaxLength = 12;
    this.part1_tb3_v_a_a.Name = "part1_tb3_v_a_a";
    this.part1_tb3_v_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_v_a_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_v_a_a.TabIndex = 819;
    this.part1_tb3_v_a_a.Tag = "part1_tb3_v_a_a";
    this.part1_tb3_v_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_v_a_a.TextChanged += new System.EventHandler(part1_tb3_v_a_r_TextChanged);
    //
    //part1_tb3_v_a_diff
    //
    this.part1_tb3_v_a_diff.AcceptsReturn = true;
    this.part1_tb3_v_a_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_v_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_v_a_diff.Enabled = false;
    this.part1_tb3_v_a_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_v_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_v_a_diff.Location = new System.Drawing.Point(577, 3181);
    this.part1_tb3_v_a_diff.MaxLength = 0;
    this.part1_tb3_v_a_diff.Name = "part1_tb3_v_a_diff";
    this.part1_tb3_v_a_diff.ReadOnly = true;
    this.part1_tb3_v_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_v_a_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_v_a_diff.TabIndex = 820;
    this.part1_tb3_v_a_diff.Tag = "part1_tb3_v_a_diff";
    this.part1_tb3_v_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_v_b_r
    //
    this.part1_tb3_v_b_r.AcceptsReturn = true;
    this.part1_tb3_v_b_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_v_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_v_b_r.Enabled = false;
    this.part1_tb3_v_b_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_v_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_v_b_r.Location = new System.Drawing.Point(354, 3212);
    this.part1_tb3_v_b_r.MaxLength = 12;
    this.part1_tb3_v_b_r.Name = "part1_tb3_v_b_r";
    this.part1_tb3_v_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_v_b_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_v_b_r.TabIndex = 821;
    this.part1_tb3_v_b_r.Tag = "part1_tb3_v_b_r";
    this.part1_tb3_v_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_v_b_r.TextChanged += new System.EventHandler(part1_tb3_v_b_r_TextChanged);
    //
    //part1_tb3_v_b_a
    //
    this.part1_tb3_v_b_a.AcceptsReturn = true;
    this.part1_tb3_v_b_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_v_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_v_b_a.Enabled = false;
    this.part1_tb3_v_b_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_v_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_v_b_a.Location = new System.Drawing.Point(463, 3212);
    this.part1_tb3_v_b_a.MaxLength = 12;
    this.part1_tb3_v_b_a.Name = "part1_tb3_v_b_a";
    this.part1_tb3_v_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_v_b_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_v_b_a.TabIndex = 822;
    this.part1_tb3_v_b_a.Tag = "part1_tb3_v_b_a";
    this.part1_tb3_v_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_v_b_a.TextChanged += new System.EventHandler(part1_tb3_v_b_r_TextChanged);
    //
    //part1_tb3_v_b_diff
    //
    this.part1_tb3_v_b_diff.AcceptsReturn = true;
    this.part1_tb3_v_b_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_v_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_v_b_diff.Enabled = false;
    this.part1_tb3_v_b_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_v_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_v_b_diff.Location = new System.Drawing.Point(577, 3212);
    this.part1_tb3_v_b_diff.MaxLength = 0;
    this.part1_tb3_v_b_diff.Name = "part1_tb3_v_b_diff";
    this.part1_tb3_v_b_diff.ReadOnly = true;
    this.part1_tb3_v_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_v_b_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_v_b_diff.TabIndex = 823;
    this.part1_tb3_v_b_diff.Tag = "part1_tb3_v_b_diff";
    this.part1_tb3_v_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_vi_1_r
    //
    this.part1_tb3_vi_1_r.AcceptsReturn = true;
    this.part1_tb3_vi_1_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vi_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vi_1_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vi_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vi_1_r.Location = new System.Drawing.Point(354, 3243);
    this.part1_tb3_vi_1_r.MaxLength = 12;
    this.part1_tb3_vi_1_r.Name = "part1_tb3_vi_1_r";
    this.part1_tb3_vi_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vi_1_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vi_1_r.TabIndex = 824;
    this.part1_tb3_vi_1_r.Tag = "part1_tb3_vi_1_r";
    this.part1_tb3_vi_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_vi_1_r.TextChanged += new System.EventHandler(part1_tb3_vi_1_r_TextChanged);
    this.part1_tb3_vi_1_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_vi_1_a
    //
    this.part1_tb3_vi_1_a.AcceptsReturn = true;
    this.part1_tb3_vi_1_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vi_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vi_1_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vi_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vi_1_a.Location = new System.Drawing.Point(463, 3243);
    this.part1_tb3_vi_1_a.MaxLength = 12;
    this.part1_tb3_vi_1_a.Name = "part1_tb3_vi_1_a";
    this.part1_tb3_vi_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vi_1_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vi_1_a.TabIndex = 825;
    this.part1_tb3_vi_1_a.Tag = "part1_tb3_vi_1_a";
    this.part1_tb3_vi_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_vi_1_a.TextChanged += new System.EventHandler(part1_tb3_vi_1_r_TextChanged);
    this.part1_tb3_vi_1_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_vi_1_diff
    //
    this.part1_tb3_vi_1_diff.AcceptsReturn = true;
    this.part1_tb3_vi_1_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vi_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vi_1_diff.Enabled = false;
    this.part1_tb3_vi_1_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vi_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vi_1_diff.Location = new System.Drawing.Point(577, 3243);
    this.part1_tb3_vi_1_diff.MaxLength = 0;
    this.part1_tb3_vi_1_diff.Name = "part1_tb3_vi_1_diff";
    this.part1_tb3_vi_1_diff.ReadOnly = true;
    this.part1_tb3_vi_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vi_1_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vi_1_diff.TabIndex = 826;
    this.part1_tb3_vi_1_diff.Tag = "part1_tb3_vi_1_diff";
    this.part1_tb3_vi_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_vii_r
    //
    this.part1_tb3_vii_r.AcceptsReturn = true;
    this.part1_tb3_vii_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vii_r.Enabled = false;
    this.part1_tb3_vii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vii_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vii_r.Location = new System.Drawing.Point(354, 3337);
    this.part1_tb3_vii_r.MaxLength = 12;
    this.part1_tb3_vii_r.Name = "part1_tb3_vii_r";
    this.part1_tb3_vii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vii_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vii_r.TabIndex = 837;
    this.part1_tb3_vii_r.Tag = "part1_tb3_vii_r";
    this.part1_tb3_vii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_vii_r.TextChanged += new System.EventHandler(part1_tb3_vii_r_TextChanged);
    //
    //part1_tb3_vii_a
    //
    this.part1_tb3_vii_a.AcceptsReturn = true;
    this.part1_tb3_vii_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vii_a.Enabled = false;
    this.part1_tb3_vii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vii_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vii_a.Location = new System.Drawing.Point(463, 3337);
    this.part1_tb3_vii_a.MaxLength = 12;
    this.part1_tb3_vii_a.Name = "part1_tb3_vii_a";
    this.part1_tb3_vii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vii_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vii_a.TabIndex = 838;
    this.part1_tb3_vii_a.Tag = "part1_tb3_vii_a";
    this.part1_tb3_vii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_vii_a.TextChanged += new System.EventHandler(part1_tb3_vii_r_TextChanged);
    //
    //part1_tb3_vii_diff
    //
    this.part1_tb3_vii_diff.AcceptsReturn = true;
    this.part1_tb3_vii_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_vii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_vii_diff.Enabled = false;
    this.part1_tb3_vii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_vii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_vii_diff.Location = new System.Drawing.Point(577, 3337);
    this.part1_tb3_vii_diff.MaxLength = 0;
    this.part1_tb3_vii_diff.Name = "part1_tb3_vii_diff";
    this.part1_tb3_vii_diff.ReadOnly = true;
    this.part1_tb3_vii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_vii_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_vii_diff.TabIndex = 839;
    this.part1_tb3_vii_diff.Tag = "part1_tb3_vii_diff";
    this.part1_tb3_vii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_viii_a_r
    //
    this.part1_tb3_viii_a_r.AcceptsReturn = true;
    this.part1_tb3_viii_a_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_a_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_a_r.Location = new System.Drawing.Point(354, 3374);
    this.part1_tb3_viii_a_r.MaxLength = 12;
    this.part1_tb3_viii_a_r.Name = "part1_tb3_viii_a_r";
    this.part1_tb3_viii_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_a_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_a_r.TabIndex = 840;
    this.part1_tb3_viii_a_r.Tag = "part1_tb3_viii_a_r";
    this.part1_tb3_viii_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_viii_a_r.TextChanged += new System.EventHandler(part1_tb3_viii_a_r_TextChanged);
    this.part1_tb3_viii_a_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_viii_a_a
    //
    this.part1_tb3_viii_a_a.AcceptsReturn = true;
    this.part1_tb3_viii_a_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_a_a.Enabled = false;
    this.part1_tb3_viii_a_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_a_a.Location = new System.Drawing.Point(463, 3374);
    this.part1_tb3_viii_a_a.MaxLength = 12;
    this.part1_tb3_viii_a_a.Name = "part1_tb3_viii_a_a";
    this.part1_tb3_viii_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_a_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_a_a.TabIndex = 841;
    this.part1_tb3_viii_a_a.Tag = "part1_tb3_viii_a_a";
    this.part1_tb3_viii_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_viii_a_a.TextChanged += new System.EventHandler(part1_tb3_viii_a_r_TextChanged);
    //
    //part1_tb3_viii_a_diff
    //
    this.part1_tb3_viii_a_diff.AcceptsReturn = true;
    this.part1_tb3_viii_a_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_a_diff.Enabled = false;
    this.part1_tb3_viii_a_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_a_diff.Location = new System.Drawing.Point(577, 3374);
    this.part1_tb3_viii_a_diff.MaxLength = 0;
    this.part1_tb3_viii_a_diff.Name = "part1_tb3_viii_a_diff";
    this.part1_tb3_viii_a_diff.ReadOnly = true;
    this.part1_tb3_viii_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_a_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_a_diff.TabIndex = 842;
    this.part1_tb3_viii_a_diff.Tag = "part1_tb3_viii_a_diff";
    this.part1_tb3_viii_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_viii_b_r
    //
    this.part1_tb3_viii_b_r.AcceptsReturn = true;
    this.part1_tb3_viii_b_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_b_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_b_r.Location = new System.Drawing.Point(354, 3397);
    this.part1_tb3_viii_b_r.MaxLength = 12;
    this.part1_tb3_viii_b_r.Name = "part1_tb3_viii_b_r";
    this.part1_tb3_viii_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_b_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_b_r.TabIndex = 843;
    this.part1_tb3_viii_b_r.Tag = "part1_tb3_viii_b_r";
    this.part1_tb3_viii_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_viii_b_r.TextChanged += new System.EventHandler(part1_tb3_viii_b_r_TextChanged);
    this.part1_tb3_viii_b_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_viii_b_a
    //
    this.part1_tb3_viii_b_a.AcceptsReturn = true;
    this.part1_tb3_viii_b_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_b_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_b_a.Location = new System.Drawing.Point(463, 3397);
    this.part1_tb3_viii_b_a.MaxLength = 12;
    this.part1_tb3_viii_b_a.Name = "part1_tb3_viii_b_a";
    this.part1_tb3_viii_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_b_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_b_a.TabIndex = 844;
    this.part1_tb3_viii_b_a.Tag = "part1_tb3_viii_b_a";
    this.part1_tb3_viii_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_viii_b_a.TextChanged += new System.EventHandler(part1_tb3_viii_b_r_TextChanged);
    this.part1_tb3_viii_b_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb3_viii_b_diff
    //
    this.part1_tb3_viii_b_diff.AcceptsReturn = true;
    this.part1_tb3_viii_b_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_viii_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_viii_b_diff.Enabled = false;
    this.part1_tb3_viii_b_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_viii_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_viii_b_diff.Location = new System.Drawing.Point(577, 3397);
    this.part1_tb3_viii_b_diff.MaxLength = 0;
    this.part1_tb3_viii_b_diff.Name = "part1_tb3_viii_b_diff";
    this.part1_tb3_viii_b_diff.ReadOnly = true;
    this.part1_tb3_viii_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_viii_b_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_viii_b_diff.TabIndex = 845;
    this.part1_tb3_viii_b_diff.Tag = "part1_tb3_viii_b_diff";
    this.part1_tb3_viii_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_ix_r
    //
    this.part1_tb3_ix_r.AcceptsReturn = true;
    this.part1_tb3_ix_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_ix_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_ix_r.Enabled = false;
    this.part1_tb3_ix_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_ix_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_ix_r.Location = new System.Drawing.Point(354, 3424);
    this.part1_tb3_ix_r.MaxLength = 12;
    this.part1_tb3_ix_r.Name = "part1_tb3_ix_r";
    this.part1_tb3_ix_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_ix_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_ix_r.TabIndex = 846;
    this.part1_tb3_ix_r.Tag = "part1_tb3_ix_r";
    this.part1_tb3_ix_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_ix_r.TextChanged += new System.EventHandler(part1_tb3_ix_r_TextChanged);
    //
    //part1_tb3_ix_diff
    //
    this.part1_tb3_ix_diff.AcceptsReturn = true;
    this.part1_tb3_ix_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_ix_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_ix_diff.Enabled = false;
    this.part1_tb3_ix_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_ix_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_ix_diff.Location = new System.Drawing.Point(577, 3424);
    this.part1_tb3_ix_diff.MaxLength = 0;
    this.part1_tb3_ix_diff.Name = "part1_tb3_ix_diff";
    this.part1_tb3_ix_diff.ReadOnly = true;
    this.part1_tb3_ix_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_ix_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_ix_diff.TabIndex = 848;
    this.part1_tb3_ix_diff.Tag = "part1_tb3_ix_diff";
    this.part1_tb3_ix_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_x_r
    //
    this.part1_tb3_x_r.AcceptsReturn = true;
    this.part1_tb3_x_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_x_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_x_r.Enabled = false;
    this.part1_tb3_x_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_x_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_x_r.Location = new System.Drawing.Point(354, 3450);
    this.part1_tb3_x_r.MaxLength = 12;
    this.part1_tb3_x_r.Name = "part1_tb3_x_r";
    this.part1_tb3_x_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_x_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_x_r.TabIndex = 849;
    this.part1_tb3_x_r.Tag = "part1_tb3_x_r";
    this.part1_tb3_x_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_x_r.TextChanged += new System.EventHandler(part1_tb3_x_r_TextChanged);
    //
    //part1_tb3_x_a
    //
    this.part1_tb3_x_a.AcceptsReturn = true;
    this.part1_tb3_x_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_x_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_x_a.Enabled = false;
    this.part1_tb3_x_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_x_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_x_a.Location = new System.Drawing.Point(463, 3450);
    this.part1_tb3_x_a.MaxLength = 12;
    this.part1_tb3_x_a.Name = "part1_tb3_x_a";
    this.part1_tb3_x_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_x_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_x_a.TabIndex = 850;
    this.part1_tb3_x_a.Tag = "part1_tb3_x_a";
    this.part1_tb3_x_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_x_a.TextChanged += new System.EventHandler(part1_tb3_x_r_TextChanged);
    //
    //part1_tb3_x_diff
    //
    this.part1_tb3_x_diff.AcceptsReturn = true;
    this.part1_tb3_x_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_x_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_x_diff.Enabled = false;
    this.part1_tb3_x_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_x_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_x_diff.Location = new System.Drawing.Point(577, 3450);
    this.part1_tb3_x_diff.MaxLength = 0;
    this.part1_tb3_x_diff.Name = "part1_tb3_x_diff";
    this.part1_tb3_x_diff.ReadOnly = true;
    this.part1_tb3_x_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_x_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_x_diff.TabIndex = 851;
    this.part1_tb3_x_diff.Tag = "part1_tb3_x_diff";
    this.part1_tb3_x_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_xi_r
    //
    this.part1_tb3_xi_r.AcceptsReturn = true;
    this.part1_tb3_xi_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_xi_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_xi_r.Enabled = false;
    this.part1_tb3_xi_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_xi_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_xi_r.Location = new System.Drawing.Point(354, 3483);
    this.part1_tb3_xi_r.MaxLength = 12;
    this.part1_tb3_xi_r.Name = "part1_tb3_xi_r";
    this.part1_tb3_xi_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_xi_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_xi_r.TabIndex = 852;
    this.part1_tb3_xi_r.Tag = "part1_tb3_xi_r";
    this.part1_tb3_xi_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_xi_r.TextChanged += new System.EventHandler(part1_tb3_xi_r_TextChanged);
    //
    //part1_tb3_xi_a
    //
    this.part1_tb3_xi_a.AcceptsReturn = true;
    this.part1_tb3_xi_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_xi_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_xi_a.Enabled = false;
    this.part1_tb3_xi_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_xi_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_xi_a.Location = new System.Drawing.Point(463, 3483);
    this.part1_tb3_xi_a.MaxLength = 12;
    this.part1_tb3_xi_a.Name = "part1_tb3_xi_a";
    this.part1_tb3_xi_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_xi_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_xi_a.TabIndex = 853;
    this.part1_tb3_xi_a.Tag = "part1_tb3_xi_a";
    this.part1_tb3_xi_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_xi_a.TextChanged += new System.EventHandler(part1_tb3_xi_r_TextChanged);
    //
    //part1_tb3_xi_diff
    //
    this.part1_tb3_xi_diff.AcceptsReturn = true;
    this.part1_tb3_xi_diff.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_xi_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_xi_diff.Enabled = false;
    this.part1_tb3_xi_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_xi_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_xi_diff.Location = new System.Drawing.Point(577, 3483);
    this.part1_tb3_xi_diff.MaxLength = 0;
    this.part1_tb3_xi_diff.Name = "part1_tb3_xi_diff";
    this.part1_tb3_xi_diff.ReadOnly = true;
    this.part1_tb3_xi_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_xi_diff.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_xi_diff.TabIndex = 854;
    this.part1_tb3_xi_diff.Tag = "part1_tb3_xi_diff";
    this.part1_tb3_xi_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //part1_tb3_i_r
    //
    this.part1_tb3_i_r.AcceptsReturn = true;
    this.part1_tb3_i_r.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_i_r.Enabled = false;
    this.part1_tb3_i_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_i_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_i_r.Location = new System.Drawing.Point(354, 3042);
    this.part1_tb3_i_r.MaxLength = 12;
    this.part1_tb3_i_r.Name = "part1_tb3_i_r";
    this.part1_tb3_i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_i_r.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_i_r.TabIndex = 803;
    this.part1_tb3_i_r.Tag = "part1_tb3_i_r";
    this.part1_tb3_i_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_i_r.TextChanged += new System.EventHandler(part1_tb3_i_r_TextChanged);
    //
    //part1_tb3_i_a
    //
    this.part1_tb3_i_a.AcceptsReturn = true;
    this.part1_tb3_i_a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb3_i_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb3_i_a.Enabled = false;
    this.part1_tb3_i_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb3_i_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb3_i_a.Location = new System.Drawing.Point(463, 3043);
    this.part1_tb3_i_a.MaxLength = 12;
    this.part1_tb3_i_a.Name = "part1_tb3_i_a";
    this.part1_tb3_i_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb3_i_a.Size = new System.Drawing.Size(91, 21);
    this.part1_tb3_i_a.TabIndex = 804;
    this.part1_tb3_i_a.Tag = "part1_tb3_i_a";
    this.part1_tb3_i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb3_i_a.TextChanged += new System.EventHandler(part1_tb3_i_r_TextChanged);
    //
    //part1_tb5_11_c
    //
    this.part1_tb5_11_c.AcceptsReturn = true;
    this.part1_tb5_11_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_11_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_11_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_11_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_11_c.Location = new System.Drawing.Point(490, 4069);
    this.part1_tb5_11_c.MaxLength = 15;
    this.part1_tb5_11_c.Name = "part1_tb5_11_c";
    this.part1_tb5_11_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_11_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_11_c.TabIndex = 894;
    this.part1_tb5_11_c.Tag = "part1_tb5_11_c";
    this.part1_tb5_11_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_11_c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_11_v
    //
    this.part1_tb5_11_v.AcceptsReturn = true;
    this.part1_tb5_11_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_11_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_11_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_11_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_11_v.Location = new System.Drawing.Point(294, 4069);
    this.part1_tb5_11_v.MaxLength = 15;
    this.part1_tb5_11_v.Name = "part1_tb5_11_v";
    this.part1_tb5_11_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_11_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_11_v.TabIndex = 891;
    this.part1_tb5_11_v.Tag = "part1_tb5_11_v";
    this.part1_tb5_11_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_11_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_10_c
    //
    this.part1_tb5_10_c.AcceptsReturn = true;
    this.part1_tb5_10_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_10_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_10_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_10_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_10_c.Location = new System.Drawing.Point(490, 4035);
    this.part1_tb5_10_c.MaxLength = 15;
    this.part1_tb5_10_c.Name = "part1_tb5_10_c";
    this.part1_tb5_10_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_10_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_10_c.TabIndex = 890;
    this.part1_tb5_10_c.Tag = "part1_tb5_10_c";
    this.part1_tb5_10_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_10_c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_10_v
    //
    this.part1_tb5_10_v.AcceptsReturn = true;
    this.part1_tb5_10_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_10_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_10_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_10_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_10_v.Location = new System.Drawing.Point(294, 4037);
    this.part1_tb5_10_v.MaxLength = 15;
    this.part1_tb5_10_v.Name = "part1_tb5_10_v";
    this.part1_tb5_10_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_10_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_10_v.TabIndex = 887;
    this.part1_tb5_10_v.Tag = "part1_tb5_10_v";
    this.part1_tb5_10_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_10_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_9_c
    //
    this.part1_tb5_9_c.AcceptsReturn = true;
    this.part1_tb5_9_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_9_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_9_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_9_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_9_c.Location = new System.Drawing.Point(490, 4007);
    this.part1_tb5_9_c.MaxLength = 15;
    this.part1_tb5_9_c.Name = "part1_tb5_9_c";
    this.part1_tb5_9_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_9_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_9_c.TabIndex = 886;
    this.part1_tb5_9_c.Tag = "part1_tb5_9_c";
    this.part1_tb5_9_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_9_c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_9_v
    //
    this.part1_tb5_9_v.AcceptsReturn = true;
    this.part1_tb5_9_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_9_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_9_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_9_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_9_v.Location = new System.Drawing.Point(294, 4006);
    this.part1_tb5_9_v.MaxLength = 15;
    this.part1_tb5_9_v.Name = "part1_tb5_9_v";
    this.part1_tb5_9_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_9_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_9_v.TabIndex = 885;
    this.part1_tb5_9_v.Tag = "part1_tb5_9_v";
    this.part1_tb5_9_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_9_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_8a
    //
    this.part1_tb5_8a.AcceptsReturn = true;
    this.part1_tb5_8a.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_8a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_8a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_8a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_8a.Location = new System.Drawing.Point(80, 3955);
    this.part1_tb5_8a.MaxLength = 250;
    this.part1_tb5_8a.Name = "part1_tb5_8a";
    this.part1_tb5_8a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_8a.Size = new System.Drawing.Size(200, 21);
    this.part1_tb5_8a.TabIndex = 878;
    this.part1_tb5_8a.Tag = "part1_tb5_8a";
    this.part1_tb5_8a.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_8a_KeyDown);
    //
    //part1_tb5_8_b_c
    //
    this.part1_tb5_8_b_c.AcceptsReturn = true;
    this.part1_tb5_8_b_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_8_b_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_8_b_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_8_b_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_8_b_c.Location = new System.Drawing.Point(490, 3979);
    this.part1_tb5_8_b_c.MaxLength = 12;
    this.part1_tb5_8_b_c.Name = "part1_tb5_8_b_c";
    this.part1_tb5_8_b_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_8_b_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_8_b_c.TabIndex = 884;
    this.part1_tb5_8_b_c.Tag = "part1_tb5_8_b_c";
    this.part1_tb5_8_b_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_8_b_c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_8_b_v
    //
    this.part1_tb5_8_b_v.AcceptsReturn = true;
    this.part1_tb5_8_b_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_8_b_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_8_b_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_8_b_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_8_b_v.Location = new System.Drawing.Point(294, 3979);
    this.part1_tb5_8_b_v.MaxLength = 12;
    this.part1_tb5_8_b_v.Name = "part1_tb5_8_b_v";
    this.part1_tb5_8_b_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_8_b_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_8_b_v.TabIndex = 883;
    this.part1_tb5_8_b_v.Tag = "part1_tb5_8_b_v";
    this.part1_tb5_8_b_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_8_b_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_8_a_c
    //
    this.part1_tb5_8_a_c.AcceptsReturn = true;
    this.part1_tb5_8_a_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_8_a_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_8_a_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_8_a_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_8_a_c.Location = new System.Drawing.Point(490, 3955);
    this.part1_tb5_8_a_c.MaxLength = 12;
    this.part1_tb5_8_a_c.Name = "part1_tb5_8_a_c";
    this.part1_tb5_8_a_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_8_a_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_8_a_c.TabIndex = 880;
    this.part1_tb5_8_a_c.Tag = "part1_tb5_8_a_c";
    this.part1_tb5_8_a_c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_8_a_c.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_8_a_v
    //
    this.part1_tb5_8_a_v.AcceptsReturn = true;
    this.part1_tb5_8_a_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_8_a_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_8_a_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_8_a_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_8_a_v.Location = new System.Drawing.Point(294, 3955);
    this.part1_tb5_8_a_v.MaxLength = 12;
    this.part1_tb5_8_a_v.Name = "part1_tb5_8_a_v";
    this.part1_tb5_8_a_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_8_a_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_8_a_v.TabIndex = 879;
    this.part1_tb5_8_a_v.Tag = "part1_tb5_8_a_v";
    this.part1_tb5_8_a_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.part1_tb5_8_a_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
    //
    //part1_tb5_7_c
    //
    this.part1_tb5_7_c.AcceptsReturn = true;
    this.part1_tb5_7_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_7_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_7_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_7_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_7_c.Location = new System.Drawing.Point(490, 3902);
    this.part1_tb5_7_c.MaxLength = 250;
    this.part1_tb5_7_c.Name = "part1_tb5_7_c";
    this.part1_tb5_7_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_7_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_7_c.TabIndex = 877;
    this.part1_tb5_7_c.Tag = "part1_tb5_7_c";
    this.part1_tb5_7_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_7_c_KeyDown);
    //
    //part1_tb5_7_v
    //
    this.part1_tb5_7_v.AcceptsReturn = true;
    this.part1_tb5_7_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_7_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_7_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_7_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_7_v.Location = new System.Drawing.Point(294, 3902);
    this.part1_tb5_7_v.MaxLength = 250;
    this.part1_tb5_7_v.Name = "part1_tb5_7_v";
    this.part1_tb5_7_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_7_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_7_v.TabIndex = 876;
    this.part1_tb5_7_v.Tag = "part1_tb5_7_v";
    this.part1_tb5_7_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_7_v_KeyDown);
    //
    //part1_tb5_6_c
    //
    this.part1_tb5_6_c.AcceptsReturn = true;
    this.part1_tb5_6_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_6_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_6_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_6_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_6_c.Location = new System.Drawing.Point(490, 3875);
    this.part1_tb5_6_c.MaxLength = 250;
    this.part1_tb5_6_c.Name = "part1_tb5_6_c";
    this.part1_tb5_6_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_6_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_6_c.TabIndex = 875;
    this.part1_tb5_6_c.Tag = "part1_tb5_6_c";
    this.part1_tb5_6_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_6_c_KeyDown);
    //
    //part1_tb5_6_v
    //
    this.part1_tb5_6_v.AcceptsReturn = true;
    this.part1_tb5_6_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_6_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_6_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_6_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_6_v.Location = new System.Drawing.Point(294, 3876);
    this.part1_tb5_6_v.MaxLength = 250;
    this.part1_tb5_6_v.Name = "part1_tb5_6_v";
    this.part1_tb5_6_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_6_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_6_v.TabIndex = 874;
    this.part1_tb5_6_v.Tag = "part1_tb5_6_v";
    this.part1_tb5_6_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_6_v_KeyDown);
    //
    //part1_tb5_5_c
    //
    this.part1_tb5_5_c.AcceptsReturn = true;
    this.part1_tb5_5_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_5_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_5_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_5_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_5_c.Location = new System.Drawing.Point(490, 3848);
    this.part1_tb5_5_c.MaxLength = 250;
    this.part1_tb5_5_c.Name = "part1_tb5_5_c";
    this.part1_tb5_5_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_5_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_5_c.TabIndex = 873;
    this.part1_tb5_5_c.Tag = "part1_tb5_5_c";
    this.part1_tb5_5_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_5_c_KeyDown);
    //
    //part1_tb5_5_v
    //
    this.part1_tb5_5_v.AcceptsReturn = true;
    this.part1_tb5_5_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_5_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_5_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_5_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_5_v.Location = new System.Drawing.Point(294, 3849);
    this.part1_tb5_5_v.MaxLength = 250;
    this.part1_tb5_5_v.Name = "part1_tb5_5_v";
    this.part1_tb5_5_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_5_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_5_v.TabIndex = 872;
    this.part1_tb5_5_v.Tag = "part1_tb5_5_v";
    this.part1_tb5_5_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_5_v_KeyDown);
    //
    //part1_tb5_4_c
    //
    this.part1_tb5_4_c.AcceptsReturn = true;
    this.part1_tb5_4_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_4_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_4_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_4_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_4_c.Location = new System.Drawing.Point(490, 3820);
    this.part1_tb5_4_c.MaxLength = 250;
    this.part1_tb5_4_c.Name = "part1_tb5_4_c";
    this.part1_tb5_4_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_4_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_4_c.TabIndex = 871;
    this.part1_tb5_4_c.Tag = "part1_tb5_4_c";
    this.part1_tb5_4_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_4_c_KeyDown);
    //
    //part1_tb5_4_v
    //
    this.part1_tb5_4_v.AcceptsReturn = true;
    this.part1_tb5_4_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_4_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_4_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_4_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_4_v.Location = new System.Drawing.Point(294, 3820);
    this.part1_tb5_4_v.MaxLength = 250;
    this.part1_tb5_4_v.Name = "part1_tb5_4_v";
    this.part1_tb5_4_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_4_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_4_v.TabIndex = 870;
    this.part1_tb5_4_v.Tag = "part1_tb5_4_v";
    this.part1_tb5_4_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_4_v_KeyDown);
    //
    //part1_tb5_3_c
    //
    this.part1_tb5_3_c.AcceptsReturn = true;
    this.part1_tb5_3_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_3_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_3_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_3_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_3_c.Location = new System.Drawing.Point(490, 3787);
    this.part1_tb5_3_c.MaxLength = 250;
    this.part1_tb5_3_c.Name = "part1_tb5_3_c";
    this.part1_tb5_3_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_3_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_3_c.TabIndex = 869;
    this.part1_tb5_3_c.Tag = "part1_tb5_3_c";
    this.part1_tb5_3_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_3_c_KeyDown);
    //
    //part1_tb5_3_v
    //
    this.part1_tb5_3_v.AcceptsReturn = true;
    this.part1_tb5_3_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_3_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_3_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_3_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_3_v.Location = new System.Drawing.Point(294, 3787);
    this.part1_tb5_3_v.MaxLength = 250;
    this.part1_tb5_3_v.Name = "part1_tb5_3_v";
    this.part1_tb5_3_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_3_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_3_v.TabIndex = 868;
    this.part1_tb5_3_v.Tag = "part1_tb5_3_v";
    this.part1_tb5_3_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_3_v_KeyDown);
    //
    //part1_tb5_2_c
    //
    this.part1_tb5_2_c.AcceptsReturn = true;
    this.part1_tb5_2_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_2_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_2_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_2_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_2_c.Location = new System.Drawing.Point(490, 3755);
    this.part1_tb5_2_c.MaxLength = 250;
    this.part1_tb5_2_c.Name = "part1_tb5_2_c";
    this.part1_tb5_2_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_2_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_2_c.TabIndex = 867;
    this.part1_tb5_2_c.Tag = "part1_tb5_2_c";
    this.part1_tb5_2_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_2_c_KeyDown);
    //
    //part1_tb5_2_v
    //
    this.part1_tb5_2_v.AcceptsReturn = true;
    this.part1_tb5_2_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_2_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_2_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_2_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_2_v.Location = new System.Drawing.Point(294, 3755);
    this.part1_tb5_2_v.MaxLength = 250;
    this.part1_tb5_2_v.Name = "part1_tb5_2_v";
    this.part1_tb5_2_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_2_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_2_v.TabIndex = 866;
    this.part1_tb5_2_v.Tag = "part1_tb5_2_v";
    this.part1_tb5_2_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_2_v_KeyDown);
    //
    //part1_tb5_1_c
    //
    this.part1_tb5_1_c.AcceptsReturn = true;
    this.part1_tb5_1_c.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_1_c.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_1_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_1_c.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_1_c.Location = new System.Drawing.Point(490, 3726);
    this.part1_tb5_1_c.MaxLength = 250;
    this.part1_tb5_1_c.Name = "part1_tb5_1_c";
    this.part1_tb5_1_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_1_c.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_1_c.TabIndex = 865;
    this.part1_tb5_1_c.Tag = "part1_tb5_1_c";
    this.part1_tb5_1_c.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_1_c_KeyDown);
    //
    //part1_tb5_1_v
    //
    this.part1_tb5_1_v.AcceptsReturn = true;
    this.part1_tb5_1_v.BackColor = System.Drawing.SystemColors.Window;
    this.part1_tb5_1_v.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.part1_tb5_1_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.part1_tb5_1_v.ForeColor = System.Drawing.SystemColors.WindowText;
    this.part1_tb5_1_v.Location = new System.Drawing.Point(294, 3726);
    this.part1_tb5_1_v.MaxLength = 250;
    this.part1_tb5_1_v.Name = "part1_tb5_1_v";
    this.part1_tb5_1_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.part1_tb5_1_v.Size = new System.Drawing.Size(181, 21);
    this.part1_tb5_1_v.TabIndex = 864;
    this.part1_tb5_1_v.Tag = "part1_tb5_1_v";
    this.part1_tb5_1_v.KeyDown += new System.Windows.Forms.KeyEventHandler(part1_tb5_1_v_KeyDown);
    //
    //TotalCeilingAmount_diff
    //
    this.TotalCeilingAmount_diff.AcceptsReturn = true;
    this.TotalCeilingAmount_diff.BackColor = System.Drawing.SystemColors.Window;
    this.TotalCeilingAmount_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.TotalCeilingAmount_diff.Enabled = false;
    this.TotalCeilingAmount_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.TotalCeilingAmount_diff.ForeColor = System.Drawing.SystemColors.WindowText;
    this.TotalCeilingAmount_diff.Location = new System.Drawing.Point(578, 3623);
    this.TotalCeilingAmount_diff.MaxLength = 0;
    this.TotalCeilingAmount_diff.Name = "TotalCeilingAmount_diff";
    this.TotalCeilingAmount_diff.ReadOnly = true;
    this.TotalCeilingAmount_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.TotalCeilingAmount_diff.Size = new System.Drawing.Size(89, 21);
    this.TotalCeilingAmount_diff.TabIndex = 863;
    this.TotalCeilingAmount_diff.Tag = "TotalCeilingAmount_diff";
    this.TotalCeilingAmount_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    //
    //TotalCeilingAmount_a
    //
    this.TotalCeilingAmount_a.AcceptsReturn = true;
    this.TotalCeilingAmount_a.BackColor = System.Drawing.SystemColors.Window;
    this.TotalCeilingAmount_a.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.TotalCeilingAmount_a.Enabled = false;
    this.TotalCeilingAmount_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.TotalCeilingAmount_a.ForeColor = System.Drawing.SystemColors.WindowText;
    this.TotalCeilingAmount_a.Location = new System.Drawing.Point(462, 3623);
    this.TotalCeilingAmount_a.MaxLength = 12;
    this.TotalCeilingAmount_a.Name = "TotalCeilingAmount_a";
    this.TotalCeilingAmount_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.TotalCeilingAmount_a.Size = new System.Drawing.Size(97, 21);
    this.TotalCeilingAmount_a.TabIndex = 862;
    this.TotalCeilingAmount_a.Tag = "TotalCeilingAmount_a";
    this.TotalCeilingAmount_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.TotalCeilingAmount_a.TextChanged += new System.EventHandler(TotalCeilingAmount_r_TextChanged);
    //
    //TotalCeilingAmount_r
    //
    this.TotalCeilingAmount_r.AcceptsReturn = true;
    this.TotalCeilingAmount_r.BackColor = System.Drawing.SystemColors.Window;
    this.TotalCeilingAmount_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.TotalCeilingAmount_r.Enabled = false;
    this.TotalCeilingAmount_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.TotalCeilingAmount_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.TotalCeilingAmount_r.Location = new System.Drawing.Point(346, 3623);
    this.TotalCeilingAmount_r.MaxLength = 12;
    this.TotalCeilingAmount_r.Name = "TotalCeilingAmount_r";
    this.TotalCeilingAmount_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.TotalCeilingAmount_r.Size = new System.Drawing.Size(97, 21);
    this.TotalCeilingAmount_r.TabIndex = 861;
    this.TotalCeilingAmount_r.Tag = "TotalCeilingAmount_r";
    this.TotalCeilingAmount_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
    this.TotalCeilingAmount_r.TextChanged += new System.EventHandler(TotalCeilingAmount_r_TextChanged);
    //
    //TotalCeilingBST_r
    //
    this.TotalCeilingBST_r.AcceptsReturn = true;
    this.TotalCeilingBST_r.BackColor = System.Drawing.SystemColors.Window;
    this.TotalCeilingBST_r.Cursor = System.Windows.Forms.Cursors.IBeam;
    this.TotalCeilingBST_r.Enabled = false;
    this.TotalCeilingBST_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
    this.TotalCeilingBST_r.ForeColor = System.Drawing.SystemColors.WindowText;
    this.TotalCeilingBST_r.Location = new System.Drawing.Point(346, 3571);
    this.TotalCeilingBST_r.MaxLength = 12;
    this.TotalCeilingBST_r.Name = "TotalCeilingBST_r";
    this.TotalCeilingBST_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.TotalCeilingBST_r.Size = new System.Drawing.Size(97, 21);
    this.TotalCeilingBST_r.TabIndex = 855;
    this.TotalCeilingBST_r.Tag = "TotalCeilingBST_r";
    }
    }
}
