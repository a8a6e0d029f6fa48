namespace AuditNew
{
    public partial class frmPart1New : System.Windows.Forms.Form , AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart3()
        {
            this.signdate.Location = new System.Drawing.Point(546, 4610);
            this.signdate.Name = "signdate";
            this.signdate.ShowCheckBox = true;
            this.signdate.Size = new System.Drawing.Size(112, 21);
            this.signdate.TabIndex = 925;
            this.signdate.Tag = "signdate";
            // 
            // part1_1c_todatefy6
            // 
            this.part1_1c_todatefy6.Enabled = false;
            this.part1_1c_todatefy6.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1c_todatefy6.Location = new System.Drawing.Point(71, 546);
            this.part1_1c_todatefy6.Name = "part1_1c_todatefy6";
            this.part1_1c_todatefy6.Size = new System.Drawing.Size(102, 21);
            this.part1_1c_todatefy6.TabIndex = 656;
            this.part1_1c_todatefy6.Tag = "part1_1c_todatefy6";
            // 
            // part1_1c_todatefy5
            // 
            this.part1_1c_todatefy5.Enabled = false;
            this.part1_1c_todatefy5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1c_todatefy5.Location = new System.Drawing.Point(72, 522);
            this.part1_1c_todatefy5.Name = "part1_1c_todatefy5";
            this.part1_1c_todatefy5.Size = new System.Drawing.Size(103, 21);
            this.part1_1c_todatefy5.TabIndex = 653;
            this.part1_1c_todatefy5.Tag = "part1_1c_todatefy5";
            // 
            // part1_1b_todatefy4
            // 
            this.part1_1b_todatefy4.Enabled = false;
            this.part1_1b_todatefy4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1b_todatefy4.Location = new System.Drawing.Point(129, 474);
            this.part1_1b_todatefy4.Name = "part1_1b_todatefy4";
            this.part1_1b_todatefy4.Size = new System.Drawing.Size(102, 21);
            this.part1_1b_todatefy4.TabIndex = 651;
            this.part1_1b_todatefy4.Tag = "part1_1b_todatefy4";
            // 
            // part1_1b_todatefy3
            // 
            this.part1_1b_todatefy3.Enabled = false;
            this.part1_1b_todatefy3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1b_todatefy3.Location = new System.Drawing.Point(142, 450);
            this.part1_1b_todatefy3.Name = "part1_1b_todatefy3";
            this.part1_1b_todatefy3.Size = new System.Drawing.Size(103, 21);
            this.part1_1b_todatefy3.TabIndex = 649;
            this.part1_1b_todatefy3.Tag = "part1_1b_todatefy3";
            // 
            // part1_1a_todatefy2
            // 
            this.part1_1a_todatefy2.Enabled = false;
            this.part1_1a_todatefy2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1a_todatefy2.Location = new System.Drawing.Point(259, 369);
            this.part1_1a_todatefy2.Name = "part1_1a_todatefy2";
            this.part1_1a_todatefy2.Size = new System.Drawing.Size(118, 21);
            this.part1_1a_todatefy2.TabIndex = 646;
            this.part1_1a_todatefy2.Tag = "PTRDate";
            // 
            // part1_1a_todatefy1
            // 
            this.part1_1a_todatefy1.Enabled = false;
            this.part1_1a_todatefy1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1a_todatefy1.Location = new System.Drawing.Point(535, 345);
            this.part1_1a_todatefy1.Name = "part1_1a_todatefy1";
            this.part1_1a_todatefy1.Size = new System.Drawing.Size(118, 21);
            this.part1_1a_todatefy1.TabIndex = 645;
            this.part1_1a_todatefy1.Tag = "PTRDate";
            // 
            // todate
            // 
            this.todate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.todate.Location = new System.Drawing.Point(495, 116);
            this.todate.Name = "todate";
            this.todate.Size = new System.Drawing.Size(118, 21);
            this.todate.TabIndex = 636;
            this.todate.Tag = "PTRDate";
            // 
            // fromdate
            // 
            this.fromdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromdate.Location = new System.Drawing.Point(266, 116);
            this.fromdate.Name = "fromdate";
            this.fromdate.Size = new System.Drawing.Size(118, 21);
            this.fromdate.TabIndex = 635;
            this.fromdate.Tag = "PTRDate";
            // 
            // RegNo
            // 
            this.RegNo.AcceptsReturn = true;
            this.RegNo.BackColor = System.Drawing.SystemColors.Window;
            this.RegNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RegNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RegNo.Location = new System.Drawing.Point(245, 4583);
            this.RegNo.MaxLength = 75;
            this.RegNo.Name = "RegNo";
            this.RegNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RegNo.Size = new System.Drawing.Size(225, 21);
            this.RegNo.TabIndex = 923;
            this.RegNo.Tag = "RegNo";
            this.RegNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegNo_KeyDown);
            // 
            // part1_5e
            // 
            this.part1_5e.AcceptsReturn = true;
            this.part1_5e.BackColor = System.Drawing.SystemColors.Window;
            this.part1_5e.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_5e.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_5e.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_5e.Location = new System.Drawing.Point(50, 4199);
            this.part1_5e.MaxLength = 300;
            this.part1_5e.Name = "part1_5e";
            this.part1_5e.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_5e.Size = new System.Drawing.Size(625, 21);
            this.part1_5e.TabIndex = 899;
            this.part1_5e.Tag = "part1_5e";
            this.part1_5e.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_5e_KeyDown);
            // 
            // part1_5d
            // 
            this.part1_5d.AcceptsReturn = true;
            this.part1_5d.BackColor = System.Drawing.SystemColors.Window;
            this.part1_5d.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_5d.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_5d.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_5d.Location = new System.Drawing.Point(50, 4178);
            this.part1_5d.MaxLength = 300;
            this.part1_5d.Name = "part1_5d";
            this.part1_5d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_5d.Size = new System.Drawing.Size(625, 21);
            this.part1_5d.TabIndex = 898;
            this.part1_5d.Tag = "part1_5d";
            this.part1_5d.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_5d_KeyDown);
            // 
            // part1_tb2_xv_r
            // 
            this.part1_tb2_xv_r.AcceptsReturn = true;
            this.part1_tb2_xv_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xv_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xv_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xv_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xv_r.Location = new System.Drawing.Point(349, 2787);
            this.part1_tb2_xv_r.MaxLength = 12;
            this.part1_tb2_xv_r.Name = "part1_tb2_xv_r";
            this.part1_tb2_xv_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xv_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xv_r.TabIndex = 782;
            this.part1_tb2_xv_r.Tag = "part1_tb2_xv_r";
            this.part1_tb2_xv_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xv_r.TextChanged += new System.EventHandler(this.part1_tb2_xv_r_TextChanged);
            this.part1_tb2_xv_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xv_a
            // 
            this.part1_tb2_xv_a.AcceptsReturn = true;
            this.part1_tb2_xv_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xv_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xv_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xv_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xv_a.Location = new System.Drawing.Point(466, 2787);
            this.part1_tb2_xv_a.MaxLength = 12;
            this.part1_tb2_xv_a.Name = "part1_tb2_xv_a";
            this.part1_tb2_xv_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xv_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_xv_a.TabIndex = 783;
            this.part1_tb2_xv_a.Tag = "part1_tb2_xv_a";
            this.part1_tb2_xv_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_xv_a.TextChanged += new System.EventHandler(this.part1_tb2_xv_r_TextChanged);
            this.part1_tb2_xv_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_xv_diff
            // 
            this.part1_tb2_xv_diff.AcceptsReturn = true;
            this.part1_tb2_xv_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_xv_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_xv_diff.Enabled = false;
            this.part1_tb2_xv_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_xv_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_xv_diff.Location = new System.Drawing.Point(578, 2787);
            this.part1_tb2_xv_diff.MaxLength = 12;
            this.part1_tb2_xv_diff.Name = "part1_tb2_xv_diff";
            this.part1_tb2_xv_diff.ReadOnly = true;
            this.part1_tb2_xv_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_xv_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_xv_diff.TabIndex = 784;
            this.part1_tb2_xv_diff.Tag = "part1_tb2_xv_diff";
            this.part1_tb2_xv_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_annK
            // 
            this.part1_annK.AutoSize = true;
            this.part1_annK.BackColor = System.Drawing.Color.Transparent;
            this.part1_annK.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annK.Location = new System.Drawing.Point(589, 1171);
            this.part1_annK.Name = "part1_annK";
            this.part1_annK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annK.Size = new System.Drawing.Size(83, 17);
            this.part1_annK.TabIndex = 690;
            this.part1_annK.Tag = "part1_annK";
            this.part1_annK.Text = "Annexure-K";
            this.part1_annK.UseVisualStyleBackColor = false;
            // 
            // part1_annJ6
            // 
            this.part1_annJ6.AutoSize = true;
            this.part1_annJ6.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ6.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ6.Location = new System.Drawing.Point(493, 1171);
            this.part1_annJ6.Name = "part1_annJ6";
            this.part1_annJ6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ6.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ6.TabIndex = 689;
            this.part1_annJ6.Tag = "part1_annJ6";
            this.part1_annJ6.Text = "Annexure-J-6";
            this.part1_annJ6.UseVisualStyleBackColor = false;
            // 
            // part1_annJ5
            // 
            this.part1_annJ5.AutoSize = true;
            this.part1_annJ5.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ5.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ5.Location = new System.Drawing.Point(407, 1171);
            this.part1_annJ5.Name = "part1_annJ5";
            this.part1_annJ5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ5.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ5.TabIndex = 688;
            this.part1_annJ5.Tag = "part1_annJ5";
            this.part1_annJ5.Text = "Annexure-J-5";
            this.part1_annJ5.UseVisualStyleBackColor = false;
            // 
            // part1_annJ3
            // 
            this.part1_annJ3.AutoSize = true;
            this.part1_annJ3.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ3.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ3.Location = new System.Drawing.Point(589, 1156);
            this.part1_annJ3.Name = "part1_annJ3";
            this.part1_annJ3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ3.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ3.TabIndex = 686;
            this.part1_annJ3.Tag = "part1_annJ3";
            this.part1_annJ3.Text = "Annexure-J-3";
            this.part1_annJ3.UseVisualStyleBackColor = false;
            // 
            // part1_annJ2
            // 
            this.part1_annJ2.AutoSize = true;
            this.part1_annJ2.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ2.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ2.Location = new System.Drawing.Point(493, 1156);
            this.part1_annJ2.Name = "part1_annJ2";
            this.part1_annJ2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ2.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ2.TabIndex = 685;
            this.part1_annJ2.Tag = "part1_annJ2";
            this.part1_annJ2.Text = "Annexure-J-2";
            this.part1_annJ2.UseVisualStyleBackColor = false;
            // 
            // part1_annJ1
            // 
            this.part1_annJ1.AutoSize = true;
            this.part1_annJ1.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ1.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ1.Location = new System.Drawing.Point(407, 1156);
            this.part1_annJ1.Name = "part1_annJ1";
            this.part1_annJ1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ1.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ1.TabIndex = 684;
            this.part1_annJ1.Tag = "part1_annJ1";
            this.part1_annJ1.Text = "Annexure-J-1";
            this.part1_annJ1.UseVisualStyleBackColor = false;
            // 
            // part1_annH
            // 
            this.part1_annH.AutoSize = true;
            this.part1_annH.BackColor = System.Drawing.Color.Transparent;
            this.part1_annH.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annH.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annH.Location = new System.Drawing.Point(589, 1141);
            this.part1_annH.Name = "part1_annH";
            this.part1_annH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annH.Size = new System.Drawing.Size(84, 17);
            this.part1_annH.TabIndex = 682;
            this.part1_annH.Tag = "part1_annH";
            this.part1_annH.Text = "Annexure-H";
            this.part1_annH.UseVisualStyleBackColor = false;
            // 
            // part1_annG
            // 
            this.part1_annG.AutoSize = true;
            this.part1_annG.BackColor = System.Drawing.Color.Transparent;
            this.part1_annG.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annG.Location = new System.Drawing.Point(493, 1141);
            this.part1_annG.Name = "part1_annG";
            this.part1_annG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annG.Size = new System.Drawing.Size(84, 17);
            this.part1_annG.TabIndex = 681;
            this.part1_annG.Tag = "part1_annG";
            this.part1_annG.Text = "Annexure-G";
            this.part1_annG.UseVisualStyleBackColor = false;
            // 
            // part1_annF
            // 
            this.part1_annF.AutoSize = true;
            this.part1_annF.BackColor = System.Drawing.Color.Transparent;
            this.part1_annF.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annF.Location = new System.Drawing.Point(407, 1141);
            this.part1_annF.Name = "part1_annF";
            this.part1_annF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annF.Size = new System.Drawing.Size(83, 17);
            this.part1_annF.TabIndex = 680;
            this.part1_annF.Tag = "part1_annF";
            this.part1_annF.Text = "Annexure-F";
            this.part1_annF.UseVisualStyleBackColor = false;
            // 
            // part1_annD
            // 
            this.part1_annD.AutoSize = true;
            this.part1_annD.BackColor = System.Drawing.Color.Transparent;
            this.part1_annD.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annD.Location = new System.Drawing.Point(589, 1126);
            this.part1_annD.Name = "part1_annD";
            this.part1_annD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annD.Size = new System.Drawing.Size(84, 17);
            this.part1_annD.TabIndex = 678;
            this.part1_annD.Tag = "part1_annD";
            this.part1_annD.Text = "Annexure-D";
            this.part1_annD.UseVisualStyleBackColor = false;
            // 
            // part1_annC
            // 
            this.part1_annC.AutoSize = true;
            this.part1_annC.BackColor = System.Drawing.Color.Transparent;
            this.part1_annC.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annC.Location = new System.Drawing.Point(493, 1126);
            this.part1_annC.Name = "part1_annC";
            this.part1_annC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annC.Size = new System.Drawing.Size(84, 17);
            this.part1_annC.TabIndex = 677;
            this.part1_annC.Tag = "part1_annC";
            this.part1_annC.Text = "Annexure-C";
            this.part1_annC.UseVisualStyleBackColor = false;
            // 
            // part1_annB
            // 
            this.part1_annB.AutoSize = true;
            this.part1_annB.BackColor = System.Drawing.Color.Transparent;
            this.part1_annB.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annB.Location = new System.Drawing.Point(407, 1126);
            this.part1_annB.Name = "part1_annB";
            this.part1_annB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annB.Size = new System.Drawing.Size(83, 17);
            this.part1_annB.TabIndex = 676;
            this.part1_annB.Tag = "part1_annB";
            this.part1_annB.Text = "Annexure-B";
            this.part1_annB.UseVisualStyleBackColor = false;
            // 
            // part1_2a_1
            // 
            this.part1_2a_1.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_1.Items.AddRange(new object[] {
            "Monthly",
            "Quarterly",
            "Six-monthly",
            "Annual"});
            this.part1_2a_1.Location = new System.Drawing.Point(290, 735);
            this.part1_2a_1.Name = "part1_2a_1";
            this.part1_2a_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_1.Size = new System.Drawing.Size(171, 21);
            this.part1_2a_1.TabIndex = 658;
            this.part1_2a_1.Tag = "part1_2a_1";
            // 
            // cmdSummarySheet
            // 
            this.cmdSummarySheet.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSummarySheet.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdSummarySheet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSummarySheet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSummarySheet.Location = new System.Drawing.Point(32, 52);
            this.cmdSummarySheet.Name = "cmdSummarySheet";
            this.cmdSummarySheet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmdSummarySheet.Size = new System.Drawing.Size(131, 27);
            this.cmdSummarySheet.TabIndex = 1227;
            this.cmdSummarySheet.TabStop = false;
            this.cmdSummarySheet.Text = "Summary Sheet";
            this.cmdSummarySheet.UseVisualStyleBackColor = false;
            this.cmdSummarySheet.Visible = false;
            this.cmdSummarySheet.Click += new System.EventHandler(this.cmdSummarySheet_Click);
            // 
            // part1_2a_5_b
            // 
            this.part1_2a_5_b.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_5_b.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_5_b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_5_b.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_5_b.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_5_b.Items.AddRange(new object[] {
            "Available",
            "Not Applicable",
            "Not Filled"});
            this.part1_2a_5_b.Location = new System.Drawing.Point(601, 886);
            this.part1_2a_5_b.Name = "part1_2a_5_b";
            this.part1_2a_5_b.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_5_b.Size = new System.Drawing.Size(71, 21);
            this.part1_2a_5_b.TabIndex = 664;
            this.part1_2a_5_b.Tag = "part1_2a_5_b";
            // 
            // part1_2a_5_aii
            // 
            this.part1_2a_5_aii.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_5_aii.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_5_aii.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_5_aii.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_5_aii.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_5_aii.Items.AddRange(new object[] {
            "Available",
            "Not Applicable",
            "Not Filled"});
            this.part1_2a_5_aii.Location = new System.Drawing.Point(601, 862);
            this.part1_2a_5_aii.Name = "part1_2a_5_aii";
            this.part1_2a_5_aii.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_5_aii.Size = new System.Drawing.Size(71, 21);
            this.part1_2a_5_aii.TabIndex = 663;
            this.part1_2a_5_aii.Tag = "part1_2a_5_aii";
            // 
            // part1_2a_5_ai
            // 
            this.part1_2a_5_ai.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_5_ai.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_5_ai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_5_ai.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_5_ai.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_5_ai.Items.AddRange(new object[] {
            "All",
            "Available",
            "Not Filled"});
            this.part1_2a_5_ai.Location = new System.Drawing.Point(602, 838);
            this.part1_2a_5_ai.Name = "part1_2a_5_ai";
            this.part1_2a_5_ai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_5_ai.Size = new System.Drawing.Size(71, 21);
            this.part1_2a_5_ai.TabIndex = 662;
            this.part1_2a_5_ai.Tag = "part1_2a_5_ai";
            // 
            // Mixchallantype
            // 
            this.Mixchallantype.AcceptsReturn = true;
            this.Mixchallantype.BackColor = System.Drawing.SystemColors.Window;
            this.Mixchallantype.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Mixchallantype.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mixchallantype.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Mixchallantype.Location = new System.Drawing.Point(735, 131);
            this.Mixchallantype.MaxLength = 0;
            this.Mixchallantype.Name = "Mixchallantype";
            this.Mixchallantype.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Mixchallantype.Size = new System.Drawing.Size(33, 20);
            this.Mixchallantype.TabIndex = 0;
            this.Mixchallantype.TabStop = false;
            this.Mixchallantype.Tag = "Mixchallantype";
            // 
            // DALVAZO_DBCmb_10
            // 
            this.DALVAZO_DBCmb_10.BackColor = System.Drawing.SystemColors.Window;
            this.DALVAZO_DBCmb_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.DALVAZO_DBCmb_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DALVAZO_DBCmb_10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DALVAZO_DBCmb_10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DALVAZO_DBCmb_10.Location = new System.Drawing.Point(383, 4534);
            this.DALVAZO_DBCmb_10.Name = "DALVAZO_DBCmb_10";
            this.DALVAZO_DBCmb_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DALVAZO_DBCmb_10.Size = new System.Drawing.Size(157, 21);
            this.DALVAZO_DBCmb_10.TabIndex = 920;
            this.DALVAZO_DBCmb_10.SelectedIndexChanged += new System.EventHandler(this.DALVAZO_DBCmb_10_SelectedIndexChanged);
            // 
            // juridiction
            // 
            this.juridiction.BackColor = System.Drawing.SystemColors.Window;
            this.juridiction.Cursor = System.Windows.Forms.Cursors.Default;
            this.juridiction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.juridiction.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.juridiction.ForeColor = System.Drawing.SystemColors.WindowText;
            this.juridiction.Location = new System.Drawing.Point(354, 91);
            this.juridiction.Name = "juridiction";
            this.juridiction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.juridiction.Size = new System.Drawing.Size(123, 21);
            this.juridiction.TabIndex = 634;
            this.juridiction.Tag = "juridiction";
            // 
            // part1_5_has
            // 
            this.part1_5_has.BackColor = System.Drawing.SystemColors.Window;
            this.part1_5_has.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_5_has.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_5_has.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_5_has.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_5_has.Items.AddRange(new object[] {
            "has",
            "has not"});
            this.part1_5_has.Location = new System.Drawing.Point(144, 881);
            this.part1_5_has.Name = "part1_5_has";
            this.part1_5_has.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_5_has.Size = new System.Drawing.Size(67, 21);
            this.part1_5_has.TabIndex = 666;
            this.part1_5_has.Tag = "part1_5_has";
            this.part1_5_has.Visible = false;
            // 
            // transID
            // 
            this.transID.AcceptsReturn = true;
            this.transID.BackColor = System.Drawing.SystemColors.Window;
            this.transID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.transID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.transID.Location = new System.Drawing.Point(221, 4796);
            this.transID.MaxLength = 25;
            this.transID.Name = "transID";
            this.transID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.transID.Size = new System.Drawing.Size(201, 21);
            this.transID.TabIndex = 938;
            this.transID.Tag = "transID";
            this.transID.Visible = false;
            // 
            // Frame6
            // 
            this.Frame6.BackColor = System.Drawing.Color.Transparent;
            this.Frame6.Controls.Add(this.trans_yes);
            this.Frame6.Controls.Add(this.trans_no);
            this.Frame6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frame6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame6.Location = new System.Drawing.Point(268, 4767);
            this.Frame6.Name = "Frame6";
            this.Frame6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame6.Size = new System.Drawing.Size(116, 27);
            this.Frame6.TabIndex = 944;
            // 
            // trans_yes
            // 
            this.trans_yes.AutoSize = true;
            this.trans_yes.BackColor = System.Drawing.Color.Transparent;
            this.trans_yes.Cursor = System.Windows.Forms.Cursors.Default;
            this.trans_yes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trans_yes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.trans_yes.Location = new System.Drawing.Point(8, 4);
            this.trans_yes.Name = "trans_yes";
            this.trans_yes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trans_yes.Size = new System.Drawing.Size(45, 18);
            this.trans_yes.TabIndex = 936;
            this.trans_yes.TabStop = true;
            this.trans_yes.Tag = "trans_yes";
            this.trans_yes.Text = "Yes";
            this.trans_yes.UseVisualStyleBackColor = false;
            this.trans_yes.CheckedChanged += new System.EventHandler(this.trans_yes_CheckedChanged);
            // 
            // trans_no
            // 
            this.trans_no.AutoSize = true;
            this.trans_no.BackColor = System.Drawing.Color.Transparent;
            this.trans_no.Checked = true;
            this.trans_no.Cursor = System.Windows.Forms.Cursors.Default;
            this.trans_no.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trans_no.ForeColor = System.Drawing.SystemColors.ControlText;
            this.trans_no.Location = new System.Drawing.Point(57, 4);
            this.trans_no.Name = "trans_no";
            this.trans_no.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trans_no.Size = new System.Drawing.Size(38, 18);
            this.trans_no.TabIndex = 937;
            this.trans_no.TabStop = true;
            this.trans_no.Tag = "trans_no";
            this.trans_no.Text = "No";
            this.trans_no.UseVisualStyleBackColor = false;
            // 
            // part1_2a_2
            // 
            this.part1_2a_2.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_2.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2a_2.Location = new System.Drawing.Point(291, 772);
            this.part1_2a_2.Name = "part1_2a_2";
            this.part1_2a_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_2.Size = new System.Drawing.Size(83, 21);
            this.part1_2a_2.TabIndex = 659;
            this.part1_2a_2.Tag = "part1_2a_2";
            // 
            // SIPLcafirmname
            // 
            this.SIPLcafirmname.AcceptsReturn = true;
            this.SIPLcafirmname.BackColor = System.Drawing.SystemColors.Window;
            this.SIPLcafirmname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SIPLcafirmname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SIPLcafirmname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SIPLcafirmname.Location = new System.Drawing.Point(154, 4484);
            this.SIPLcafirmname.MaxLength = 75;
            this.SIPLcafirmname.Name = "SIPLcafirmname";
            this.SIPLcafirmname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SIPLcafirmname.Size = new System.Drawing.Size(361, 21);
            this.SIPLcafirmname.TabIndex = 917;
            this.SIPLcafirmname.Tag = "cafirmname";
            this.SIPLcafirmname.TextChanged += new System.EventHandler(this.SIPLcafirmname_TextChanged);
            // 
            // chart_phone
            // 
            this.chart_phone.AcceptsReturn = true;
            this.chart_phone.BackColor = System.Drawing.SystemColors.Window;
            this.chart_phone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.chart_phone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chart_phone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chart_phone.Location = new System.Drawing.Point(503, 4642);
            this.chart_phone.MaxLength = 15;
            this.chart_phone.Name = "chart_phone";
            this.chart_phone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chart_phone.Size = new System.Drawing.Size(167, 21);
            this.chart_phone.TabIndex = 927;
            this.chart_phone.Tag = "chart_phone";
            // 
            // CAEmail
            // 
            this.CAEmail.AcceptsReturn = true;
            this.CAEmail.BackColor = System.Drawing.SystemColors.Window;
            this.CAEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.CAEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CAEmail.ForeColor = System.Drawing.SystemColors.WindowText;
            this.CAEmail.Location = new System.Drawing.Point(165, 4642);
            this.CAEmail.MaxLength = 50;
            this.CAEmail.Name = "CAEmail";
            this.CAEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CAEmail.Size = new System.Drawing.Size(201, 21);
            this.CAEmail.TabIndex = 926;
            this.CAEmail.Tag = "CAEmail";
            // 
            // part1_tb3_v_c_r
            // 
            this.part1_tb3_v_c_r.AcceptsReturn = true;
            this.part1_tb3_v_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_v_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_v_c_r.Enabled = false;
            this.part1_tb3_v_c_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_v_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_v_c_r.Location = new System.Drawing.Point(354, 3153);
            this.part1_tb3_v_c_r.MaxLength = 12;
            this.part1_tb3_v_c_r.Name = "part1_tb3_v_c_r";
            this.part1_tb3_v_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_v_c_r.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_v_c_r.TabIndex = 815;
            this.part1_tb3_v_c_r.Tag = "part1_tb3_v_c_r";
            this.part1_tb3_v_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_v_c_r.TextChanged += new System.EventHandler(this.part1_tb3_v_c_r_TextChanged);
            // 
            // part1_tb3_v_c_a
            // 
            this.part1_tb3_v_c_a.AcceptsReturn = true;
            this.part1_tb3_v_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_v_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_v_c_a.Enabled = false;
            this.part1_tb3_v_c_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_v_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_v_c_a.Location = new System.Drawing.Point(463, 3153);
            this.part1_tb3_v_c_a.MaxLength = 12;
            this.part1_tb3_v_c_a.Name = "part1_tb3_v_c_a";
            this.part1_tb3_v_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_v_c_a.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_v_c_a.TabIndex = 816;
            this.part1_tb3_v_c_a.Tag = "part1_tb3_v_c_a";
            this.part1_tb3_v_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_v_c_a.TextChanged += new System.EventHandler(this.part1_tb3_v_c_r_TextChanged);
            // 
            // part1_tb3_v_c_diff
            // 
            this.part1_tb3_v_c_diff.AcceptsReturn = true;
            this.part1_tb3_v_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_v_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_v_c_diff.Enabled = false;
            this.part1_tb3_v_c_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_v_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_v_c_diff.Location = new System.Drawing.Point(577, 3153);
            this.part1_tb3_v_c_diff.MaxLength = 0;
            this.part1_tb3_v_c_diff.Name = "part1_tb3_v_c_diff";
            this.part1_tb3_v_c_diff.ReadOnly = true;
            this.part1_tb3_v_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_v_c_diff.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_v_c_diff.TabIndex = 817;
            this.part1_tb3_v_c_diff.Tag = "part1_tb3_v_c_diff";
            this.part1_tb3_v_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb3_ix_a
            // 
            this.part1_tb3_ix_a.AcceptsReturn = true;
            this.part1_tb3_ix_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb3_ix_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb3_ix_a.Enabled = false;
            this.part1_tb3_ix_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb3_ix_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb3_ix_a.Location = new System.Drawing.Point(463, 3424);
            this.part1_tb3_ix_a.MaxLength = 12;
            this.part1_tb3_ix_a.Name = "part1_tb3_ix_a";
            this.part1_tb3_ix_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb3_ix_a.Size = new System.Drawing.Size(91, 21);
            this.part1_tb3_ix_a.TabIndex = 847;
            this.part1_tb3_ix_a.Tag = "part1_tb3_ix_a";
            this.part1_tb3_ix_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb3_ix_a.TextChanged += new System.EventHandler(this.part1_tb3_ix_r_TextChanged);
            // 
            // part1_tb2_ix_a
            // 
            this.part1_tb2_ix_a.AcceptsReturn = true;
            this.part1_tb2_ix_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ix_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ix_a.Enabled = false;
            this.part1_tb2_ix_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ix_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ix_a.Location = new System.Drawing.Point(466, 2699);
            this.part1_tb2_ix_a.MaxLength = 12;
            this.part1_tb2_ix_a.Name = "part1_tb2_ix_a";
            this.part1_tb2_ix_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ix_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_ix_a.TabIndex = 774;
            this.part1_tb2_ix_a.Tag = "part1_tb2_ix_a";
            this.part1_tb2_ix_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_ix_a.TextChanged += new System.EventHandler(this.part1_tb2_ix_r_TextChanged);
            // 
            // part1_sch4
            // 
            this.part1_sch4.AutoSize = true;
            this.part1_sch4.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch4.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch4.Location = new System.Drawing.Point(589, 1086);
            this.part1_sch4.Name = "part1_sch4";
            this.part1_sch4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch4.Size = new System.Drawing.Size(83, 17);
            this.part1_sch4.TabIndex = 672;
            this.part1_sch4.Tag = "part1_sch4";
            this.part1_sch4.Text = "Schedule-IV";
            this.part1_sch4.UseVisualStyleBackColor = false;
            // 
            // part1_sch5
            // 
            this.part1_sch5.AutoSize = true;
            this.part1_sch5.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch5.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch5.Location = new System.Drawing.Point(315, 1101);
            this.part1_sch5.Name = "part1_sch5";
            this.part1_sch5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch5.Size = new System.Drawing.Size(79, 17);
            this.part1_sch5.TabIndex = 673;
            this.part1_sch5.Tag = "part1_sch5";
            this.part1_sch5.Text = "Schedule-V";
            this.part1_sch5.UseVisualStyleBackColor = false;
            // 
            // part1_sch1
            // 
            this.part1_sch1.AutoSize = true;
            this.part1_sch1.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch1.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch1.Location = new System.Drawing.Point(315, 1086);
            this.part1_sch1.Name = "part1_sch1";
            this.part1_sch1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch1.Size = new System.Drawing.Size(77, 17);
            this.part1_sch1.TabIndex = 669;
            this.part1_sch1.Tag = "part1_sch1";
            this.part1_sch1.Text = "Schedule-I";
            this.part1_sch1.UseVisualStyleBackColor = false;
            // 
            // part1_sch2
            // 
            this.part1_sch2.AutoSize = true;
            this.part1_sch2.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch2.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch2.Location = new System.Drawing.Point(407, 1086);
            this.part1_sch2.Name = "part1_sch2";
            this.part1_sch2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch2.Size = new System.Drawing.Size(81, 17);
            this.part1_sch2.TabIndex = 670;
            this.part1_sch2.Tag = "part1_sch2";
            this.part1_sch2.Text = "Schedule-II";
            this.part1_sch2.UseVisualStyleBackColor = false;
            // 
            // part1_sch3
            // 
            this.part1_sch3.AutoSize = true;
            this.part1_sch3.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch3.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch3.Location = new System.Drawing.Point(493, 1086);
            this.part1_sch3.Name = "part1_sch3";
            this.part1_sch3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch3.Size = new System.Drawing.Size(85, 17);
            this.part1_sch3.TabIndex = 671;
            this.part1_sch3.Tag = "part1_sch3";
            this.part1_sch3.Text = "Schedule-III";
            this.part1_sch3.UseVisualStyleBackColor = false;
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.Color.Transparent;
            this.Frame1.Controls.Add(this.part1_encl_1_n);
            this.Frame1.Controls.Add(this.part1_encl_1_y);
            this.Frame1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(418, 4670);
            this.Frame1.Name = "Frame1";
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(161, 27);
            this.Frame1.TabIndex = 940;
            // 
            // part1_encl_1_n
            // 
            this.part1_encl_1_n.AutoSize = true;
            this.part1_encl_1_n.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_1_n.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_1_n.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_1_n.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_1_n.Location = new System.Drawing.Point(88, 8);
            this.part1_encl_1_n.Name = "part1_encl_1_n";
            this.part1_encl_1_n.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_1_n.Size = new System.Drawing.Size(38, 18);
            this.part1_encl_1_n.TabIndex = 929;
            this.part1_encl_1_n.TabStop = true;
            this.part1_encl_1_n.Tag = "part1_encl_1_n";
            this.part1_encl_1_n.Text = "No";
            this.part1_encl_1_n.UseVisualStyleBackColor = false;
            // 
            // part1_encl_1_y
            // 
            this.part1_encl_1_y.AutoSize = true;
            this.part1_encl_1_y.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_1_y.Checked = true;
            this.part1_encl_1_y.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_1_y.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_1_y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_1_y.Location = new System.Drawing.Point(8, 8);
            this.part1_encl_1_y.Name = "part1_encl_1_y";
            this.part1_encl_1_y.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_1_y.Size = new System.Drawing.Size(45, 18);
            this.part1_encl_1_y.TabIndex = 928;
            this.part1_encl_1_y.TabStop = true;
            this.part1_encl_1_y.Tag = "part1_encl_1_y";
            this.part1_encl_1_y.Text = "Yes";
            this.part1_encl_1_y.UseVisualStyleBackColor = false;
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.Color.Transparent;
            this.Frame2.Controls.Add(this.part1_encl_2_y);
            this.Frame2.Controls.Add(this.part1_encl_2_n);
            this.Frame2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Location = new System.Drawing.Point(418, 4689);
            this.Frame2.Name = "Frame2";
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Size = new System.Drawing.Size(161, 27);
            this.Frame2.TabIndex = 941;
            // 
            // part1_encl_2_y
            // 
            this.part1_encl_2_y.AutoSize = true;
            this.part1_encl_2_y.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_2_y.Checked = true;
            this.part1_encl_2_y.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_2_y.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_2_y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_2_y.Location = new System.Drawing.Point(8, 8);
            this.part1_encl_2_y.Name = "part1_encl_2_y";
            this.part1_encl_2_y.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_2_y.Size = new System.Drawing.Size(45, 18);
            this.part1_encl_2_y.TabIndex = 930;
            this.part1_encl_2_y.TabStop = true;
            this.part1_encl_2_y.Tag = "part1_encl_2_y";
            this.part1_encl_2_y.Text = "Yes";
            this.part1_encl_2_y.UseVisualStyleBackColor = false;
            // 
            // part1_encl_2_n
            // 
            this.part1_encl_2_n.AutoSize = true;
            this.part1_encl_2_n.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_2_n.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_2_n.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_2_n.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_2_n.Location = new System.Drawing.Point(88, 8);
            this.part1_encl_2_n.Name = "part1_encl_2_n";
            this.part1_encl_2_n.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_2_n.Size = new System.Drawing.Size(38, 18);
            this.part1_encl_2_n.TabIndex = 931;
            this.part1_encl_2_n.TabStop = true;
            this.part1_encl_2_n.Tag = "part1_encl_2_n";
            this.part1_encl_2_n.Text = "No";
            this.part1_encl_2_n.UseVisualStyleBackColor = false;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.Color.Transparent;
            this.Frame3.Controls.Add(this.part1_encl_3_n);
            this.Frame3.Controls.Add(this.part1_encl_3_y);
            this.Frame3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(418, 4709);
            this.Frame3.Name = "Frame3";
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(161, 27);
            this.Frame3.TabIndex = 942;
            // 
            // part1_encl_3_n
            // 
            this.part1_encl_3_n.AutoSize = true;
            this.part1_encl_3_n.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_3_n.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_3_n.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_3_n.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_3_n.Location = new System.Drawing.Point(88, 8);
            this.part1_encl_3_n.Name = "part1_encl_3_n";
            this.part1_encl_3_n.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_3_n.Size = new System.Drawing.Size(38, 18);
            this.part1_encl_3_n.TabIndex = 933;
            this.part1_encl_3_n.TabStop = true;
            this.part1_encl_3_n.Tag = "part1_encl_3_n";
            this.part1_encl_3_n.Text = "No";
            this.part1_encl_3_n.UseVisualStyleBackColor = false;
            // 
            // part1_encl_3_y
            // 
            this.part1_encl_3_y.AutoSize = true;
            this.part1_encl_3_y.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_3_y.Checked = true;
            this.part1_encl_3_y.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_3_y.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_3_y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_3_y.Location = new System.Drawing.Point(8, 8);
            this.part1_encl_3_y.Name = "part1_encl_3_y";
            this.part1_encl_3_y.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_3_y.Size = new System.Drawing.Size(45, 18);
            this.part1_encl_3_y.TabIndex = 932;
            this.part1_encl_3_y.TabStop = true;
            this.part1_encl_3_y.Tag = "part1_encl_3_y";
            this.part1_encl_3_y.Text = "Yes";
            this.part1_encl_3_y.UseVisualStyleBackColor = false;
            // 
            // Frame4
            // 
            this.Frame4.AutoSize = true;
            this.Frame4.BackColor = System.Drawing.Color.Transparent;
            this.Frame4.Controls.Add(this.part1_encl_4_y);
            this.Frame4.Controls.Add(this.part1_encl_4_n);
            this.Frame4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Frame4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4.Location = new System.Drawing.Point(418, 4729);
            this.Frame4.Name = "Frame4";
            this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame4.Size = new System.Drawing.Size(161, 30);
            this.Frame4.TabIndex = 943;
            // 
            // part1_encl_4_y
            // 
            this.part1_encl_4_y.AutoSize = true;
            this.part1_encl_4_y.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_4_y.Checked = true;
            this.part1_encl_4_y.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_4_y.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_4_y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_4_y.Location = new System.Drawing.Point(8, 9);
            this.part1_encl_4_y.Name = "part1_encl_4_y";
            this.part1_encl_4_y.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_4_y.Size = new System.Drawing.Size(45, 18);
            this.part1_encl_4_y.TabIndex = 934;
            this.part1_encl_4_y.TabStop = true;
            this.part1_encl_4_y.Tag = "part1_encl_4_y";
            this.part1_encl_4_y.Text = "Yes";
            this.part1_encl_4_y.UseVisualStyleBackColor = false;
            // 
            // part1_encl_4_n
            // 
            this.part1_encl_4_n.BackColor = System.Drawing.Color.Transparent;
            this.part1_encl_4_n.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_encl_4_n.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_encl_4_n.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_encl_4_n.Location = new System.Drawing.Point(88, 8);
            this.part1_encl_4_n.Name = "part1_encl_4_n";
            this.part1_encl_4_n.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_encl_4_n.Size = new System.Drawing.Size(57, 17);
            this.part1_encl_4_n.TabIndex = 935;
            this.part1_encl_4_n.TabStop = true;
            this.part1_encl_4_n.Tag = "part1_encl_4_n";
            this.part1_encl_4_n.Text = "No";
            this.part1_encl_4_n.UseVisualStyleBackColor = false;
            // 
            // part1_partnername
            // 
            this.part1_partnername.BackColor = System.Drawing.SystemColors.Window;
            this.part1_partnername.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_partnername.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_partnername.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_partnername.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_partnername.Items.AddRange(new object[] {
            "Proprietor",
            "Partner"});
            this.part1_partnername.Location = new System.Drawing.Point(153, 4559);
            this.part1_partnername.Name = "part1_partnername";
            this.part1_partnername.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_partnername.Size = new System.Drawing.Size(157, 21);
            this.part1_partnername.TabIndex = 921;
            this.part1_partnername.Tag = "part1_partnername";
            // 
            // part1_1c
            // 
            this.part1_1c.BackColor = System.Drawing.Color.Transparent;
            this.part1_1c.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_1c.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_1c.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_1c.Location = new System.Drawing.Point(48, 507);
            this.part1_1c.Name = "part1_1c";
            this.part1_1c.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_1c.Size = new System.Drawing.Size(17, 17);
            this.part1_1c.TabIndex = 652;
            this.part1_1c.TabStop = true;
            this.part1_1c.Tag = "part1_1c";
            this.part1_1c.Text = "Option3";
            this.part1_1c.UseVisualStyleBackColor = false;
            this.part1_1c.CheckedChanged += new System.EventHandler(this.part1_1c_CheckedChanged);
            // 
            // part1_1b
            // 
            this.part1_1b.BackColor = System.Drawing.Color.Transparent;
            this.part1_1b.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_1b.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_1b.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_1b.Location = new System.Drawing.Point(48, 410);
            this.part1_1b.Name = "part1_1b";
            this.part1_1b.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_1b.Size = new System.Drawing.Size(17, 17);
            this.part1_1b.TabIndex = 647;
            this.part1_1b.TabStop = true;
            this.part1_1b.Tag = "part1_1b";
            this.part1_1b.Text = "Option2";
            this.part1_1b.UseVisualStyleBackColor = false;
            this.part1_1b.CheckedChanged += new System.EventHandler(this.part1_1b_CheckedChanged);
        }

    }
}
