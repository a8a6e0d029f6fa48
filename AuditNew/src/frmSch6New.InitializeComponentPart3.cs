/*
 * Sets position, font, tag and change handlers for schedule boxes, buttons and labels; disabled
 * difference boxes get no handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmSch6New : Form, Itest
	{
		private void InitializeComponentPart3()
		{
            this.sch6_7d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_7d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_7d_diff.TabIndex = 77;
            this.sch6_7d_diff.Tag = "sch6_7d_diff";
            this.sch6_7d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_8a_r
            // 
            this.sch6_8a_r.AcceptsReturn = true;
            this.sch6_8a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8a_r.Location = new System.Drawing.Point(432, 1085);
            this.sch6_8a_r.MaxLength = 0;
            this.sch6_8a_r.Name = "sch6_8a_r";
            this.sch6_8a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8a_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_8a_r.TabIndex = 81;
            this.sch6_8a_r.Tag = "sch6_8a_r";
            this.sch6_8a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8a_r.TextChanged += new System.EventHandler(this.sch6_8a_r_TextChanged);
            // 
            // sch6_8e_r
            // 
            this.sch6_8e_r.AcceptsReturn = true;
            this.sch6_8e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8e_r.Enabled = false;
            this.sch6_8e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8e_r.Location = new System.Drawing.Point(432, 1283);
            this.sch6_8e_r.MaxLength = 0;
            this.sch6_8e_r.Name = "sch6_8e_r";
            this.sch6_8e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8e_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_8e_r.TabIndex = 97;
            this.sch6_8e_r.Tag = "sch6_8e_r";
            this.sch6_8e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8e_r.TextChanged += new System.EventHandler(this.sch6_8e_r_TextChanged);
            // 
            // sch6_8c_r
            // 
            this.sch6_8c_r.AcceptsReturn = true;
            this.sch6_8c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8c_r.Location = new System.Drawing.Point(432, 1157);
            this.sch6_8c_r.MaxLength = 0;
            this.sch6_8c_r.Name = "sch6_8c_r";
            this.sch6_8c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8c_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_8c_r.TabIndex = 88;
            this.sch6_8c_r.Tag = "sch6_8c_r";
            this.sch6_8c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8c_r.TextChanged += new System.EventHandler(this.sch6_8c_r_TextChanged);
            // 
            // sch6_8d_1_r
            // 
            this.sch6_8d_1_r.AcceptsReturn = true;
            this.sch6_8d_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8d_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8d_1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8d_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8d_1_r.Location = new System.Drawing.Point(432, 1216);
            this.sch6_8d_1_r.MaxLength = 0;
            this.sch6_8d_1_r.Name = "sch6_8d_1_r";
            this.sch6_8d_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8d_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_8d_1_r.TabIndex = 91;
            this.sch6_8d_1_r.Tag = "sch6_8d_1_r";
            this.sch6_8d_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8d_1_r.TextChanged += new System.EventHandler(this.sch6_8d_1_r_TextChanged);
            // 
            // sch6_8a_a
            // 
            this.sch6_8a_a.AcceptsReturn = true;
            this.sch6_8a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8a_a.Location = new System.Drawing.Point(554, 1085);
            this.sch6_8a_a.MaxLength = 0;
            this.sch6_8a_a.Name = "sch6_8a_a";
            this.sch6_8a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8a_a.Size = new System.Drawing.Size(92, 20);
            this.sch6_8a_a.TabIndex = 82;
            this.sch6_8a_a.Tag = "sch6_8a_a";
            this.sch6_8a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8a_a.TextChanged += new System.EventHandler(this.sch6_8a_a_TextChanged);
            // 
            // sch6_8e_a
            // 
            this.sch6_8e_a.AcceptsReturn = true;
            this.sch6_8e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8e_a.Enabled = false;
            this.sch6_8e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8e_a.Location = new System.Drawing.Point(554, 1283);
            this.sch6_8e_a.MaxLength = 0;
            this.sch6_8e_a.Name = "sch6_8e_a";
            this.sch6_8e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8e_a.Size = new System.Drawing.Size(92, 20);
            this.sch6_8e_a.TabIndex = 98;
            this.sch6_8e_a.Tag = "sch6_8e_a";
            this.sch6_8e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8e_a.TextChanged += new System.EventHandler(this.sch6_8e_a_TextChanged);
            // 
            // sch6_8b_a
            // 
            this.sch6_8b_a.AcceptsReturn = true;
            this.sch6_8b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8b_a.Location = new System.Drawing.Point(552, 1117);
            this.sch6_8b_a.MaxLength = 0;
            this.sch6_8b_a.Name = "sch6_8b_a";
            this.sch6_8b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8b_a.Size = new System.Drawing.Size(92, 20);
            this.sch6_8b_a.TabIndex = 85;
            this.sch6_8b_a.Tag = "sch6_8b_a";
            this.sch6_8b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8b_a.TextChanged += new System.EventHandler(this.sch6_8b_a_TextChanged);
            // 
            // sch6_8c_a
            // 
            this.sch6_8c_a.AcceptsReturn = true;
            this.sch6_8c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8c_a.Location = new System.Drawing.Point(554, 1157);
            this.sch6_8c_a.MaxLength = 0;
            this.sch6_8c_a.Name = "sch6_8c_a";
            this.sch6_8c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8c_a.Size = new System.Drawing.Size(92, 20);
            this.sch6_8c_a.TabIndex = 89;
            this.sch6_8c_a.Tag = "sch6_8c_a";
            this.sch6_8c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8c_a.TextChanged += new System.EventHandler(this.sch6_8c_a_TextChanged);
            // 
            // sch6_8d_1_a
            // 
            this.sch6_8d_1_a.AcceptsReturn = true;
            this.sch6_8d_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8d_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8d_1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8d_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8d_1_a.Location = new System.Drawing.Point(554, 1216);
            this.sch6_8d_1_a.MaxLength = 0;
            this.sch6_8d_1_a.Name = "sch6_8d_1_a";
            this.sch6_8d_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8d_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch6_8d_1_a.TabIndex = 92;
            this.sch6_8d_1_a.Tag = "sch6_8d_1_a";
            this.sch6_8d_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8d_1_a.TextChanged += new System.EventHandler(this.sch6_8d_1_a_TextChanged);
            // 
            // sch6_8a_diff
            // 
            this.sch6_8a_diff.AcceptsReturn = true;
            this.sch6_8a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8a_diff.Enabled = false;
            this.sch6_8a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8a_diff.Location = new System.Drawing.Point(667, 1085);
            this.sch6_8a_diff.MaxLength = 0;
            this.sch6_8a_diff.Name = "sch6_8a_diff";
            this.sch6_8a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_8a_diff.TabIndex = 83;
            this.sch6_8a_diff.Tag = "sch6_8a_diff";
            this.sch6_8a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_8e_diff
            // 
            this.sch6_8e_diff.AcceptsReturn = true;
            this.sch6_8e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8e_diff.Enabled = false;
            this.sch6_8e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8e_diff.Location = new System.Drawing.Point(667, 1283);
            this.sch6_8e_diff.MaxLength = 0;
            this.sch6_8e_diff.Name = "sch6_8e_diff";
            this.sch6_8e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_8e_diff.TabIndex = 99;
            this.sch6_8e_diff.Tag = "sch6_8e_diff";
            this.sch6_8e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_8b_diff
            // 
            this.sch6_8b_diff.AcceptsReturn = true;
            this.sch6_8b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8b_diff.Enabled = false;
            this.sch6_8b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8b_diff.Location = new System.Drawing.Point(667, 1117);
            this.sch6_8b_diff.MaxLength = 0;
            this.sch6_8b_diff.Name = "sch6_8b_diff";
            this.sch6_8b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_8b_diff.TabIndex = 86;
            this.sch6_8b_diff.Tag = "sch6_8b_diff";
            this.sch6_8b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_8c_diff
            // 
            this.sch6_8c_diff.AcceptsReturn = true;
            this.sch6_8c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8c_diff.Enabled = false;
            this.sch6_8c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8c_diff.Location = new System.Drawing.Point(667, 1157);
            this.sch6_8c_diff.MaxLength = 0;
            this.sch6_8c_diff.Name = "sch6_8c_diff";
            this.sch6_8c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_8c_diff.TabIndex = 90;
            this.sch6_8c_diff.Tag = "sch6_8c_diff";
            this.sch6_8c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_8d_1_diff
            // 
            this.sch6_8d_1_diff.AcceptsReturn = true;
            this.sch6_8d_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8d_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8d_1_diff.Enabled = false;
            this.sch6_8d_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8d_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8d_1_diff.Location = new System.Drawing.Point(667, 1216);
            this.sch6_8d_1_diff.MaxLength = 0;
            this.sch6_8d_1_diff.Name = "sch6_8d_1_diff";
            this.sch6_8d_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8d_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_8d_1_diff.TabIndex = 93;
            this.sch6_8d_1_diff.Tag = "sch6_8d_1_diff";
            this.sch6_8d_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_9_diff
            // 
            this.sch6_9_diff.AcceptsReturn = true;
            this.sch6_9_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_9_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_9_diff.Enabled = false;
            this.sch6_9_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_9_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_9_diff.Location = new System.Drawing.Point(667, 1325);
            this.sch6_9_diff.MaxLength = 0;
            this.sch6_9_diff.Name = "sch6_9_diff";
            this.sch6_9_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_9_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_9_diff.TabIndex = 102;
            this.sch6_9_diff.Tag = "sch6_9_diff";
            this.sch6_9_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_10_diff
            // 
            this.sch6_10_diff.AcceptsReturn = true;
            this.sch6_10_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_10_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_10_diff.Enabled = false;
            this.sch6_10_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_10_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_10_diff.Location = new System.Drawing.Point(667, 1352);
            this.sch6_10_diff.MaxLength = 0;
            this.sch6_10_diff.Name = "sch6_10_diff";
            this.sch6_10_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_10_diff.Size = new System.Drawing.Size(92, 20);
            this.sch6_10_diff.TabIndex = 105;
            this.sch6_10_diff.Tag = "sch6_10_diff";
            this.sch6_10_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxtst_15
            // 
            this._dbtxtst_15.AcceptsReturn = true;
            this._dbtxtst_15.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxtst_15.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxtst_15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxtst_15.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxtst_15.Location = new System.Drawing.Point(112, 5812);
            this._dbtxtst_15.MaxLength = 0;
            this._dbtxtst_15.Name = "_dbtxtst_15";
            this._dbtxtst_15.ReadOnly = true;
            this._dbtxtst_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxtst_15.Size = new System.Drawing.Size(97, 20);
            this._dbtxtst_15.TabIndex = 86;
            this._dbtxtst_15.Tag = "RAO5_SI";
            // 
            // _dbtxtst_16
            // 
            this._dbtxtst_16.AcceptsReturn = true;
            this._dbtxtst_16.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxtst_16.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxtst_16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxtst_16.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxtst_16.Location = new System.Drawing.Point(112, 5781);
            this._dbtxtst_16.MaxLength = 0;
            this._dbtxtst_16.Name = "_dbtxtst_16";
            this._dbtxtst_16.ReadOnly = true;
            this._dbtxtst_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxtst_16.Size = new System.Drawing.Size(97, 20);
            this._dbtxtst_16.TabIndex = 85;
            this._dbtxtst_16.Tag = "RAO4_SI";
            // 
            // _dbtxtst_17
            // 
            this._dbtxtst_17.AcceptsReturn = true;
            this._dbtxtst_17.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxtst_17.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxtst_17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxtst_17.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxtst_17.Location = new System.Drawing.Point(112, 5750);
            this._dbtxtst_17.MaxLength = 0;
            this._dbtxtst_17.Name = "_dbtxtst_17";
            this._dbtxtst_17.ReadOnly = true;
            this._dbtxtst_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxtst_17.Size = new System.Drawing.Size(97, 20);
            this._dbtxtst_17.TabIndex = 84;
            this._dbtxtst_17.Tag = "RAO3_SI";
            // 
            // _dbtxtst_18
            // 
            this._dbtxtst_18.AcceptsReturn = true;
            this._dbtxtst_18.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxtst_18.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxtst_18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxtst_18.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxtst_18.Location = new System.Drawing.Point(112, 5719);
            this._dbtxtst_18.MaxLength = 0;
            this._dbtxtst_18.Name = "_dbtxtst_18";
            this._dbtxtst_18.ReadOnly = true;
            this._dbtxtst_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxtst_18.Size = new System.Drawing.Size(97, 20);
            this._dbtxtst_18.TabIndex = 83;
            this._dbtxtst_18.Tag = "RAO2_SI";
            // 
            // _dbtxtst_19
            // 
            this._dbtxtst_19.AcceptsReturn = true;
            this._dbtxtst_19.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxtst_19.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxtst_19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxtst_19.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxtst_19.Location = new System.Drawing.Point(112, 5688);
            this._dbtxtst_19.MaxLength = 0;
            this._dbtxtst_19.Name = "_dbtxtst_19";
            this._dbtxtst_19.ReadOnly = true;
            this._dbtxtst_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxtst_19.Size = new System.Drawing.Size(97, 20);
            this._dbtxtst_19.TabIndex = 82;
            this._dbtxtst_19.Tag = "RAO1_SI";
            // 
            // _dbtxt_426
            // 
            this._dbtxt_426.AcceptsReturn = true;
            this._dbtxt_426.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_426.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_426.Enabled = false;
            this._dbtxt_426.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_426.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_426.Location = new System.Drawing.Point(320, 5848);
            this._dbtxt_426.MaxLength = 0;
            this._dbtxt_426.Name = "_dbtxt_426";
            this._dbtxt_426.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_426.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_426.TabIndex = 81;
            this._dbtxt_426.Tag = "TotalRAO_SI";
            this._dbtxt_426.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxt_560
            // 
            this._dbtxt_560.AcceptsReturn = true;
            this._dbtxt_560.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_560.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_560.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_560.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_560.Location = new System.Drawing.Point(320, 5688);
            this._dbtxt_560.MaxLength = 0;
            this._dbtxt_560.Name = "_dbtxt_560";
            this._dbtxt_560.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_560.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_560.TabIndex = 80;
            this._dbtxt_560.Tag = "RAOAmount1_SI";
            this._dbtxt_560.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxt_561
            // 
            this._dbtxt_561.AcceptsReturn = true;
            this._dbtxt_561.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_561.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_561.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_561.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_561.Location = new System.Drawing.Point(320, 5750);
            this._dbtxt_561.MaxLength = 0;
            this._dbtxt_561.Name = "_dbtxt_561";
            this._dbtxt_561.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_561.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_561.TabIndex = 79;
            this._dbtxt_561.Tag = "RAOAmount3_SI";
            this._dbtxt_561.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxt_562
            // 
            this._dbtxt_562.AcceptsReturn = true;
            this._dbtxt_562.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_562.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_562.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_562.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_562.Location = new System.Drawing.Point(320, 5719);
            this._dbtxt_562.MaxLength = 0;
            this._dbtxt_562.Name = "_dbtxt_562";
            this._dbtxt_562.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_562.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_562.TabIndex = 78;
            this._dbtxt_562.Tag = "RAOAmount2_SI";
            this._dbtxt_562.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxt_563
            // 
            this._dbtxt_563.AcceptsReturn = true;
            this._dbtxt_563.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_563.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_563.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_563.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_563.Location = new System.Drawing.Point(320, 5812);
            this._dbtxt_563.MaxLength = 0;
            this._dbtxt_563.Name = "_dbtxt_563";
            this._dbtxt_563.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_563.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_563.TabIndex = 77;
            this._dbtxt_563.Tag = "RAOAmount5_SI";
            this._dbtxt_563.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _dbtxt_564
            // 
            this._dbtxt_564.AcceptsReturn = true;
            this._dbtxt_564.BackColor = System.Drawing.SystemColors.Window;
            this._dbtxt_564.Cursor = System.Windows.Forms.Cursors.IBeam;
            this._dbtxt_564.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._dbtxt_564.ForeColor = System.Drawing.SystemColors.WindowText;
            this._dbtxt_564.Location = new System.Drawing.Point(320, 5781);
            this._dbtxt_564.MaxLength = 0;
            this._dbtxt_564.Name = "_dbtxt_564";
            this._dbtxt_564.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._dbtxt_564.Size = new System.Drawing.Size(92, 20);
            this._dbtxt_564.TabIndex = 76;
            this._dbtxt_564.Tag = "RAOAmount4_SI";
            this._dbtxt_564.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch6_1b_r
            // 
            this.sch6_1b_r.AcceptsReturn = true;
            this.sch6_1b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_1b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_1b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_1b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_1b_r.Location = new System.Drawing.Point(432, 164);
            this.sch6_1b_r.MaxLength = 0;
            this.sch6_1b_r.Name = "sch6_1b_r";
            this.sch6_1b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_1b_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_1b_r.TabIndex = 3;
            this.sch6_1b_r.Tag = "sch6_1b_r";
            this.sch6_1b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_1b_r.TextChanged += new System.EventHandler(this.sch6_1b_r_TextChanged);
            // 
            // sch6_1g_r
            // 
            this.sch6_1g_r.AcceptsReturn = true;
            this.sch6_1g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_1g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_1g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_1g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_1g_r.Location = new System.Drawing.Point(432, 300);
            this.sch6_1g_r.MaxLength = 0;
            this.sch6_1g_r.Name = "sch6_1g_r";
            this.sch6_1g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_1g_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_1g_r.TabIndex = 18;
            this.sch6_1g_r.Tag = "sch6_1g_r";
            this.sch6_1g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_1g_r.TextChanged += new System.EventHandler(this.sch6_1g_r_TextChanged);
            // 
            // sch6_1f_r
            // 
            this.sch6_1f_r.AcceptsReturn = true;
            this.sch6_1f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_1f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_1f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_1f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_1f_r.Location = new System.Drawing.Point(432, 272);
            this.sch6_1f_r.MaxLength = 0;
            this.sch6_1f_r.Name = "sch6_1f_r";
            this.sch6_1f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_1f_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_1f_r.TabIndex = 15;
            this.sch6_1f_r.Tag = "sch6_1f_r";
            this.sch6_1f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_1f_r.TextChanged += new System.EventHandler(this.sch6_1f_r_TextChanged);
            // 
            // sch6_2c_r
            // 
            this.sch6_2c_r.AcceptsReturn = true;
            this.sch6_2c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_2c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_2c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_2c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_2c_r.Location = new System.Drawing.Point(432, 472);
            this.sch6_2c_r.MaxLength = 0;
            this.sch6_2c_r.Name = "sch6_2c_r";
            this.sch6_2c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_2c_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_2c_r.TabIndex = 36;
            this.sch6_2c_r.Tag = "sch6_2c_r";
            this.sch6_2c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_2c_r.TextChanged += new System.EventHandler(this.sch6_2c_r_TextChanged);
            // 
            // sch6_1h_r
            // 
            this.sch6_1h_r.AcceptsReturn = true;
            this.sch6_1h_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_1h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_1h_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_1h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_1h_r.Location = new System.Drawing.Point(432, 328);
            this.sch6_1h_r.MaxLength = 0;
            this.sch6_1h_r.Name = "sch6_1h_r";
            this.sch6_1h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_1h_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_1h_r.TabIndex = 21;
            this.sch6_1h_r.Tag = "sch6_1h_r";
            this.sch6_1h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_1h_r.TextChanged += new System.EventHandler(this.sch6_1h_r_TextChanged);
            // 
            // sch6_4_r
            // 
            this.sch6_4_r.AcceptsReturn = true;
            this.sch6_4_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_4_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_4_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_4_r.Location = new System.Drawing.Point(432, 564);
            this.sch6_4_r.MaxLength = 0;
            this.sch6_4_r.Name = "sch6_4_r";
            this.sch6_4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_4_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_4_r.TabIndex = 48;
            this.sch6_4_r.Tag = "sch6_4_r";
            this.sch6_4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_4_r.TextChanged += new System.EventHandler(this.sch6_4_r_TextChanged);
            // 
            // cmd_1
            // 
            this.cmd_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmd_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmd_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmd_1.Location = new System.Drawing.Point(440, 632);
            this.cmd_1.Name = "cmd_1";
            this.cmd_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmd_1.Size = new System.Drawing.Size(69, 22);
            this.cmd_1.TabIndex = 54;
            this.cmd_1.Text = "....More";
            this.cmd_1.UseVisualStyleBackColor = false;
            this.cmd_1.Click += new System.EventHandler(this.cmd_1_Click);
            // 
            // cmd_2
            // 
            this.cmd_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmd_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmd_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmd_2.Location = new System.Drawing.Point(440, 664);
            this.cmd_2.Name = "cmd_2";
            this.cmd_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmd_2.Size = new System.Drawing.Size(69, 22);
            this.cmd_2.TabIndex = 57;
            this.cmd_2.Text = "....More";
            this.cmd_2.UseVisualStyleBackColor = false;
            this.cmd_2.Click += new System.EventHandler(this.cmd_2_Click);
            // 
            // btn_editVI
            // 
            this.btn_editVI.BackColor = System.Drawing.SystemColors.Control;
            this.btn_editVI.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_editVI.Enabled = false;
            this.btn_editVI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_editVI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_editVI.Location = new System.Drawing.Point(568, 1408);
            this.btn_editVI.Name = "btn_editVI";
            this.btn_editVI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_editVI.Size = new System.Drawing.Size(121, 17);
            this.btn_editVI.TabIndex = 73;
            this.btn_editVI.Text = "Edit Last Created";
            this.btn_editVI.UseVisualStyleBackColor = false;
            // 
            // btn_ctrnewVI
            // 
            this.btn_ctrnewVI.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ctrnewVI.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_ctrnewVI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ctrnewVI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_ctrnewVI.Location = new System.Drawing.Point(472, 1408);
            this.btn_ctrnewVI.Name = "btn_ctrnewVI";
            this.btn_ctrnewVI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_ctrnewVI.Size = new System.Drawing.Size(89, 17);
            this.btn_ctrnewVI.TabIndex = 72;
            this.btn_ctrnewVI.Text = "Create New";
            this.btn_ctrnewVI.UseVisualStyleBackColor = false;
            // 
            // btn_importVI
            // 
            this.btn_importVI.BackColor = System.Drawing.SystemColors.Control;
            this.btn_importVI.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_importVI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_importVI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_importVI.Location = new System.Drawing.Point(8, 1408);
            this.btn_importVI.Name = "btn_importVI";
            this.btn_importVI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btn_importVI.Size = new System.Drawing.Size(89, 41);
            this.btn_importVI.TabIndex = 74;
            this.btn_importVI.Text = "Click  to Import From Excel";
            this.btn_importVI.UseVisualStyleBackColor = false;
            // 
            // sch6_8b_r
            // 
            this.sch6_8b_r.AcceptsReturn = true;
            this.sch6_8b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch6_8b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch6_8b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch6_8b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch6_8b_r.Location = new System.Drawing.Point(432, 1120);
            this.sch6_8b_r.MaxLength = 0;
            this.sch6_8b_r.Name = "sch6_8b_r";
            this.sch6_8b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch6_8b_r.Size = new System.Drawing.Size(92, 20);
            this.sch6_8b_r.TabIndex = 84;
            this.sch6_8b_r.Tag = "sch6_8b_r";
            this.sch6_8b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch6_8b_r.TextChanged += new System.EventHandler(this.sch6_8b_r_TextChanged);
            // 
            // _Label7_5
            // 
            this._Label7_5.BackColor = System.Drawing.Color.Transparent;
            this._Label7_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_5.Location = new System.Drawing.Point(16, 841);
            this._Label7_5.Name = "_Label7_5";
            this._Label7_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_5.Size = new System.Drawing.Size(49, 17);
            this._Label7_5.TabIndex = 239;
            this._Label7_5.Text = "Sr. No.";
            this._Label7_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Location = new System.Drawing.Point(35, 136);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(9, 17);
            this.Label6.TabIndex = 238;
            this.Label6.Text = "1";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(80, 496);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(333, 29);
            this.Label5.TabIndex = 236;
            this.Label5.Text = "Less:-Turnover of inter-State sales on which no tax is leviable under section 8(6)";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(32, 504);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(17, 17);
            this.Label4.TabIndex = 235;
            this.Label4.Text = "d)";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_7
            // 
            this._Label7_7.BackColor = System.Drawing.Color.Transparent;
            this._Label7_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_7.Location = new System.Drawing.Point(80, 1241);
            this._Label7_7.Name = "_Label7_7";
            this._Label7_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_7.Size = new System.Drawing.Size(137, 15);
            this._Label7_7.TabIndex = 233;
            this._Label7_7.Text = "2. Other Deduction";
            // 
            // _Label7_6
            // 
            this._Label7_6.BackColor = System.Drawing.Color.Transparent;
            this._Label7_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_6.Location = new System.Drawing.Point(80, 1216);
            this._Label7_6.Name = "_Label7_6";
            this._Label7_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_6.Size = new System.Drawing.Size(137, 15);
            this._Label7_6.TabIndex = 232;
            this._Label7_6.Text = "1 .Last Years Excess B/F";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(232, 1440);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(105, 17);
            this.Label3.TabIndex = 226;
            this.Label3.Text = "(as per Annexure- B)";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(80, 1168);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(65, 17);
            this.Label2.TabIndex = 225;
            this.Label2.Text = "RAO NO. ";
            // 
            // _Label7_4
            // 
            this._Label7_4.BackColor = System.Drawing.Color.Transparent;
            this._Label7_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_4.Location = new System.Drawing.Point(80, 989);
            this._Label7_4.Name = "_Label7_4";
            this._Label7_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_4.Size = new System.Drawing.Size(177, 17);
            this._Label7_4.TabIndex = 224;
            this._Label7_4.Text = "Total Amount Payable (c+d )";
            // 
            // _Label7_3
            // 
            this._Label7_3.BackColor = System.Drawing.Color.Transparent;
            this._Label7_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_3.Location = new System.Drawing.Point(32, 989);
            this._Label7_3.Name = "_Label7_3";
            this._Label7_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_3.Size = new System.Drawing.Size(19, 17);
            this._Label7_3.TabIndex = 223;
            this._Label7_3.Text = "e]";
            // 
            // _Label7_2
            // 
            this._Label7_2.BackColor = System.Drawing.Color.Transparent;
            this._Label7_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_2.Location = new System.Drawing.Point(80, 696);
            this._Label7_2.Name = "_Label7_2";
            this._Label7_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_2.Size = new System.Drawing.Size(201, 17);
            this._Label7_2.TabIndex = 221;
            this._Label7_2.Text = "Sales Taxable under section 8(5)";
            // 
            // _Label7_1
            // 
            this._Label7_1.AutoSize = true;
            this._Label7_1.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1.Location = new System.Drawing.Point(32, 696);
            this._Label7_1.Name = "_Label7_1";
            this._Label7_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1.Size = new System.Drawing.Size(21, 14);
            this._Label7_1.TabIndex = 220;
            this._Label7_1.Text = "6C";
            // 
            // _Label7_0
            // 
            this._Label7_0.BackColor = System.Drawing.Color.Transparent;
            this._Label7_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_0.Location = new System.Drawing.Point(32, 190);
            this._Label7_0.Name = "_Label7_0";
            this._Label7_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_0.Size = new System.Drawing.Size(17, 17);
            this._Label7_0.TabIndex = 219;
            this._Label7_0.Text = "b]";
            this._Label7_0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(32, 38);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(17, 17);
            this.label7.TabIndex = 218;
            this.label7.Text = "1]";
            // 
            // _Label7_596
            // 
            this._Label7_596.BackColor = System.Drawing.Color.Transparent;
            this._Label7_596.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_596.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_596.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_596.Location = new System.Drawing.Point(88, 38);
            this._Label7_596.Name = "_Label7_596";
            this._Label7_596.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_596.Size = new System.Drawing.Size(425, 17);
            this._Label7_596.TabIndex = 217;
            this._Label7_596.Text = "Computation of Net Turn-Over of Sales liable to CST Act.";
            // 
            // _Label7_582
            // 
            this._Label7_582.BackColor = System.Drawing.Color.Transparent;
            this._Label7_582.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_582.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_582.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_582.Location = new System.Drawing.Point(32, 422);
            this._Label7_582.Name = "_Label7_582";
            this._Label7_582.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_582.Size = new System.Drawing.Size(17, 17);
            this._Label7_582.TabIndex = 216;
            this._Label7_582.Text = "a)";
            this._Label7_582.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_583
            // 
            this._Label7_583.BackColor = System.Drawing.Color.Transparent;
            this._Label7_583.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_583.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_583.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_583.Location = new System.Drawing.Point(80, 422);
            this._Label7_583.Name = "_Label7_583";
            this._Label7_583.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_583.Size = new System.Drawing.Size(333, 17);
            this._Label7_583.TabIndex = 215;
            this._Label7_583.Text = "Less:-Cost of freight , delivery or installation , if separately charged";
            // 
            // _Label7_584
            // 
            this._Label7_584.BackColor = System.Drawing.Color.Transparent;
            this._Label7_584.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_584.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_584.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_584.Location = new System.Drawing.Point(32, 447);
            this._Label7_584.Name = "_Label7_584";
            this._Label7_584.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_584.Size = new System.Drawing.Size(17, 17);
            this._Label7_584.TabIndex = 214;
            this._Label7_584.Text = "b)";
            this._Label7_584.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_585
            // 
            this._Label7_585.BackColor = System.Drawing.Color.Transparent;
            this._Label7_585.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_585.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_585.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_585.Location = new System.Drawing.Point(80, 447);
            this._Label7_585.Name = "_Label7_585";
            this._Label7_585.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_585.Size = new System.Drawing.Size(320, 17);
            this._Label7_585.TabIndex = 213;
            this._Label7_585.Text = "Less:-Turnover of inter-State sales on which no tax is payable";
            // 
            // _Label7_586
            // 
            this._Label7_586.BackColor = System.Drawing.Color.Transparent;
            this._Label7_586.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_586.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_586.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_586.Location = new System.Drawing.Point(32, 472);
            this._Label7_586.Name = "_Label7_586";
            this._Label7_586.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_586.Size = new System.Drawing.Size(17, 17);
            this._Label7_586.TabIndex = 212;
            this._Label7_586.Text = "c)";
            this._Label7_586.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_589
            // 
            this._Label7_589.BackColor = System.Drawing.Color.Transparent;
            this._Label7_589.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_589.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_589.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_589.Location = new System.Drawing.Point(80, 472);
            this._Label7_589.Name = "_Label7_589";
            this._Label7_589.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_589.Size = new System.Drawing.Size(289, 17);
            this._Label7_589.TabIndex = 211;
            this._Label7_589.Text = "Less:-Turnover of inter-State sales u/s 6(2)";
            // 
            // _Label7_590
            // 
            this._Label7_590.BackColor = System.Drawing.Color.Transparent;
            this._Label7_590.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_590.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_590.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_590.Location = new System.Drawing.Point(32, 272);
            this._Label7_590.Name = "_Label7_590";
            this._Label7_590.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_590.Size = new System.Drawing.Size(17, 17);
            this._Label7_590.TabIndex = 210;
            this._Label7_590.Text = "e)";
            this._Label7_590.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_591
            // 
            this._Label7_591.BackColor = System.Drawing.Color.Transparent;
            this._Label7_591.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_591.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_591.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_591.Location = new System.Drawing.Point(80, 389);
            this._Label7_591.Name = "_Label7_591";
            this._Label7_591.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_591.Size = new System.Drawing.Size(336, 30);
            this._Label7_591.TabIndex = 209;
            this._Label7_591.Text = "Balance :-Inter-State sales on which tax is leviable in Maharashtra State [1]- [a+b+c+d+e+f+g+h]";
            // 
            // _Label7_592
            // 
            this._Label7_592.BackColor = System.Drawing.Color.Transparent;
            this._Label7_592.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_592.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_592.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_592.Location = new System.Drawing.Point(35, 397);
            this._Label7_592.Name = "_Label7_592";
            this._Label7_592.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_592.Size = new System.Drawing.Size(9, 17);
            this._Label7_592.TabIndex = 208;
            this._Label7_592.Text = "2";
            // 
            // _Label7_593
            // 
            this._Label7_593.BackColor = System.Drawing.Color.Transparent;
            this._Label7_593.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_593.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_593.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_593.Location = new System.Drawing.Point(80, 355);
            this._Label7_593.Name = "_Label7_593";
            this._Label7_593.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_593.Size = new System.Drawing.Size(332, 29);
            this._Label7_593.TabIndex = 207;
            this._Label7_593.Text = "Less:- Turnover of sales of goods fully exempted from tax under section 8(2) read with section 8(4) of the MVAT Act, 2002.";
            // 
            // _Label7_594
            // 
            this._Label7_594.BackColor = System.Drawing.Color.Transparent;
            this._Label7_594.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_594.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_594.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_594.Location = new System.Drawing.Point(80, 328);
            this._Label7_594.Name = "_Label7_594";
            this._Label7_594.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_594.Size = new System.Drawing.Size(325, 17);
            this._Label7_594.TabIndex = 206;
            this._Label7_594.Text = "Less:-Value of goods transferred u/s 6A(1) of C.S.T. Act 1957";
            // 
            // _Label7_595
            // 
            this._Label7_595.BackColor = System.Drawing.Color.Transparent;
            this._Label7_595.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_595.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_595.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_595.Location = new System.Drawing.Point(80, 300);
            this._Label7_595.Name = "_Label7_595";
            this._Label7_595.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_595.Size = new System.Drawing.Size(305, 17);
            this._Label7_595.TabIndex = 205;
            this._Label7_595.Text = "Less:-Sales of the goods in the course of Import into India";
            // 
            // _Label7_598
            // 
            this._Label7_598.BackColor = System.Drawing.Color.Transparent;
            this._Label7_598.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_598.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_598.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_598.Location = new System.Drawing.Point(24, 80);
            this._Label7_598.Name = "_Label7_598";
            this._Label7_598.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_598.Size = new System.Drawing.Size(41, 17);
            this._Label7_598.TabIndex = 204;
            this._Label7_598.Text = "Sr. No.";
            // 
            // _Label7_599
            // 
            this._Label7_599.BackColor = System.Drawing.Color.Transparent;
            this._Label7_599.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_599.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_599.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_599.Location = new System.Drawing.Point(160, 80);
            this._Label7_599.Name = "_Label7_599";
            this._Label7_599.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_599.Size = new System.Drawing.Size(65, 17);
            this._Label7_599.TabIndex = 203;
            this._Label7_599.Text = "Particulars";
            // 
            // _Label7_600
            // 
            this._Label7_600.BackColor = System.Drawing.Color.Transparent;
            this._Label7_600.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_600.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_600.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_600.Location = new System.Drawing.Point(420, 80);
            this._Label7_600.Name = "_Label7_600";
            this._Label7_600.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_600.Size = new System.Drawing.Size(121, 17);
            this._Label7_600.TabIndex = 202;
            this._Label7_600.Text = "As per Returns (Rs.)";
            // 
            // _Label7_601
            // 
            this._Label7_601.BackColor = System.Drawing.Color.Transparent;
            this._Label7_601.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_601.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_601.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_601.Location = new System.Drawing.Point(552, 80);
            this._Label7_601.Name = "_Label7_601";
            this._Label7_601.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_601.Size = new System.Drawing.Size(105, 17);
            this._Label7_601.TabIndex = 201;
            this._Label7_601.Text = "As per Audit (Rs.)";
            // 
            // _Label7_602
            // 
            this._Label7_602.BackColor = System.Drawing.Color.Transparent;
            this._Label7_602.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_602.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_602.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_602.Location = new System.Drawing.Point(664, 80);
            this._Label7_602.Name = "_Label7_602";
            this._Label7_602.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_602.Size = new System.Drawing.Size(105, 17);
            this._Label7_602.TabIndex = 200;
            this._Label7_602.Text = "Difference";
            this._Label7_602.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _Label7_603
            // 
            this._Label7_603.BackColor = System.Drawing.Color.Transparent;
            this._Label7_603.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_603.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_603.ForeColor = System.Drawing.SystemColors.ControlText;
        }
	}
}
