namespace AuditNew
{
    public partial class frmPart1New13
    {
        private void InitializeComponentPart5()
        {
            this.part1_6_vi_v.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_6_vi_v.Location = new System.Drawing.Point(430, 4395);
            this.part1_6_vi_v.MaxLength = 12;
            this.part1_6_vi_v.Name = "part1_6_vi_v";
            this.part1_6_vi_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_6_vi_v.Size = new System.Drawing.Size(97, 21);
            this.part1_6_vi_v.TabIndex = 911;
            this.part1_6_vi_v.Tag = "part1_6_vi_v";
            this.part1_6_vi_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_6_vi_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_6_v_v
            // 
            this.part1_6_v_v.AcceptsReturn = true;
            this.part1_6_v_v.BackColor = System.Drawing.SystemColors.Window;
            this.part1_6_v_v.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_6_v_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_6_v_v.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_6_v_v.Location = new System.Drawing.Point(430, 4368);
            this.part1_6_v_v.MaxLength = 12;
            this.part1_6_v_v.Name = "part1_6_v_v";
            this.part1_6_v_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_6_v_v.Size = new System.Drawing.Size(97, 21);
            this.part1_6_v_v.TabIndex = 909;
            this.part1_6_v_v.Tag = "part1_6_v_v";
            this.part1_6_v_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_6_v_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_6_iv_v
            // 
            this.part1_6_iv_v.AcceptsReturn = true;
            this.part1_6_iv_v.BackColor = System.Drawing.SystemColors.Window;
            this.part1_6_iv_v.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_6_iv_v.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_6_iv_v.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_6_iv_v.Location = new System.Drawing.Point(430, 4342);
            this.part1_6_iv_v.MaxLength = 12;
            this.part1_6_iv_v.Name = "part1_6_iv_v";
            this.part1_6_iv_v.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_6_iv_v.Size = new System.Drawing.Size(97, 21);
            this.part1_6_iv_v.TabIndex = 907;
            this.part1_6_iv_v.Tag = "part1_6_iv_v";
            this.part1_6_iv_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_6_iv_v.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_2a_3
            // 
            this.part1_2a_3.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2a_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2a_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2a_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2a_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2a_3.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2a_3.Location = new System.Drawing.Point(290, 805);
            this.part1_2a_3.Name = "part1_2a_3";
            this.part1_2a_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2a_3.Size = new System.Drawing.Size(75, 21);
            this.part1_2a_3.TabIndex = 660;
            this.part1_2a_3.Tag = "part1_2a_3";
            // 
            // part1_2b_a
            // 
            this.part1_2b_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_a.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_a.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_a.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_a.Location = new System.Drawing.Point(564, 1032);
            this.part1_2b_a.Name = "part1_2b_a";
            this.part1_2b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_a.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_a.TabIndex = 668;
            this.part1_2b_a.Tag = "part1_2b_a";
            this.part1_2b_a.SelectedIndexChanged += new System.EventHandler(this.part1_2b_a_SelectedIndexChanged);
            // 
            // part1_2b_b
            // 
            this.part1_2b_b.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_b.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_b.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_b.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_b.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_b.Location = new System.Drawing.Point(565, 1194);
            this.part1_2b_b.Name = "part1_2b_b";
            this.part1_2b_b.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_b.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_b.TabIndex = 691;
            this.part1_2b_b.Tag = "part1_2b_b";
            this.part1_2b_b.SelectedIndexChanged += new System.EventHandler(this.part1_2b_b_SelectedIndexChanged);
            // 
            // part1_2b_c
            // 
            this.part1_2b_c.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_c.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_c.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_c.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_c.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_c.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_c.Location = new System.Drawing.Point(565, 1269);
            this.part1_2b_c.Name = "part1_2b_c";
            this.part1_2b_c.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_c.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_c.TabIndex = 692;
            this.part1_2b_c.Tag = "part1_2b_c";
            this.part1_2b_c.SelectedIndexChanged += new System.EventHandler(this.part1_2b_c_SelectedIndexChanged);
            // 
            // part1_2b_d
            // 
            this.part1_2b_d.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_d.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_d.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_d.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_d.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_d.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_d.Location = new System.Drawing.Point(565, 1335);
            this.part1_2b_d.Name = "part1_2b_d";
            this.part1_2b_d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_d.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_d.TabIndex = 694;
            this.part1_2b_d.Tag = "part1_2b_d";
            this.part1_2b_d.SelectedIndexChanged += new System.EventHandler(this.part1_2b_d_SelectedIndexChanged);
            // 
            // part1_2b_e
            // 
            this.part1_2b_e.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_e.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_e.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_e.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_e.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_e.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_e.Location = new System.Drawing.Point(565, 1389);
            this.part1_2b_e.Name = "part1_2b_e";
            this.part1_2b_e.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_e.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_e.TabIndex = 695;
            this.part1_2b_e.Tag = "part1_2b_e";
            this.part1_2b_e.SelectedIndexChanged += new System.EventHandler(this.part1_2b_e_SelectedIndexChanged);
            // 
            // part1_2b_f
            // 
            this.part1_2b_f.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_f.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_f.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_f.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_f.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_f.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_f.Location = new System.Drawing.Point(565, 1457);
            this.part1_2b_f.Name = "part1_2b_f";
            this.part1_2b_f.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_f.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_f.TabIndex = 697;
            this.part1_2b_f.Tag = "part1_2b_f";
            this.part1_2b_f.SelectedIndexChanged += new System.EventHandler(this.part1_2b_f_SelectedIndexChanged);
            // 
            // part1_2b_g
            // 
            this.part1_2b_g.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_g.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_g.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_g.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_g.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_g.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_g.Location = new System.Drawing.Point(565, 1506);
            this.part1_2b_g.Name = "part1_2b_g";
            this.part1_2b_g.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_g.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_g.TabIndex = 699;
            this.part1_2b_g.Tag = "part1_2b_g";
            this.part1_2b_g.SelectedIndexChanged += new System.EventHandler(this.part1_2b_g_SelectedIndexChanged);
            // 
            // part1_2b_h
            // 
            this.part1_2b_h.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_h.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_h.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_h.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_h.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_h.Location = new System.Drawing.Point(565, 1599);
            this.part1_2b_h.Name = "part1_2b_h";
            this.part1_2b_h.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_h.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_h.TabIndex = 701;
            this.part1_2b_h.Tag = "part1_2b_h";
            this.part1_2b_h.SelectedIndexChanged += new System.EventHandler(this.part1_2b_h_SelectedIndexChanged);
            // 
            // part1_2b_i
            // 
            this.part1_2b_i.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_i.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_i.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_i.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_i.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_i.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_i.Location = new System.Drawing.Point(565, 1660);
            this.part1_2b_i.Name = "part1_2b_i";
            this.part1_2b_i.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_i.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_i.TabIndex = 703;
            this.part1_2b_i.Tag = "part1_2b_i";
            this.part1_2b_i.SelectedIndexChanged += new System.EventHandler(this.part1_2b_i_SelectedIndexChanged);
            // 
            // part1_2b_j
            // 
            this.part1_2b_j.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_j.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_j.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_j.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_j.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_j.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_j.Location = new System.Drawing.Point(565, 1715);
            this.part1_2b_j.Name = "part1_2b_j";
            this.part1_2b_j.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_j.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_j.TabIndex = 705;
            this.part1_2b_j.Tag = "part1_2b_j";
            this.part1_2b_j.SelectedIndexChanged += new System.EventHandler(this.part1_2b_j_SelectedIndexChanged);
            // 
            // part1_2b_k
            // 
            this.part1_2b_k.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_k.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_k.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_k.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_k.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_k.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_k.Location = new System.Drawing.Point(565, 1758);
            this.part1_2b_k.Name = "part1_2b_k";
            this.part1_2b_k.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_k.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_k.TabIndex = 707;
            this.part1_2b_k.Tag = "part1_2b_k";
            this.part1_2b_k.SelectedIndexChanged += new System.EventHandler(this.part1_2b_k_SelectedIndexChanged);
            // 
            // part1_2b_l
            // 
            this.part1_2b_l.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_l.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_l.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_l.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_l.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_l.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_l.Location = new System.Drawing.Point(565, 1796);
            this.part1_2b_l.Name = "part1_2b_l";
            this.part1_2b_l.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_l.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_l.TabIndex = 709;
            this.part1_2b_l.Tag = "part1_2b_l";
            this.part1_2b_l.SelectedIndexChanged += new System.EventHandler(this.part1_2b_l_SelectedIndexChanged);
            // 
            // part1_2b_m
            // 
            this.part1_2b_m.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_m.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_m.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_m.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_m.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_m.Location = new System.Drawing.Point(565, 1842);
            this.part1_2b_m.Name = "part1_2b_m";
            this.part1_2b_m.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_m.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_m.TabIndex = 711;
            this.part1_2b_m.Tag = "part1_2b_m";
            this.part1_2b_m.SelectedIndexChanged += new System.EventHandler(this.part1_2b_m_SelectedIndexChanged);
            // 
            // part1_2b_n
            // 
            this.part1_2b_n.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_n.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_n.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_n.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_n.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_n.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_n.Location = new System.Drawing.Point(565, 1918);
            this.part1_2b_n.Name = "part1_2b_n";
            this.part1_2b_n.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_n.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_n.TabIndex = 715;
            this.part1_2b_n.Tag = "part1_2b_n";
            this.part1_2b_n.SelectedIndexChanged += new System.EventHandler(this.part1_2b_n_SelectedIndexChanged);
            // 
            // part1_2b_oi
            // 
            this.part1_2b_oi.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_oi.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_oi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_oi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_oi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_oi.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_oi.Location = new System.Drawing.Point(568, 2012);
            this.part1_2b_oi.Name = "part1_2b_oi";
            this.part1_2b_oi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_oi.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_oi.TabIndex = 718;
            this.part1_2b_oi.Tag = "part1_2b_oi";
            this.part1_2b_oi.SelectedIndexChanged += new System.EventHandler(this.part1_2b_oi_SelectedIndexChanged);
            // 
            // part1_2b_oii
            // 
            this.part1_2b_oii.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_oii.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_oii.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_oii.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_oii.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_oii.Items.AddRange(new object[] {
            "Yes",
            "No",
            "N.A."});
            this.part1_2b_oii.Location = new System.Drawing.Point(687, 1950);
            this.part1_2b_oii.Name = "part1_2b_oii";
            this.part1_2b_oii.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_oii.Size = new System.Drawing.Size(22, 21);
            this.part1_2b_oii.TabIndex = 716;
            this.part1_2b_oii.Tag = "part1_2b_oii";
            this.part1_2b_oii.Visible = false;
            // 
            // part1_2b_p
            // 
            this.part1_2b_p.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_p.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_2b_p.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.part1_2b_p.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_p.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_p.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.part1_2b_p.Location = new System.Drawing.Point(570, 2059);
            this.part1_2b_p.Name = "part1_2b_p";
            this.part1_2b_p.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_p.Size = new System.Drawing.Size(75, 21);
            this.part1_2b_p.TabIndex = 720;
            this.part1_2b_p.Tag = "part1_2b_p";
            this.part1_2b_p.SelectedIndexChanged += new System.EventHandler(this.part1_2b_p_SelectedIndexChanged);
            // 
            // part1id
            // 
            this.part1id.AcceptsReturn = true;
            this.part1id.BackColor = System.Drawing.SystemColors.Window;
            this.part1id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1id.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1id.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1id.Location = new System.Drawing.Point(735, 11);
            this.part1id.MaxLength = 0;
            this.part1id.Name = "part1id";
            this.part1id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1id.Size = new System.Drawing.Size(33, 20);
            this.part1id.TabIndex = 0;
            this.part1id.TabStop = false;
            this.part1id.Tag = "part1id";
            // 
            // yearid
            // 
            this.yearid.AcceptsReturn = true;
            this.yearid.BackColor = System.Drawing.SystemColors.Window;
            this.yearid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yearid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.yearid.Location = new System.Drawing.Point(735, 59);
            this.yearid.MaxLength = 0;
            this.yearid.Name = "yearid";
            this.yearid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yearid.Size = new System.Drawing.Size(33, 20);
            this.yearid.TabIndex = 0;
            this.yearid.TabStop = false;
            this.yearid.Tag = "yearid";
            // 
            // customercode
            // 
            this.customercode.AcceptsReturn = true;
            this.customercode.BackColor = System.Drawing.SystemColors.Window;
            this.customercode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.customercode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customercode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customercode.Location = new System.Drawing.Point(735, 83);
            this.customercode.MaxLength = 0;
            this.customercode.Name = "customercode";
            this.customercode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customercode.Size = new System.Drawing.Size(33, 20);
            this.customercode.TabIndex = 0;
            this.customercode.TabStop = false;
            this.customercode.Tag = "customercode";
            // 
            // auditid
            // 
            this.auditid.AcceptsReturn = true;
            this.auditid.BackColor = System.Drawing.SystemColors.Window;
            this.auditid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.auditid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.auditid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.auditid.Location = new System.Drawing.Point(735, 35);
            this.auditid.MaxLength = 0;
            this.auditid.Name = "auditid";
            this.auditid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.auditid.Size = new System.Drawing.Size(33, 20);
            this.auditid.TabIndex = 0;
            this.auditid.TabStop = false;
            this.auditid.Tag = "auditid";
            // 
            // part1_2b_f_r
            // 
            this.part1_2b_f_r.AcceptsReturn = true;
            this.part1_2b_f_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_f_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_f_r.Location = new System.Drawing.Point(74, 1457);
            this.part1_2b_f_r.MaxLength = 1000;
            this.part1_2b_f_r.Multiline = true;
            this.part1_2b_f_r.Name = "part1_2b_f_r";
            this.part1_2b_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_f_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_f_r.TabIndex = 696;
            this.part1_2b_f_r.Tag = "part1_2b_f_r";
            this.part1_2b_f_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_f_r_KeyDown);
            // 
            // part1_2b_g_r
            // 
            this.part1_2b_g_r.AcceptsReturn = true;
            this.part1_2b_g_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_g_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_g_r.Location = new System.Drawing.Point(74, 1509);
            this.part1_2b_g_r.MaxLength = 1000;
            this.part1_2b_g_r.Multiline = true;
            this.part1_2b_g_r.Name = "part1_2b_g_r";
            this.part1_2b_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_g_r.Size = new System.Drawing.Size(480, 22);
            this.part1_2b_g_r.TabIndex = 698;
            this.part1_2b_g_r.Tag = "part1_2b_g_r";
            this.part1_2b_g_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_g_r_KeyDown);
            // 
            // part1_2b_h_r
            // 
            this.part1_2b_h_r.AcceptsReturn = true;
            this.part1_2b_h_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_h_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_h_r.Location = new System.Drawing.Point(75, 1598);
            this.part1_2b_h_r.MaxLength = 1000;
            this.part1_2b_h_r.Multiline = true;
            this.part1_2b_h_r.Name = "part1_2b_h_r";
            this.part1_2b_h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_h_r.Size = new System.Drawing.Size(480, 22);
            this.part1_2b_h_r.TabIndex = 700;
            this.part1_2b_h_r.Tag = "part1_2b_h_r";
            this.part1_2b_h_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_h_r_KeyDown);
            // 
            // part1_2b_i_r
            // 
            this.part1_2b_i_r.AcceptsReturn = true;
            this.part1_2b_i_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_i_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_i_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_i_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_i_r.Location = new System.Drawing.Point(74, 1660);
            this.part1_2b_i_r.MaxLength = 1000;
            this.part1_2b_i_r.Multiline = true;
            this.part1_2b_i_r.Name = "part1_2b_i_r";
            this.part1_2b_i_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_i_r.Size = new System.Drawing.Size(480, 22);
            this.part1_2b_i_r.TabIndex = 702;
            this.part1_2b_i_r.Tag = "part1_2b_i_r";
            this.part1_2b_i_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_i_r_KeyDown);
            // 
            // part1_2b_j_r
            // 
            this.part1_2b_j_r.AcceptsReturn = true;
            this.part1_2b_j_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_j_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_j_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_j_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_j_r.Location = new System.Drawing.Point(74, 1714);
            this.part1_2b_j_r.MaxLength = 1000;
            this.part1_2b_j_r.Multiline = true;
            this.part1_2b_j_r.Name = "part1_2b_j_r";
            this.part1_2b_j_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_j_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_j_r.TabIndex = 704;
            this.part1_2b_j_r.Tag = "part1_2b_j_r";
            this.part1_2b_j_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_j_r_KeyDown);
            // 
            // part1_2b_k_r
            // 
            this.part1_2b_k_r.AcceptsReturn = true;
            this.part1_2b_k_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_k_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_k_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_k_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_k_r.Location = new System.Drawing.Point(74, 1758);
            this.part1_2b_k_r.MaxLength = 1000;
            this.part1_2b_k_r.Multiline = true;
            this.part1_2b_k_r.Name = "part1_2b_k_r";
            this.part1_2b_k_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_k_r.Size = new System.Drawing.Size(480, 20);
            this.part1_2b_k_r.TabIndex = 706;
            this.part1_2b_k_r.Tag = "part1_2b_k_r";
            this.part1_2b_k_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_k_r_KeyDown);
            // 
            // part1_2b_l_r
            // 
            this.part1_2b_l_r.AcceptsReturn = true;
            this.part1_2b_l_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_l_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_l_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_l_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_l_r.Location = new System.Drawing.Point(74, 1797);
            this.part1_2b_l_r.MaxLength = 1000;
            this.part1_2b_l_r.Multiline = true;
            this.part1_2b_l_r.Name = "part1_2b_l_r";
            this.part1_2b_l_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_l_r.Size = new System.Drawing.Size(480, 20);
            this.part1_2b_l_r.TabIndex = 708;
            this.part1_2b_l_r.Tag = "part1_2b_l_r";
            this.part1_2b_l_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_l_r_KeyDown);
            // 
            // part1_2b_m_r
            // 
            this.part1_2b_m_r.AcceptsReturn = true;
            this.part1_2b_m_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_m_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_m_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_m_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_m_r.Location = new System.Drawing.Point(74, 1842);
            this.part1_2b_m_r.MaxLength = 1000;
            this.part1_2b_m_r.Multiline = true;
            this.part1_2b_m_r.Name = "part1_2b_m_r";
            this.part1_2b_m_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_m_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_m_r.TabIndex = 710;
            this.part1_2b_m_r.Tag = "part1_2b_m_r";
            this.part1_2b_m_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_m_r_KeyDown);
            // 
            // part1_2b_n_r
            // 
            this.part1_2b_n_r.AcceptsReturn = true;
            this.part1_2b_n_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_n_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_n_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_n_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_n_r.Location = new System.Drawing.Point(74, 1920);
            this.part1_2b_n_r.MaxLength = 1000;
            this.part1_2b_n_r.Multiline = true;
            this.part1_2b_n_r.Name = "part1_2b_n_r";
            this.part1_2b_n_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_n_r.Size = new System.Drawing.Size(480, 19);
            this.part1_2b_n_r.TabIndex = 714;
            this.part1_2b_n_r.Tag = "part1_2b_n_r";
            this.part1_2b_n_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_n_r_KeyDown);
            // 
            // part1_2b_oi_r
            // 
            this.part1_2b_oi_r.AcceptsReturn = true;
            this.part1_2b_oi_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_oi_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_oi_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_oi_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_oi_r.Location = new System.Drawing.Point(74, 2001);
            this.part1_2b_oi_r.MaxLength = 1000;
            this.part1_2b_oi_r.Multiline = true;
            this.part1_2b_oi_r.Name = "part1_2b_oi_r";
            this.part1_2b_oi_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_oi_r.Size = new System.Drawing.Size(480, 41);
            this.part1_2b_oi_r.TabIndex = 717;
            this.part1_2b_oi_r.Tag = "part1_2b_oi_r";
            this.part1_2b_oi_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_oi_r_KeyDown);
            // 
            // part1_2b_oii_r
            // 
            this.part1_2b_oii_r.AcceptsReturn = true;
            this.part1_2b_oii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_oii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_oii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_oii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_oii_r.Location = new System.Drawing.Point(683, 1978);
            this.part1_2b_oii_r.MaxLength = 300;
            this.part1_2b_oii_r.Multiline = true;
            this.part1_2b_oii_r.Name = "part1_2b_oii_r";
            this.part1_2b_oii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_oii_r.Size = new System.Drawing.Size(16, 25);
            this.part1_2b_oii_r.TabIndex = 693;
            this.part1_2b_oii_r.TabStop = false;
            this.part1_2b_oii_r.Tag = "part1_2b_oii_r";
            this.part1_2b_oii_r.Visible = false;
            // 
            // part1_2b_p_r
            // 
            this.part1_2b_p_r.AcceptsReturn = true;
            this.part1_2b_p_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_p_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_p_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_p_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_p_r.Location = new System.Drawing.Point(74, 2059);
            this.part1_2b_p_r.MaxLength = 1000;
            this.part1_2b_p_r.Multiline = true;
            this.part1_2b_p_r.Name = "part1_2b_p_r";
            this.part1_2b_p_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_p_r.Size = new System.Drawing.Size(480, 25);
            this.part1_2b_p_r.TabIndex = 719;
            this.part1_2b_p_r.Tag = "part1_2b_p_r";
            this.part1_2b_p_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_p_r_KeyDown);
            // 
            // part_1b
            // 
            this.part_1b.BackColor = System.Drawing.SystemColors.Window;
            this.part_1b.Cursor = System.Windows.Forms.Cursors.Default;
            this.part_1b.Enabled = false;
            this.part_1b.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part_1b.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part_1b.Items.AddRange(new object[] {
            "Co-op Societies Act,1940",
            "B.P.T. Act,1960",
            "Client Fund Act",
            "Indian Companies Act,1956"});
            this.part_1b.Location = new System.Drawing.Point(199, 426);
            this.part_1b.Name = "part_1b";
            this.part_1b.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part_1b.Size = new System.Drawing.Size(163, 21);
            this.part_1b.TabIndex = 648;
            this.part_1b.Tag = "part_1b";
            // 
            // part1_tb2_ii_diff
            // 
            this.part1_tb2_ii_diff.AcceptsReturn = true;
            this.part1_tb2_ii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ii_diff.Enabled = false;
            this.part1_tb2_ii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ii_diff.Location = new System.Drawing.Point(578, 2256);
            this.part1_tb2_ii_diff.MaxLength = 12;
            this.part1_tb2_ii_diff.Name = "part1_tb2_ii_diff";
            this.part1_tb2_ii_diff.ReadOnly = true;
            this.part1_tb2_ii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_ii_diff.TabIndex = 726;
            this.part1_tb2_ii_diff.Tag = "part1_tb2_ii_diff";
            this.part1_tb2_ii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_ii_a
            // 
            this.part1_tb2_ii_a.AcceptsReturn = true;
            this.part1_tb2_ii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ii_a.Enabled = false;
            this.part1_tb2_ii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ii_a.Location = new System.Drawing.Point(468, 2256);
            this.part1_tb2_ii_a.MaxLength = 12;
            this.part1_tb2_ii_a.Name = "part1_tb2_ii_a";
            this.part1_tb2_ii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_ii_a.TabIndex = 725;
            this.part1_tb2_ii_a.Tag = "part1_tb2_ii_a";
            this.part1_tb2_ii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_ii_a.TextChanged += new System.EventHandler(this.part1_tb2_ii_r_TextChanged);
            // 
            // part1_tb2_ii_r
            // 
            this.part1_tb2_ii_r.AcceptsReturn = true;
            this.part1_tb2_ii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_ii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_ii_r.Enabled = false;
            this.part1_tb2_ii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_ii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_ii_r.Location = new System.Drawing.Point(349, 2256);
            this.part1_tb2_ii_r.MaxLength = 12;
            this.part1_tb2_ii_r.Name = "part1_tb2_ii_r";
            this.part1_tb2_ii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_ii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_ii_r.TabIndex = 724;
            this.part1_tb2_ii_r.Tag = "part1_tb2_ii_r";
            this.part1_tb2_ii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_ii_r.TextChanged += new System.EventHandler(this.part1_tb2_ii_r_TextChanged);
            // 
            // part1_tb2_iii_r
            // 
            this.part1_tb2_iii_r.AcceptsReturn = true;
            this.part1_tb2_iii_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iii_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iii_r.Enabled = false;
            this.part1_tb2_iii_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iii_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iii_r.Location = new System.Drawing.Point(349, 2282);
            this.part1_tb2_iii_r.MaxLength = 12;
            this.part1_tb2_iii_r.Name = "part1_tb2_iii_r";
            this.part1_tb2_iii_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iii_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_iii_r.TabIndex = 727;
            this.part1_tb2_iii_r.Tag = "part1_tb2_iii_r";
            this.part1_tb2_iii_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_iii_r.TextChanged += new System.EventHandler(this.part1_tb2_iii_r_TextChanged);
            // 
            // part1_tb2_iii_a
            // 
            this.part1_tb2_iii_a.AcceptsReturn = true;
            this.part1_tb2_iii_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iii_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iii_a.Enabled = false;
            this.part1_tb2_iii_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iii_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iii_a.Location = new System.Drawing.Point(468, 2282);
            this.part1_tb2_iii_a.MaxLength = 12;
            this.part1_tb2_iii_a.Name = "part1_tb2_iii_a";
            this.part1_tb2_iii_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iii_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_iii_a.TabIndex = 728;
            this.part1_tb2_iii_a.Tag = "part1_tb2_iii_a";
            this.part1_tb2_iii_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_iii_a.TextChanged += new System.EventHandler(this.part1_tb2_iii_r_TextChanged);
            // 
            // part1_tb2_iii_diff
            // 
            this.part1_tb2_iii_diff.AcceptsReturn = true;
            this.part1_tb2_iii_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iii_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iii_diff.Enabled = false;
            this.part1_tb2_iii_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iii_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iii_diff.Location = new System.Drawing.Point(578, 2282);
            this.part1_tb2_iii_diff.MaxLength = 12;
            this.part1_tb2_iii_diff.Name = "part1_tb2_iii_diff";
            this.part1_tb2_iii_diff.ReadOnly = true;
            this.part1_tb2_iii_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iii_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_iii_diff.TabIndex = 729;
            this.part1_tb2_iii_diff.Tag = "part1_tb2_iii_diff";
            this.part1_tb2_iii_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vi_b_diff
            // 
            this.part1_tb2_vi_b_diff.AcceptsReturn = true;
            this.part1_tb2_vi_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_b_diff.Enabled = false;
            this.part1_tb2_vi_b_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_b_diff.Location = new System.Drawing.Point(578, 2419);
            this.part1_tb2_vi_b_diff.MaxLength = 12;
            this.part1_tb2_vi_b_diff.Name = "part1_tb2_vi_b_diff";
            this.part1_tb2_vi_b_diff.ReadOnly = true;
            this.part1_tb2_vi_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_b_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_vi_b_diff.TabIndex = 740;
            this.part1_tb2_vi_b_diff.Tag = "part1_tb2_vi_b_diff";
            this.part1_tb2_vi_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vi_b_a
            // 
            this.part1_tb2_vi_b_a.AcceptsReturn = true;
            this.part1_tb2_vi_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_b_a.Enabled = false;
            this.part1_tb2_vi_b_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_b_a.Location = new System.Drawing.Point(468, 2419);
            this.part1_tb2_vi_b_a.MaxLength = 12;
            this.part1_tb2_vi_b_a.Name = "part1_tb2_vi_b_a";
            this.part1_tb2_vi_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_b_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_b_a.TabIndex = 739;
            this.part1_tb2_vi_b_a.Tag = "part1_tb2_vi_b_a";
            this.part1_tb2_vi_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_b_a.TextChanged += new System.EventHandler(this.part1_tb2_vi_b_r_TextChanged);
            // 
            // part1_tb2_vi_a_diff
            // 
            this.part1_tb2_vi_a_diff.AcceptsReturn = true;
            this.part1_tb2_vi_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_a_diff.Enabled = false;
            this.part1_tb2_vi_a_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_a_diff.Location = new System.Drawing.Point(578, 2389);
            this.part1_tb2_vi_a_diff.MaxLength = 12;
            this.part1_tb2_vi_a_diff.Name = "part1_tb2_vi_a_diff";
            this.part1_tb2_vi_a_diff.ReadOnly = true;
            this.part1_tb2_vi_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_a_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_vi_a_diff.TabIndex = 737;
            this.part1_tb2_vi_a_diff.Tag = "part1_tb2_vi_a_diff";
            this.part1_tb2_vi_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vi_a_a
            // 
            this.part1_tb2_vi_a_a.AcceptsReturn = true;
            this.part1_tb2_vi_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_a_a.Enabled = false;
            this.part1_tb2_vi_a_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_a_a.Location = new System.Drawing.Point(468, 2389);
            this.part1_tb2_vi_a_a.MaxLength = 12;
            this.part1_tb2_vi_a_a.Name = "part1_tb2_vi_a_a";
            this.part1_tb2_vi_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_a_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_a_a.TabIndex = 736;
            this.part1_tb2_vi_a_a.Tag = "part1_tb2_vi_a_a";
            this.part1_tb2_vi_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_a_a.TextChanged += new System.EventHandler(this.part1_tb2_vi_a_r_TextChanged);
            // 
            // part1_tb2_vi_a_r
            // 
            this.part1_tb2_vi_a_r.AcceptsReturn = true;
            this.part1_tb2_vi_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_a_r.Enabled = false;
            this.part1_tb2_vi_a_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_a_r.Location = new System.Drawing.Point(349, 2389);
            this.part1_tb2_vi_a_r.MaxLength = 12;
            this.part1_tb2_vi_a_r.Name = "part1_tb2_vi_a_r";
            this.part1_tb2_vi_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_a_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_a_r.TabIndex = 735;
            this.part1_tb2_vi_a_r.Tag = "part1_tb2_vi_a_r";
            this.part1_tb2_vi_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_a_r.TextChanged += new System.EventHandler(this.part1_tb2_vi_a_r_TextChanged);
            // 
            // part1_tb2_v_diff
            // 
            this.part1_tb2_v_diff.AcceptsReturn = true;
            this.part1_tb2_v_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_v_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_v_diff.Enabled = false;
            this.part1_tb2_v_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_v_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_v_diff.Location = new System.Drawing.Point(578, 2336);
            this.part1_tb2_v_diff.MaxLength = 12;
            this.part1_tb2_v_diff.Name = "part1_tb2_v_diff";
            this.part1_tb2_v_diff.ReadOnly = true;
            this.part1_tb2_v_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_v_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_v_diff.TabIndex = 881;
            this.part1_tb2_v_diff.Tag = "part1_tb2_v_diff";
            this.part1_tb2_v_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_v_a
            // 
            this.part1_tb2_v_a.AcceptsReturn = true;
            this.part1_tb2_v_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_v_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_v_a.Enabled = false;
            this.part1_tb2_v_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_v_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_v_a.Location = new System.Drawing.Point(468, 2336);
            this.part1_tb2_v_a.MaxLength = 12;
            this.part1_tb2_v_a.Name = "part1_tb2_v_a";
            this.part1_tb2_v_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_v_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_v_a.TabIndex = 734;
            this.part1_tb2_v_a.Tag = "part1_tb2_v_a";
            this.part1_tb2_v_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_v_a.TextChanged += new System.EventHandler(this.part1_tb2_v_r_TextChanged);
            // 
            // part1_tb2_v_r
            // 
            this.part1_tb2_v_r.AcceptsReturn = true;
            this.part1_tb2_v_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_v_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_v_r.Enabled = false;
            this.part1_tb2_v_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_v_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_v_r.Location = new System.Drawing.Point(349, 2336);
            this.part1_tb2_v_r.MaxLength = 12;
            this.part1_tb2_v_r.Name = "part1_tb2_v_r";
            this.part1_tb2_v_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_v_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_v_r.TabIndex = 733;
            this.part1_tb2_v_r.Tag = "part1_tb2_v_r";
            this.part1_tb2_v_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_v_r.TextChanged += new System.EventHandler(this.part1_tb2_v_r_TextChanged);
            // 
            // part1_tb2_iv_diff
            // 
            this.part1_tb2_iv_diff.AcceptsReturn = true;
            this.part1_tb2_iv_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iv_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iv_diff.Enabled = false;
            this.part1_tb2_iv_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iv_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iv_diff.Location = new System.Drawing.Point(578, 2308);
            this.part1_tb2_iv_diff.MaxLength = 12;
            this.part1_tb2_iv_diff.Name = "part1_tb2_iv_diff";
            this.part1_tb2_iv_diff.ReadOnly = true;
            this.part1_tb2_iv_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iv_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_iv_diff.TabIndex = 732;
            this.part1_tb2_iv_diff.Tag = "part1_tb2_iv_diff";
            this.part1_tb2_iv_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_iv_a
            // 
            this.part1_tb2_iv_a.AcceptsReturn = true;
            this.part1_tb2_iv_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iv_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iv_a.Enabled = false;
            this.part1_tb2_iv_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iv_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iv_a.Location = new System.Drawing.Point(468, 2308);
            this.part1_tb2_iv_a.MaxLength = 12;
            this.part1_tb2_iv_a.Name = "part1_tb2_iv_a";
            this.part1_tb2_iv_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iv_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_iv_a.TabIndex = 731;
            this.part1_tb2_iv_a.Tag = "part1_tb2_iv_a";
            this.part1_tb2_iv_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_iv_a.TextChanged += new System.EventHandler(this.part1_tb2_iv_r_TextChanged);
            // 
            // part1_tb2_iv_r
            // 
            this.part1_tb2_iv_r.AcceptsReturn = true;
            this.part1_tb2_iv_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_iv_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_iv_r.Enabled = false;
            this.part1_tb2_iv_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_iv_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_iv_r.Location = new System.Drawing.Point(349, 2308);
            this.part1_tb2_iv_r.MaxLength = 12;
            this.part1_tb2_iv_r.Name = "part1_tb2_iv_r";
            this.part1_tb2_iv_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_iv_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_iv_r.TabIndex = 730;
            this.part1_tb2_iv_r.Tag = "part1_tb2_iv_r";
            this.part1_tb2_iv_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_iv_r.TextChanged += new System.EventHandler(this.part1_tb2_iv_r_TextChanged);
            // 
            // part1_tb2_vi_c_diff
            // 
            this.part1_tb2_vi_c_diff.AcceptsReturn = true;
            this.part1_tb2_vi_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_c_diff.Enabled = false;
            this.part1_tb2_vi_c_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_c_diff.Location = new System.Drawing.Point(578, 2449);
            this.part1_tb2_vi_c_diff.MaxLength = 12;
            this.part1_tb2_vi_c_diff.Name = "part1_tb2_vi_c_diff";
            this.part1_tb2_vi_c_diff.ReadOnly = true;
            this.part1_tb2_vi_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_c_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_vi_c_diff.TabIndex = 743;
            this.part1_tb2_vi_c_diff.Tag = "part1_tb2_vi_c_diff";
            this.part1_tb2_vi_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vi_d4_diff
            // 
            this.part1_tb2_vi_d4_diff.AcceptsReturn = true;
            this.part1_tb2_vi_d4_diff.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_d4_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_d4_diff.Enabled = false;
            this.part1_tb2_vi_d4_diff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_tb2_vi_d4_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_tb2_vi_d4_diff.Location = new System.Drawing.Point(578, 2555);
            this.part1_tb2_vi_d4_diff.MaxLength = 12;
            this.part1_tb2_vi_d4_diff.Name = "part1_tb2_vi_d4_diff";
            this.part1_tb2_vi_d4_diff.ReadOnly = true;
            this.part1_tb2_vi_d4_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_tb2_vi_d4_diff.Size = new System.Drawing.Size(89, 21);
            this.part1_tb2_vi_d4_diff.TabIndex = 756;
            this.part1_tb2_vi_d4_diff.Tag = "part1_tb2_vi_d4_diff";
            this.part1_tb2_vi_d4_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // part1_tb2_vi_d4_a
            // 
            this.part1_tb2_vi_d4_a.AcceptsReturn = true;
            this.part1_tb2_vi_d4_a.BackColor = System.Drawing.SystemColors.Window;
            this.part1_tb2_vi_d4_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_tb2_vi_d4_a.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
