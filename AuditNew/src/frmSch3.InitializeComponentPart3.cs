using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch3 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		private void InitializeComponentPart3()
		{
			sch3_1k_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1k_diff.Cursor = Cursors.IBeam;
			sch3_1k_diff.Enabled = false;
			sch3_1k_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1k_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1k_diff.Location = new System.Drawing.Point(668, 514);
			sch3_1k_diff.MaxLength = 0;
			sch3_1k_diff.Name = "sch3_1k_diff";
			sch3_1k_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1k_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1k_diff.TabIndex = 32;
			sch3_1k_diff.Tag = "sch3_1k_diff";
			sch3_1k_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1b_diff
			//
			sch3_1b_diff.AcceptsReturn = true;
			sch3_1b_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1b_diff.Cursor = Cursors.IBeam;
			sch3_1b_diff.Enabled = false;
			sch3_1b_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1b_diff.Location = new System.Drawing.Point(668, 150);
			sch3_1b_diff.MaxLength = 0;
			sch3_1b_diff.Name = "sch3_1b_diff";
			sch3_1b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1b_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1b_diff.TabIndex = 5;
			sch3_1b_diff.Tag = "sch3_1b_diff";
			sch3_1b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1c_diff
			//
			sch3_1c_diff.AcceptsReturn = true;
			sch3_1c_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1c_diff.Cursor = Cursors.IBeam;
			sch3_1c_diff.Enabled = false;
			sch3_1c_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1c_diff.Location = new System.Drawing.Point(668, 191);
			sch3_1c_diff.MaxLength = 0;
			sch3_1c_diff.Name = "sch3_1c_diff";
			sch3_1c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1c_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1c_diff.TabIndex = 8;
			sch3_1c_diff.Tag = "sch3_1c_diff";
			sch3_1c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1e_diff
			//
			sch3_1e_diff.AcceptsReturn = true;
			sch3_1e_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1e_diff.Cursor = Cursors.IBeam;
			sch3_1e_diff.Enabled = false;
			sch3_1e_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1e_diff.Location = new System.Drawing.Point(668, 223);
			sch3_1e_diff.MaxLength = 0;
			sch3_1e_diff.Name = "sch3_1e_diff";
			sch3_1e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1e_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1e_diff.TabIndex = 11;
			sch3_1e_diff.Tag = "sch3_1e_diff";
			sch3_1e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1e_diff1
			//
			sch3_1e_diff1.AcceptsReturn = true;
			sch3_1e_diff1.BackColor = System.Drawing.SystemColors.Window;
			sch3_1e_diff1.Cursor = Cursors.IBeam;
			sch3_1e_diff1.Enabled = false;
			sch3_1e_diff1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1e_diff1.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1e_diff1.Location = new System.Drawing.Point(668, 258);
			sch3_1e_diff1.MaxLength = 0;
			sch3_1e_diff1.Name = "sch3_1e_diff1";
			sch3_1e_diff1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1e_diff1.Size = new System.Drawing.Size(92, 20);
			sch3_1e_diff1.TabIndex = 14;
			sch3_1e_diff1.Tag = "sch3_1e_diff1";
			sch3_1e_diff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1f_diff
			//
			sch3_1f_diff.AcceptsReturn = true;
			sch3_1f_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1f_diff.Cursor = Cursors.IBeam;
			sch3_1f_diff.Enabled = false;
			sch3_1f_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1f_diff.Location = new System.Drawing.Point(668, 306);
			sch3_1f_diff.MaxLength = 0;
			sch3_1f_diff.Name = "sch3_1f_diff";
			sch3_1f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1f_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1f_diff.TabIndex = 17;
			sch3_1f_diff.Tag = "sch3_1f_diff";
			sch3_1f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1j_diff
			//
			sch3_1j_diff.AcceptsReturn = true;
			sch3_1j_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1j_diff.Cursor = Cursors.IBeam;
			sch3_1j_diff.Enabled = false;
			sch3_1j_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1j_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1j_diff.Location = new System.Drawing.Point(668, 480);
			sch3_1j_diff.MaxLength = 0;
			sch3_1j_diff.Name = "sch3_1j_diff";
			sch3_1j_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1j_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1j_diff.TabIndex = 29;
			sch3_1j_diff.Tag = "sch3_1j_diff";
			sch3_1j_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1a_diff
			//
			sch3_1a_diff.AcceptsReturn = true;
			sch3_1a_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1a_diff.Cursor = Cursors.IBeam;
			sch3_1a_diff.Enabled = false;
			sch3_1a_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1a_diff.Location = new System.Drawing.Point(668, 106);
			sch3_1a_diff.MaxLength = 0;
			sch3_1a_diff.Name = "sch3_1a_diff";
			sch3_1a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1a_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1a_diff.TabIndex = 2;
			sch3_1a_diff.Tag = "sch3_1a_diff";
			sch3_1a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bc_a
			//
			sch3_9bc_a.AcceptsReturn = true;
			sch3_9bc_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bc_a.Cursor = Cursors.IBeam;
			sch3_9bc_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bc_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bc_a.Location = new System.Drawing.Point(519, 3408);
			sch3_9bc_a.MaxLength = 0;
			sch3_9bc_a.Name = "sch3_9bc_a";
			sch3_9bc_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bc_a.Size = new System.Drawing.Size(100, 20);
			sch3_9bc_a.TabIndex = 248;
			sch3_9bc_a.Tag = "sch3_9bc_a";
			sch3_9bc_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bc_a.TextChanged += new System.EventHandler(sch3_9bc_a_TextChanged);
			//
			//sch3_9bc_r
			//
			sch3_9bc_r.AcceptsReturn = true;
			sch3_9bc_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bc_r.Cursor = Cursors.IBeam;
			sch3_9bc_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bc_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bc_r.Location = new System.Drawing.Point(379, 3408);
			sch3_9bc_r.MaxLength = 0;
			sch3_9bc_r.Name = "sch3_9bc_r";
			sch3_9bc_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bc_r.Size = new System.Drawing.Size(100, 20);
			sch3_9bc_r.TabIndex = 247;
			sch3_9bc_r.Tag = "sch3_9bc_r";
			sch3_9bc_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bc_r.TextChanged += new System.EventHandler(sch3_9bc_r_TextChanged);
			//
			//sch3_9be_a
			//
			sch3_9be_a.AcceptsReturn = true;
			sch3_9be_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9be_a.Cursor = Cursors.IBeam;
			sch3_9be_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9be_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9be_a.Location = new System.Drawing.Point(519, 3503);
			sch3_9be_a.MaxLength = 0;
			sch3_9be_a.Name = "sch3_9be_a";
			sch3_9be_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9be_a.Size = new System.Drawing.Size(100, 20);
			sch3_9be_a.TabIndex = 254;
			sch3_9be_a.Tag = "sch3_9be_a";
			sch3_9be_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9be_a.TextChanged += new System.EventHandler(sch3_9be_a_TextChanged);
			//
			//sch3_9bb_r
			//
			sch3_9bb_r.AcceptsReturn = true;
			sch3_9bb_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bb_r.Cursor = Cursors.IBeam;
			sch3_9bb_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bb_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bb_r.Location = new System.Drawing.Point(379, 3376);
			sch3_9bb_r.MaxLength = 0;
			sch3_9bb_r.Name = "sch3_9bb_r";
			sch3_9bb_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bb_r.Size = new System.Drawing.Size(100, 20);
			sch3_9bb_r.TabIndex = 244;
			sch3_9bb_r.Tag = "sch3_9bb_r";
			sch3_9bb_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bb_r.TextChanged += new System.EventHandler(sch3_9bb_r_TextChanged);
			//
			//sch3_9bd_a
			//
			sch3_9bd_a.AcceptsReturn = true;
			sch3_9bd_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bd_a.Cursor = Cursors.IBeam;
			sch3_9bd_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bd_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bd_a.Location = new System.Drawing.Point(519, 3443);
			sch3_9bd_a.MaxLength = 0;
			sch3_9bd_a.Name = "sch3_9bd_a";
			sch3_9bd_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bd_a.Size = new System.Drawing.Size(100, 20);
			sch3_9bd_a.TabIndex = 251;
			sch3_9bd_a.Tag = "sch3_9bd_a";
			sch3_9bd_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bd_a.TextChanged += new System.EventHandler(sch3_9bd_a_TextChanged);
			//
			//sch3_9bd_diff
			//
			sch3_9bd_diff.AcceptsReturn = true;
			sch3_9bd_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bd_diff.Cursor = Cursors.IBeam;
			sch3_9bd_diff.Enabled = false;
			sch3_9bd_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bd_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bd_diff.Location = new System.Drawing.Point(655, 3443);
			sch3_9bd_diff.MaxLength = 0;
			sch3_9bd_diff.Name = "sch3_9bd_diff";
			sch3_9bd_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bd_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9bd_diff.TabIndex = 252;
			sch3_9bd_diff.Tag = "sch3_9bd_diff";
			sch3_9bd_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bb_a
			//
			sch3_9bb_a.AcceptsReturn = true;
			sch3_9bb_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bb_a.Cursor = Cursors.IBeam;
			sch3_9bb_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bb_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bb_a.Location = new System.Drawing.Point(519, 3376);
			sch3_9bb_a.MaxLength = 0;
			sch3_9bb_a.Name = "sch3_9bb_a";
			sch3_9bb_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bb_a.Size = new System.Drawing.Size(100, 20);
			sch3_9bb_a.TabIndex = 245;
			sch3_9bb_a.Tag = "sch3_9bb_a";
			sch3_9bb_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bb_a.TextChanged += new System.EventHandler(sch3_9bb_a_TextChanged);
			//
			//sch3_9bd_r
			//
			sch3_9bd_r.AcceptsReturn = true;
			sch3_9bd_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bd_r.Cursor = Cursors.IBeam;
			sch3_9bd_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bd_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bd_r.Location = new System.Drawing.Point(379, 3443);
			sch3_9bd_r.MaxLength = 0;
			sch3_9bd_r.Name = "sch3_9bd_r";
			sch3_9bd_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bd_r.Size = new System.Drawing.Size(100, 20);
			sch3_9bd_r.TabIndex = 250;
			sch3_9bd_r.Tag = "sch3_9bd_r";
			sch3_9bd_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bd_r.TextChanged += new System.EventHandler(sch3_9bd_r_TextChanged);
			//
			//sch3_9bc_diff
			//
			sch3_9bc_diff.AcceptsReturn = true;
			sch3_9bc_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bc_diff.Cursor = Cursors.IBeam;
			sch3_9bc_diff.Enabled = false;
			sch3_9bc_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bc_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bc_diff.Location = new System.Drawing.Point(655, 3408);
			sch3_9bc_diff.MaxLength = 0;
			sch3_9bc_diff.Name = "sch3_9bc_diff";
			sch3_9bc_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bc_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9bc_diff.TabIndex = 249;
			sch3_9bc_diff.Tag = "sch3_9bc_diff";
			sch3_9bc_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bb_diff
			//
			sch3_9bb_diff.AcceptsReturn = true;
			sch3_9bb_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bb_diff.Cursor = Cursors.IBeam;
			sch3_9bb_diff.Enabled = false;
			sch3_9bb_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bb_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bb_diff.Location = new System.Drawing.Point(655, 3376);
			sch3_9bb_diff.MaxLength = 0;
			sch3_9bb_diff.Name = "sch3_9bb_diff";
			sch3_9bb_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bb_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9bb_diff.TabIndex = 246;
			sch3_9bb_diff.Tag = "sch3_9bb_diff";
			sch3_9bb_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bg_r
			//
			sch3_9bg_r.AcceptsReturn = true;
			sch3_9bg_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bg_r.Cursor = Cursors.IBeam;
			sch3_9bg_r.Enabled = false;
			sch3_9bg_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bg_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bg_r.Location = new System.Drawing.Point(379, 3568);
			sch3_9bg_r.MaxLength = 0;
			sch3_9bg_r.Name = "sch3_9bg_r";
			sch3_9bg_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bg_r.Size = new System.Drawing.Size(100, 20);
			sch3_9bg_r.TabIndex = 259;
			sch3_9bg_r.Tag = "sch3_9bg_r";
			sch3_9bg_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bg_r.TextChanged += new System.EventHandler(sch3_9bg_r_TextChanged);
			//
			//sch3_9bg_diff
			//
			sch3_9bg_diff.AcceptsReturn = true;
			sch3_9bg_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bg_diff.Cursor = Cursors.IBeam;
			sch3_9bg_diff.Enabled = false;
			sch3_9bg_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bg_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bg_diff.Location = new System.Drawing.Point(655, 3568);
			sch3_9bg_diff.MaxLength = 0;
			sch3_9bg_diff.Name = "sch3_9bg_diff";
			sch3_9bg_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bg_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9bg_diff.TabIndex = 261;
			sch3_9bg_diff.Tag = "sch3_9bg_diff";
			sch3_9bg_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bg_a
			//
			sch3_9bg_a.AcceptsReturn = true;
			sch3_9bg_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bg_a.Cursor = Cursors.IBeam;
			sch3_9bg_a.Enabled = false;
			sch3_9bg_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bg_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bg_a.Location = new System.Drawing.Point(519, 3568);
			sch3_9bg_a.MaxLength = 0;
			sch3_9bg_a.Name = "sch3_9bg_a";
			sch3_9bg_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bg_a.Size = new System.Drawing.Size(100, 20);
			sch3_9bg_a.TabIndex = 260;
			sch3_9bg_a.Tag = "sch3_9bg_a";
			sch3_9bg_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bg_a.TextChanged += new System.EventHandler(sch3_9bg_a_TextChanged);
			//
			//sch3_9bf_r
			//
			sch3_9bf_r.AcceptsReturn = true;
			sch3_9bf_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bf_r.Cursor = Cursors.IBeam;
			sch3_9bf_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bf_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bf_r.Location = new System.Drawing.Point(379, 3536);
			sch3_9bf_r.MaxLength = 0;
			sch3_9bf_r.Name = "sch3_9bf_r";
			sch3_9bf_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bf_r.Size = new System.Drawing.Size(100, 20);
			sch3_9bf_r.TabIndex = 256;
			sch3_9bf_r.Tag = "sch3_9bf_r";
			sch3_9bf_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bf_r.TextChanged += new System.EventHandler(sch3_9bf_r_TextChanged);
			//
			//sch3_9be_diff
			//
			sch3_9be_diff.AcceptsReturn = true;
			sch3_9be_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9be_diff.Cursor = Cursors.IBeam;
			sch3_9be_diff.Enabled = false;
			sch3_9be_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9be_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9be_diff.Location = new System.Drawing.Point(655, 3503);
			sch3_9be_diff.MaxLength = 0;
			sch3_9be_diff.Name = "sch3_9be_diff";
			sch3_9be_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9be_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9be_diff.TabIndex = 255;
			sch3_9be_diff.Tag = "sch3_9be_diff";
			sch3_9be_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ca_a
			//
			sch3_9ca_a.AcceptsReturn = true;
			sch3_9ca_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ca_a.Cursor = Cursors.IBeam;
			sch3_9ca_a.Enabled = false;
			sch3_9ca_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ca_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ca_a.Location = new System.Drawing.Point(520, 3629);
			sch3_9ca_a.MaxLength = 0;
			sch3_9ca_a.Name = "sch3_9ca_a";
			sch3_9ca_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ca_a.Size = new System.Drawing.Size(100, 20);
			sch3_9ca_a.TabIndex = 263;
			sch3_9ca_a.Tag = "sch3_9ca_a";
			sch3_9ca_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ca_a.TextChanged += new System.EventHandler(sch3_9ca_a_TextChanged);
			//
			//sch3_9cd_r
			//
			sch3_9cd_r.AcceptsReturn = true;
			sch3_9cd_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cd_r.Cursor = Cursors.IBeam;
			sch3_9cd_r.Enabled = false;
			sch3_9cd_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cd_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cd_r.Location = new System.Drawing.Point(379, 3712);
			sch3_9cd_r.MaxLength = 0;
			sch3_9cd_r.Name = "sch3_9cd_r";
			sch3_9cd_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cd_r.Size = new System.Drawing.Size(100, 20);
			sch3_9cd_r.TabIndex = 271;
			sch3_9cd_r.Tag = "sch3_9cd_r";
			sch3_9cd_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cd_r.TextChanged += new System.EventHandler(sch3_9cd_r_TextChanged);
			//
			//sch3_9ca_r
			//
			sch3_9ca_r.AcceptsReturn = true;
			sch3_9ca_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ca_r.Cursor = Cursors.IBeam;
			sch3_9ca_r.Enabled = false;
			sch3_9ca_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ca_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ca_r.Location = new System.Drawing.Point(379, 3629);
			sch3_9ca_r.MaxLength = 0;
			sch3_9ca_r.Name = "sch3_9ca_r";
			sch3_9ca_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ca_r.Size = new System.Drawing.Size(100, 20);
			sch3_9ca_r.TabIndex = 262;
			sch3_9ca_r.Tag = "sch3_9ca_r";
			sch3_9ca_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ca_r.TextChanged += new System.EventHandler(sch3_9ca_r_TextChanged);
			//
			//sch3_9cb_a
			//
			sch3_9cb_a.AcceptsReturn = true;
			sch3_9cb_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cb_a.Cursor = Cursors.IBeam;
			sch3_9cb_a.Enabled = false;
			sch3_9cb_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cb_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cb_a.Location = new System.Drawing.Point(520, 3657);
			sch3_9cb_a.MaxLength = 0;
			sch3_9cb_a.Name = "sch3_9cb_a";
			sch3_9cb_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cb_a.Size = new System.Drawing.Size(100, 20);
			sch3_9cb_a.TabIndex = 266;
			sch3_9cb_a.Tag = "sch3_9cb_a";
			sch3_9cb_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cb_a.TextChanged += new System.EventHandler(sch3_9cb_a_TextChanged);
			//
			//sch3_9bf_diff
			//
			sch3_9bf_diff.AcceptsReturn = true;
			sch3_9bf_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bf_diff.Cursor = Cursors.IBeam;
			sch3_9bf_diff.Enabled = false;
			sch3_9bf_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bf_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bf_diff.Location = new System.Drawing.Point(655, 3536);
			sch3_9bf_diff.MaxLength = 0;
			sch3_9bf_diff.Name = "sch3_9bf_diff";
			sch3_9bf_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bf_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9bf_diff.TabIndex = 258;
			sch3_9bf_diff.Tag = "sch3_9bf_diff";
			sch3_9bf_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9cc_r
			//
			sch3_9cc_r.AcceptsReturn = true;
			sch3_9cc_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cc_r.Cursor = Cursors.IBeam;
			sch3_9cc_r.Enabled = false;
			sch3_9cc_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cc_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cc_r.Location = new System.Drawing.Point(379, 3685);
			sch3_9cc_r.MaxLength = 0;
			sch3_9cc_r.Name = "sch3_9cc_r";
			sch3_9cc_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cc_r.Size = new System.Drawing.Size(100, 20);
			sch3_9cc_r.TabIndex = 268;
			sch3_9cc_r.Tag = "sch3_9cc_r";
			sch3_9cc_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cc_r.TextChanged += new System.EventHandler(sch3_9cc_r_TextChanged);
			//
			//sch3_9cb_diff
			//
			sch3_9cb_diff.AcceptsReturn = true;
			sch3_9cb_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cb_diff.Cursor = Cursors.IBeam;
			sch3_9cb_diff.Enabled = false;
			sch3_9cb_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cb_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cb_diff.Location = new System.Drawing.Point(656, 3657);
			sch3_9cb_diff.MaxLength = 0;
			sch3_9cb_diff.Name = "sch3_9cb_diff";
			sch3_9cb_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cb_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9cb_diff.TabIndex = 267;
			sch3_9cb_diff.Tag = "sch3_9cb_diff";
			sch3_9cb_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9bf_a
			//
			sch3_9bf_a.AcceptsReturn = true;
			sch3_9bf_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9bf_a.Cursor = Cursors.IBeam;
			sch3_9bf_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9bf_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9bf_a.Location = new System.Drawing.Point(519, 3536);
			sch3_9bf_a.MaxLength = 0;
			sch3_9bf_a.Name = "sch3_9bf_a";
			sch3_9bf_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9bf_a.Size = new System.Drawing.Size(100, 20);
			sch3_9bf_a.TabIndex = 257;
			sch3_9bf_a.Tag = "sch3_9bf_a";
			sch3_9bf_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9bf_a.TextChanged += new System.EventHandler(sch3_9bf_a_TextChanged);
			//
			//sch3_9cd_a
			//
			sch3_9cd_a.AcceptsReturn = true;
			sch3_9cd_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cd_a.Cursor = Cursors.IBeam;
			sch3_9cd_a.Enabled = false;
			sch3_9cd_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cd_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cd_a.Location = new System.Drawing.Point(520, 3712);
			sch3_9cd_a.MaxLength = 0;
			sch3_9cd_a.Name = "sch3_9cd_a";
			sch3_9cd_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cd_a.Size = new System.Drawing.Size(100, 20);
			sch3_9cd_a.TabIndex = 272;
			sch3_9cd_a.Tag = "sch3_9cd_a";
			sch3_9cd_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cd_a.TextChanged += new System.EventHandler(sch3_9cd_a_TextChanged);
			//
			//sch3_9cc_a
			//
			sch3_9cc_a.AcceptsReturn = true;
			sch3_9cc_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cc_a.Cursor = Cursors.IBeam;
			sch3_9cc_a.Enabled = false;
			sch3_9cc_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cc_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cc_a.Location = new System.Drawing.Point(520, 3685);
			sch3_9cc_a.MaxLength = 0;
			sch3_9cc_a.Name = "sch3_9cc_a";
			sch3_9cc_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cc_a.Size = new System.Drawing.Size(100, 20);
			sch3_9cc_a.TabIndex = 269;
			sch3_9cc_a.Tag = "sch3_9cc_a";
			sch3_9cc_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cc_a.TextChanged += new System.EventHandler(sch3_9cc_a_TextChanged);
			//
			//sch3_9cb_r
			//
			sch3_9cb_r.AcceptsReturn = true;
			sch3_9cb_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cb_r.Cursor = Cursors.IBeam;
			sch3_9cb_r.Enabled = false;
			sch3_9cb_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cb_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cb_r.Location = new System.Drawing.Point(379, 3657);
			sch3_9cb_r.MaxLength = 0;
			sch3_9cb_r.Name = "sch3_9cb_r";
			sch3_9cb_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cb_r.Size = new System.Drawing.Size(100, 20);
			sch3_9cb_r.TabIndex = 265;
			sch3_9cb_r.Tag = "sch3_9cb_r";
			sch3_9cb_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9cb_r.TextChanged += new System.EventHandler(sch3_9cb_r_TextChanged);
			//
			//sch3_9cd_diff
			//
			sch3_9cd_diff.AcceptsReturn = true;
			sch3_9cd_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cd_diff.Cursor = Cursors.IBeam;
			sch3_9cd_diff.Enabled = false;
			sch3_9cd_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cd_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cd_diff.Location = new System.Drawing.Point(656, 3712);
			sch3_9cd_diff.MaxLength = 0;
			sch3_9cd_diff.Name = "sch3_9cd_diff";
			sch3_9cd_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cd_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9cd_diff.TabIndex = 273;
			sch3_9cd_diff.Tag = "sch3_9cd_diff";
			sch3_9cd_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ca_diff
			//
			sch3_9ca_diff.AcceptsReturn = true;
			sch3_9ca_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ca_diff.Cursor = Cursors.IBeam;
			sch3_9ca_diff.Enabled = false;
			sch3_9ca_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ca_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ca_diff.Location = new System.Drawing.Point(656, 3629);
			sch3_9ca_diff.MaxLength = 0;
			sch3_9ca_diff.Name = "sch3_9ca_diff";
			sch3_9ca_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ca_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9ca_diff.TabIndex = 264;
			sch3_9ca_diff.Tag = "sch3_9ca_diff";
			sch3_9ca_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9cc_diff
			//
			sch3_9cc_diff.AcceptsReturn = true;
			sch3_9cc_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9cc_diff.Cursor = Cursors.IBeam;
			sch3_9cc_diff.Enabled = false;
			sch3_9cc_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9cc_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9cc_diff.Location = new System.Drawing.Point(656, 3685);
			sch3_9cc_diff.MaxLength = 0;
			sch3_9cc_diff.Name = "sch3_9cc_diff";
			sch3_9cc_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9cc_diff.Size = new System.Drawing.Size(100, 20);
			sch3_9cc_diff.TabIndex = 270;
			sch3_9cc_diff.Tag = "sch3_9cc_diff";
			sch3_9cc_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ba_diff1
			//
			sch3_9ba_diff1.AcceptsReturn = true;
			sch3_9ba_diff1.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ba_diff1.Cursor = Cursors.IBeam;
			sch3_9ba_diff1.Enabled = false;
			sch3_9ba_diff1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ba_diff1.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ba_diff1.Location = new System.Drawing.Point(655, 3347);
			sch3_9ba_diff1.MaxLength = 0;
			sch3_9ba_diff1.Name = "sch3_9ba_diff1";
			sch3_9ba_diff1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ba_diff1.Size = new System.Drawing.Size(100, 20);
			sch3_9ba_diff1.TabIndex = 243;
			sch3_9ba_diff1.Tag = "sch3_9ba_diff1";
			sch3_9ba_diff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ba_a
			//
			sch3_9ba_a.AcceptsReturn = true;
			sch3_9ba_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ba_a.Cursor = Cursors.IBeam;
			sch3_9ba_a.Enabled = false;
			sch3_9ba_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ba_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ba_a.Location = new System.Drawing.Point(519, 3347);
			sch3_9ba_a.MaxLength = 0;
			sch3_9ba_a.Name = "sch3_9ba_a";
			sch3_9ba_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ba_a.Size = new System.Drawing.Size(100, 20);
			sch3_9ba_a.TabIndex = 242;
			sch3_9ba_a.Tag = "sch3_9ba_a";
			sch3_9ba_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ba_a.TextChanged += new System.EventHandler(sch3_9ba_a_TextChanged);
			//
			//sch3_9ag_diff
			//
			sch3_9ag_diff.AcceptsReturn = true;
			sch3_9ag_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ag_diff.Cursor = Cursors.IBeam;
			sch3_9ag_diff.Enabled = false;
			sch3_9ag_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ag_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ag_diff.Location = new System.Drawing.Point(649, 3167);
			sch3_9ag_diff.MaxLength = 0;
			sch3_9ag_diff.Name = "sch3_9ag_diff";
			sch3_9ag_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ag_diff.Size = new System.Drawing.Size(108, 20);
			sch3_9ag_diff.TabIndex = 227;
			sch3_9ag_diff.Tag = "sch3_9ag_diff";
			sch3_9ag_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ah_a
			//
			sch3_9ah_a.AcceptsReturn = true;
			sch3_9ah_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ah_a.Cursor = Cursors.IBeam;
			sch3_9ah_a.Enabled = false;
			sch3_9ah_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ah_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ah_a.Location = new System.Drawing.Point(512, 3253);
			sch3_9ah_a.MaxLength = 0;
			sch3_9ah_a.Name = "sch3_9ah_a";
			sch3_9ah_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ah_a.Size = new System.Drawing.Size(108, 20);
			sch3_9ah_a.TabIndex = 239;
			sch3_9ah_a.Tag = "sch3_9ah_a";
			sch3_9ah_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ah_a.TextChanged += new System.EventHandler(sch3_9ah_a_TextChanged);
			//
			//sch3_9ag_r
			//
			sch3_9ag_r.AcceptsReturn = true;
			sch3_9ag_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ag_r.Cursor = Cursors.IBeam;
			sch3_9ag_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ag_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ag_r.Location = new System.Drawing.Point(360, 3168);
			sch3_9ag_r.MaxLength = 0;
			sch3_9ag_r.Name = "sch3_9ag_r";
			sch3_9ag_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ag_r.Size = new System.Drawing.Size(108, 20);
			sch3_9ag_r.TabIndex = 225;
			sch3_9ag_r.Tag = "sch3_9ag_r";
			sch3_9ag_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ag_r.TextChanged += new System.EventHandler(sch3_9ag_r_TextChanged);
			//
			//sch3_6c_diff
			//
			sch3_6c_diff.AcceptsReturn = true;
			sch3_6c_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_6c_diff.Cursor = Cursors.IBeam;
			sch3_6c_diff.Enabled = false;
			sch3_6c_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6c_diff.Location = new System.Drawing.Point(668, 2022);
			sch3_6c_diff.MaxLength = 0;
			sch3_6c_diff.Name = "sch3_6c_diff";
			sch3_6c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6c_diff.Size = new System.Drawing.Size(92, 20);
			sch3_6c_diff.TabIndex = 136;
			sch3_6c_diff.Tag = "sch3_6c_diff";
			sch3_6c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_6d_diff
			//
			sch3_6d_diff.AcceptsReturn = true;
			sch3_6d_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_6d_diff.Cursor = Cursors.IBeam;
			sch3_6d_diff.Enabled = false;
			sch3_6d_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6d_diff.Location = new System.Drawing.Point(668, 2057);
			sch3_6d_diff.MaxLength = 0;
			sch3_6d_diff.Name = "sch3_6d_diff";
			sch3_6d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6d_diff.Size = new System.Drawing.Size(92, 20);
			sch3_6d_diff.TabIndex = 139;
			sch3_6d_diff.Tag = "sch3_6d_diff";
			sch3_6d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_6e_diff
			//
			sch3_6e_diff.AcceptsReturn = true;
			sch3_6e_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_6e_diff.Cursor = Cursors.IBeam;
			sch3_6e_diff.Enabled = false;
			sch3_6e_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6e_diff.Location = new System.Drawing.Point(668, 2090);
			sch3_6e_diff.MaxLength = 0;
			sch3_6e_diff.Name = "sch3_6e_diff";
			sch3_6e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6e_diff.Size = new System.Drawing.Size(92, 20);
			sch3_6e_diff.TabIndex = 142;
			sch3_6e_diff.Tag = "sch3_6e_diff";
			sch3_6e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_6c_a
			//
			sch3_6c_a.AcceptsReturn = true;
			sch3_6c_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_6c_a.Cursor = Cursors.IBeam;
			sch3_6c_a.Enabled = false;
			sch3_6c_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6c_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6c_a.Location = new System.Drawing.Point(556, 2022);
			sch3_6c_a.MaxLength = 0;
			sch3_6c_a.Name = "sch3_6c_a";
			sch3_6c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6c_a.Size = new System.Drawing.Size(92, 20);
			sch3_6c_a.TabIndex = 135;
			sch3_6c_a.Tag = "sch3_6c_a";
			sch3_6c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6c_a.TextChanged += new System.EventHandler(sch3_6c_a_TextChanged);
			//
			//sch3_6d_a
			//
			sch3_6d_a.AcceptsReturn = true;
			sch3_6d_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_6d_a.Cursor = Cursors.IBeam;
			sch3_6d_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6d_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6d_a.Location = new System.Drawing.Point(556, 2057);
			sch3_6d_a.MaxLength = 0;
			sch3_6d_a.Name = "sch3_6d_a";
			sch3_6d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6d_a.Size = new System.Drawing.Size(92, 20);
			sch3_6d_a.TabIndex = 138;
			sch3_6d_a.Tag = "sch3_6d_a";
			sch3_6d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6d_a.TextChanged += new System.EventHandler(sch3_6d_a_TextChanged);
			//
			//sch3_6e_a
			//
			sch3_6e_a.AcceptsReturn = true;
			sch3_6e_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_6e_a.Cursor = Cursors.IBeam;
			sch3_6e_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6e_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6e_a.Location = new System.Drawing.Point(556, 2090);
			sch3_6e_a.MaxLength = 0;
			sch3_6e_a.Name = "sch3_6e_a";
			sch3_6e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6e_a.Size = new System.Drawing.Size(92, 20);
			sch3_6e_a.TabIndex = 141;
			sch3_6e_a.Tag = "sch3_6e_a";
			sch3_6e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6e_a.TextChanged += new System.EventHandler(sch3_6e_a_TextChanged);
			//
			//sch3_6c_r
			//
			sch3_6c_r.AcceptsReturn = true;
			sch3_6c_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_6c_r.Cursor = Cursors.IBeam;
			sch3_6c_r.Enabled = false;
			sch3_6c_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6c_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6c_r.Location = new System.Drawing.Point(440, 2022);
			sch3_6c_r.MaxLength = 0;
			sch3_6c_r.Name = "sch3_6c_r";
			sch3_6c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6c_r.Size = new System.Drawing.Size(92, 20);
			sch3_6c_r.TabIndex = 134;
			sch3_6c_r.Tag = "sch3_6c_r";
			sch3_6c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6c_r.TextChanged += new System.EventHandler(sch3_6c_r_TextChanged);
			//
			//sch3_6d_r
			//
			sch3_6d_r.AcceptsReturn = true;
			sch3_6d_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_6d_r.Cursor = Cursors.IBeam;
			sch3_6d_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6d_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6d_r.Location = new System.Drawing.Point(440, 2057);
			sch3_6d_r.MaxLength = 0;
			sch3_6d_r.Name = "sch3_6d_r";
			sch3_6d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6d_r.Size = new System.Drawing.Size(92, 20);
			sch3_6d_r.TabIndex = 137;
			sch3_6d_r.Tag = "sch3_6d_r";
			sch3_6d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6d_r.TextChanged += new System.EventHandler(sch3_6d_r_TextChanged);
			//
			//sch3_6e_r
			//
			sch3_6e_r.AcceptsReturn = true;
			sch3_6e_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_6e_r.Cursor = Cursors.IBeam;
			sch3_6e_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_6e_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_6e_r.Location = new System.Drawing.Point(440, 2090);
			sch3_6e_r.MaxLength = 0;
			sch3_6e_r.Name = "sch3_6e_r";
			sch3_6e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_6e_r.Size = new System.Drawing.Size(92, 20);
			sch3_6e_r.TabIndex = 140;
			sch3_6e_r.Tag = "sch3_6e_r";
			sch3_6e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_6e_r.TextChanged += new System.EventHandler(sch3_6e_r_TextChanged);
			//
			//cmd_33
			//
			cmd_33.BackColor = System.Drawing.Color.WhiteSmoke;
			cmd_33.Cursor = Cursors.Default;
			cmd_33.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			cmd_33.ForeColor = System.Drawing.SystemColors.ControlText;
			cmd_33.Location = new System.Drawing.Point(440, 1812);
			cmd_33.Name = "cmd_33";
			cmd_33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			cmd_33.Size = new System.Drawing.Size(72, 23);
			cmd_33.TabIndex = 124;
			cmd_33.Text = "...More";
			cmd_33.UseVisualStyleBackColor = false;
			cmd_33.Click += new System.EventHandler(cmd_33_Click);
			//
			//sch3_9ba_diff
			//
			sch3_9ba_diff.AcceptsReturn = true;
			sch3_9ba_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ba_diff.Cursor = Cursors.IBeam;
			sch3_9ba_diff.Enabled = false;
			sch3_9ba_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ba_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ba_diff.Location = new System.Drawing.Point(648, 3253);
			sch3_9ba_diff.MaxLength = 0;
			sch3_9ba_diff.Name = "sch3_9ba_diff";
			sch3_9ba_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ba_diff.Size = new System.Drawing.Size(108, 20);
			sch3_9ba_diff.TabIndex = 240;
			sch3_9ba_diff.Tag = "sch3_9ba_diff";
			sch3_9ba_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_9ba_r
			//
			sch3_9ba_r.AcceptsReturn = true;
			sch3_9ba_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ba_r.Cursor = Cursors.IBeam;
			sch3_9ba_r.Enabled = false;
			sch3_9ba_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ba_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ba_r.Location = new System.Drawing.Point(379, 3347);
			sch3_9ba_r.MaxLength = 0;
			sch3_9ba_r.Name = "sch3_9ba_r";
			sch3_9ba_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ba_r.Size = new System.Drawing.Size(100, 20);
			sch3_9ba_r.TabIndex = 241;
			sch3_9ba_r.Tag = "sch3_9ba_r";
			sch3_9ba_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ba_r.TextChanged += new System.EventHandler(sch3_9ba_r_TextChanged);
			//
			//sch3_9ag_a
			//
			sch3_9ag_a.AcceptsReturn = true;
			sch3_9ag_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ag_a.Cursor = Cursors.IBeam;
			sch3_9ag_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ag_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ag_a.Location = new System.Drawing.Point(512, 3166);
			sch3_9ag_a.MaxLength = 0;
			sch3_9ag_a.Name = "sch3_9ag_a";
			sch3_9ag_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ag_a.Size = new System.Drawing.Size(108, 20);
			sch3_9ag_a.TabIndex = 226;
			sch3_9ag_a.Tag = "sch3_9ag_a";
			sch3_9ag_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ag_a.TextChanged += new System.EventHandler(sch3_9ag_a_TextChanged);
			//
			//sch3_9ah_r
			//
			sch3_9ah_r.AcceptsReturn = true;
			sch3_9ah_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9ah_r.Cursor = Cursors.IBeam;
			sch3_9ah_r.Enabled = false;
			sch3_9ah_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9ah_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9ah_r.Location = new System.Drawing.Point(360, 3253);
			sch3_9ah_r.MaxLength = 0;
			sch3_9ah_r.Name = "sch3_9ah_r";
			sch3_9ah_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9ah_r.Size = new System.Drawing.Size(108, 20);
			sch3_9ah_r.TabIndex = 238;
			sch3_9ah_r.Tag = "sch3_9ah_r";
			sch3_9ah_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9ah_r.TextChanged += new System.EventHandler(sch3_9ah_r_TextChanged);
			//
			//sch3_9af_diff
			//
			sch3_9af_diff.AcceptsReturn = true;
			sch3_9af_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_9af_diff.Cursor = Cursors.IBeam;
			sch3_9af_diff.Enabled = false;
			sch3_9af_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9af_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9af_diff.Location = new System.Drawing.Point(648, 3206);
			sch3_9af_diff.MaxLength = 0;
			sch3_9af_diff.Name = "sch3_9af_diff";
			sch3_9af_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9af_diff.Size = new System.Drawing.Size(108, 20);
			sch3_9af_diff.TabIndex = 233;
			sch3_9af_diff.Tag = "sch3_9af_diff";
			sch3_9af_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			//sch3_9be_r
			//
			sch3_9be_r.AcceptsReturn = true;
			sch3_9be_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_9be_r.Cursor = Cursors.IBeam;
			sch3_9be_r.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_9be_r.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_9be_r.Location = new System.Drawing.Point(379, 3503);
			sch3_9be_r.MaxLength = 0;
			sch3_9be_r.Name = "sch3_9be_r";
			sch3_9be_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_9be_r.Size = new System.Drawing.Size(100, 20);
			sch3_9be_r.TabIndex = 253;
			sch3_9be_r.Tag = "sch3_9be_r";
			sch3_9be_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_9be_r.TextChanged += new System.EventHandler(sch3_9be_r_TextChanged);
			//
			//cmd_32
			//
			cmd_32.BackColor = System.Drawing.Color.WhiteSmoke;
			cmd_32.Cursor = Cursors.Default;
			cmd_32.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			cmd_32.ForeColor = System.Drawing.SystemColors.ControlText;
			cmd_32.Location = new System.Drawing.Point(656, 2549);
			cmd_32.Name = "cmd_32";
			cmd_32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			cmd_32.Size = new System.Drawing.Size(62, 22);
			cmd_32.TabIndex = 184;
			cmd_32.Text = "...More";
			cmd_32.UseVisualStyleBackColor = false;
			cmd_32.Click += new System.EventHandler(cmd_32_Click);
			//
			//sch3_1n_diff
			//
			sch3_1n_diff.AcceptsReturn = true;
			sch3_1n_diff.BackColor = System.Drawing.SystemColors.Window;
			sch3_1n_diff.Cursor = Cursors.IBeam;
			sch3_1n_diff.Enabled = false;
			sch3_1n_diff.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1n_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1n_diff.Location = new System.Drawing.Point(668, 630);
			sch3_1n_diff.MaxLength = 0;
			sch3_1n_diff.Name = "sch3_1n_diff";
			sch3_1n_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1n_diff.Size = new System.Drawing.Size(92, 20);
			sch3_1n_diff.TabIndex = 41;
			sch3_1n_diff.Tag = "sch3_1n_diff";
			sch3_1n_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//sch3_1n_a
			//
			sch3_1n_a.AcceptsReturn = true;
			sch3_1n_a.BackColor = System.Drawing.SystemColors.Window;
			sch3_1n_a.Cursor = Cursors.IBeam;
			sch3_1n_a.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			sch3_1n_a.ForeColor = System.Drawing.SystemColors.WindowText;
			sch3_1n_a.Location = new System.Drawing.Point(556, 630);
			sch3_1n_a.MaxLength = 0;
			sch3_1n_a.Name = "sch3_1n_a";
			sch3_1n_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			sch3_1n_a.Size = new System.Drawing.Size(92, 20);
			sch3_1n_a.TabIndex = 40;
			sch3_1n_a.Tag = "sch3_1n_a";
			sch3_1n_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			sch3_1n_a.TextChanged += new System.EventHandler(sch3_1n_a_TextChanged);
			//
			//sch3_1n_r
			//
			sch3_1n_r.AcceptsReturn = true;
			sch3_1n_r.BackColor = System.Drawing.SystemColors.Window;
			sch3_1n_r.Cursor = Cursors.IBeam;
		}
	}
}
