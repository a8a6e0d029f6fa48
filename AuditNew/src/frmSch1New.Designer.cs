namespace AuditNew
{
	public partial class frmSch1New : System.Windows.Forms.Form , AuditNew.Interfaces.Itest
	{
void InitializeComponentPart3()
{
            this.sch1_6b_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_f_r.Location = new System.Drawing.Point(432, 2582);
            this.sch1_6b_f_r.MaxLength = 0;
            this.sch1_6b_f_r.Name = "sch1_6b_f_r";
            this.sch1_6b_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_f_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_f_r.TabIndex = 188;
            this.sch1_6b_f_r.Tag = "sch1_6b_f_r";
            this.sch1_6b_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_f_r.TextChanged += new System.EventHandler(this.sch1_6b_f_r_TextChanged);
            // 
            // sch1_6b_e_r
            // 
            this.sch1_6b_e_r.AcceptsReturn = true;
            this.sch1_6b_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_e_r.Location = new System.Drawing.Point(432, 2510);
            this.sch1_6b_e_r.MaxLength = 0;
            this.sch1_6b_e_r.Name = "sch1_6b_e_r";
            this.sch1_6b_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_e_r.TabIndex = 182;
            this.sch1_6b_e_r.Tag = "sch1_6b_e_r";
            this.sch1_6b_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_e_r.TextChanged += new System.EventHandler(this.sch1_6b_e_r_TextChanged);
            // 
            // sch1_6b_f_a
            // 
            this.sch1_6b_f_a.AcceptsReturn = true;
            this.sch1_6b_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_f_a.Enabled = false;
            this.sch1_6b_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_f_a.Location = new System.Drawing.Point(552, 2582);
            this.sch1_6b_f_a.MaxLength = 0;
            this.sch1_6b_f_a.Name = "sch1_6b_f_a";
            this.sch1_6b_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_f_a.TabIndex = 189;
            this.sch1_6b_f_a.Tag = "sch1_6b_f_a";
            this.sch1_6b_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_f_a.TextChanged += new System.EventHandler(this.sch1_6b_f_a_TextChanged);
            // 
            // sch1_6b_e_a
            // 
            this.sch1_6b_e_a.AcceptsReturn = true;
            this.sch1_6b_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_e_a.Location = new System.Drawing.Point(552, 2510);
            this.sch1_6b_e_a.MaxLength = 0;
            this.sch1_6b_e_a.Name = "sch1_6b_e_a";
            this.sch1_6b_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_e_a.TabIndex = 183;
            this.sch1_6b_e_a.Tag = "sch1_6b_e_a";
            this.sch1_6b_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_e_a.TextChanged += new System.EventHandler(this.sch1_6b_e_a_TextChanged);
            // 
            // salesUS3_r
            // 
            this.salesUS3_r.AcceptsReturn = true;
            this.salesUS3_r.BackColor = System.Drawing.SystemColors.Window;
            this.salesUS3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesUS3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesUS3_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesUS3_r.Location = new System.Drawing.Point(433, 506);
            this.salesUS3_r.MaxLength = 0;
            this.salesUS3_r.Name = "salesUS3_r";
            this.salesUS3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesUS3_r.Size = new System.Drawing.Size(92, 20);
            this.salesUS3_r.TabIndex = 33;
            this.salesUS3_r.Tag = "salesUS3_r";
            this.salesUS3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salesUS3_r.TextChanged += new System.EventHandler(this.salesUS3_r_TextChanged);
            // 
            // medicineSale_r
            // 
            this.medicineSale_r.AcceptsReturn = true;
            this.medicineSale_r.BackColor = System.Drawing.SystemColors.Window;
            this.medicineSale_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.medicineSale_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicineSale_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.medicineSale_r.Location = new System.Drawing.Point(433, 551);
            this.medicineSale_r.MaxLength = 0;
            this.medicineSale_r.Name = "medicineSale_r";
            this.medicineSale_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.medicineSale_r.Size = new System.Drawing.Size(92, 20);
            this.medicineSale_r.TabIndex = 40;
            this.medicineSale_r.Tag = "medicineSale_r";
            this.medicineSale_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.medicineSale_r.TextChanged += new System.EventHandler(this.medicineSale_r_TextChanged);
            // 
            // salesTransit_r
            // 
            this.salesTransit_r.AcceptsReturn = true;
            this.salesTransit_r.BackColor = System.Drawing.SystemColors.Window;
            this.salesTransit_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesTransit_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTransit_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesTransit_r.Location = new System.Drawing.Point(433, 485);
            this.salesTransit_r.MaxLength = 0;
            this.salesTransit_r.Name = "salesTransit_r";
            this.salesTransit_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesTransit_r.Size = new System.Drawing.Size(92, 20);
            this.salesTransit_r.TabIndex = 30;
            this.salesTransit_r.Tag = "salesTransit_r";
            this.salesTransit_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salesTransit_r.TextChanged += new System.EventHandler(this.salesTransit_r_TextChanged);
            // 
            // purchaseEC_r
            // 
            this.purchaseEC_r.AcceptsReturn = true;
            this.purchaseEC_r.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseEC_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseEC_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseEC_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseEC_r.Location = new System.Drawing.Point(433, 528);
            this.purchaseEC_r.MaxLength = 0;
            this.purchaseEC_r.Name = "purchaseEC_r";
            this.purchaseEC_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseEC_r.Size = new System.Drawing.Size(92, 20);
            this.purchaseEC_r.TabIndex = 37;
            this.purchaseEC_r.Tag = "purchaseEC_r";
            this.purchaseEC_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseEC_r.TextChanged += new System.EventHandler(this.purchaseEC_r_TextChanged);
            // 
            // salesUS3_a
            // 
            this.salesUS3_a.AcceptsReturn = true;
            this.salesUS3_a.BackColor = System.Drawing.SystemColors.Window;
            this.salesUS3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesUS3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesUS3_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesUS3_a.Location = new System.Drawing.Point(553, 506);
            this.salesUS3_a.MaxLength = 0;
            this.salesUS3_a.Name = "salesUS3_a";
            this.salesUS3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesUS3_a.Size = new System.Drawing.Size(92, 20);
            this.salesUS3_a.TabIndex = 34;
            this.salesUS3_a.Tag = "salesUS3_a";
            this.salesUS3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salesUS3_a.TextChanged += new System.EventHandler(this.salesUS3_a_TextChanged);
            // 
            // medicineSale_a
            // 
            this.medicineSale_a.AcceptsReturn = true;
            this.medicineSale_a.BackColor = System.Drawing.SystemColors.Window;
            this.medicineSale_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.medicineSale_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicineSale_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.medicineSale_a.Location = new System.Drawing.Point(553, 551);
            this.medicineSale_a.MaxLength = 0;
            this.medicineSale_a.Name = "medicineSale_a";
            this.medicineSale_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.medicineSale_a.Size = new System.Drawing.Size(92, 20);
            this.medicineSale_a.TabIndex = 41;
            this.medicineSale_a.Tag = "medicineSale_a";
            this.medicineSale_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.medicineSale_a.TextChanged += new System.EventHandler(this.medicineSale_a_TextChanged);
            // 
            // salesTransit_a
            // 
            this.salesTransit_a.AcceptsReturn = true;
            this.salesTransit_a.BackColor = System.Drawing.SystemColors.Window;
            this.salesTransit_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesTransit_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTransit_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesTransit_a.Location = new System.Drawing.Point(553, 485);
            this.salesTransit_a.MaxLength = 0;
            this.salesTransit_a.Name = "salesTransit_a";
            this.salesTransit_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesTransit_a.Size = new System.Drawing.Size(92, 20);
            this.salesTransit_a.TabIndex = 31;
            this.salesTransit_a.Tag = "salesTransit_a";
            this.salesTransit_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.salesTransit_a.TextChanged += new System.EventHandler(this.salesTransit_a_TextChanged);
            // 
            // purchaseEC_a
            // 
            this.purchaseEC_a.AcceptsReturn = true;
            this.purchaseEC_a.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseEC_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseEC_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseEC_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseEC_a.Location = new System.Drawing.Point(553, 528);
            this.purchaseEC_a.MaxLength = 0;
            this.purchaseEC_a.Name = "purchaseEC_a";
            this.purchaseEC_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseEC_a.Size = new System.Drawing.Size(92, 20);
            this.purchaseEC_a.TabIndex = 38;
            this.purchaseEC_a.Tag = "purchaseEC_a";
            this.purchaseEC_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseEC_a.TextChanged += new System.EventHandler(this.purchaseEC_a_TextChanged);
            // 
            // salesUS3_diff
            // 
            this.salesUS3_diff.AcceptsReturn = true;
            this.salesUS3_diff.BackColor = System.Drawing.SystemColors.Window;
            this.salesUS3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesUS3_diff.Enabled = false;
            this.salesUS3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesUS3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesUS3_diff.Location = new System.Drawing.Point(664, 506);
            this.salesUS3_diff.MaxLength = 0;
            this.salesUS3_diff.Name = "salesUS3_diff";
            this.salesUS3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesUS3_diff.Size = new System.Drawing.Size(92, 20);
            this.salesUS3_diff.TabIndex = 35;
            this.salesUS3_diff.Tag = "salesUS3_diff";
            this.salesUS3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // medicineSale_diff
            // 
            this.medicineSale_diff.AcceptsReturn = true;
            this.medicineSale_diff.BackColor = System.Drawing.SystemColors.Window;
            this.medicineSale_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.medicineSale_diff.Enabled = false;
            this.medicineSale_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicineSale_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.medicineSale_diff.Location = new System.Drawing.Point(664, 551);
            this.medicineSale_diff.MaxLength = 0;
            this.medicineSale_diff.Name = "medicineSale_diff";
            this.medicineSale_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.medicineSale_diff.Size = new System.Drawing.Size(92, 20);
            this.medicineSale_diff.TabIndex = 42;
            this.medicineSale_diff.Tag = "medicineSale_diff";
            this.medicineSale_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salesTransit_diff
            // 
            this.salesTransit_diff.AcceptsReturn = true;
            this.salesTransit_diff.BackColor = System.Drawing.SystemColors.Window;
            this.salesTransit_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.salesTransit_diff.Enabled = false;
            this.salesTransit_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesTransit_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.salesTransit_diff.Location = new System.Drawing.Point(664, 485);
            this.salesTransit_diff.MaxLength = 0;
            this.salesTransit_diff.Name = "salesTransit_diff";
            this.salesTransit_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.salesTransit_diff.Size = new System.Drawing.Size(92, 20);
            this.salesTransit_diff.TabIndex = 32;
            this.salesTransit_diff.Tag = "salesTransit_diff";
            this.salesTransit_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // purchaseEC_diff
            // 
            this.purchaseEC_diff.AcceptsReturn = true;
            this.purchaseEC_diff.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseEC_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseEC_diff.Enabled = false;
            this.purchaseEC_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseEC_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseEC_diff.Location = new System.Drawing.Point(664, 528);
            this.purchaseEC_diff.MaxLength = 0;
            this.purchaseEC_diff.Name = "purchaseEC_diff";
            this.purchaseEC_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseEC_diff.Size = new System.Drawing.Size(92, 20);
            this.purchaseEC_diff.TabIndex = 39;
            this.purchaseEC_diff.Tag = "purchaseEC_diff";
            this.purchaseEC_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // purchaseUS3_r
            // 
            this.purchaseUS3_r.AcceptsReturn = true;
            this.purchaseUS3_r.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseUS3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseUS3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseUS3_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseUS3_r.Location = new System.Drawing.Point(433, 1400);
            this.purchaseUS3_r.MaxLength = 0;
            this.purchaseUS3_r.Name = "purchaseUS3_r";
            this.purchaseUS3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseUS3_r.Size = new System.Drawing.Size(92, 20);
            this.purchaseUS3_r.TabIndex = 101;
            this.purchaseUS3_r.Tag = "purchaseUS3_r";
            this.purchaseUS3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseUS3_r.TextChanged += new System.EventHandler(this.purchaseUS3_r_TextChanged);
            // 
            // purchaseTransit_r
            // 
            this.purchaseTransit_r.AcceptsReturn = true;
            this.purchaseTransit_r.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseTransit_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseTransit_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseTransit_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseTransit_r.Location = new System.Drawing.Point(433, 1381);
            this.purchaseTransit_r.MaxLength = 0;
            this.purchaseTransit_r.Name = "purchaseTransit_r";
            this.purchaseTransit_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseTransit_r.Size = new System.Drawing.Size(92, 20);
            this.purchaseTransit_r.TabIndex = 98;
            this.purchaseTransit_r.Tag = "purchaseTransit_r";
            this.purchaseTransit_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseTransit_r.TextChanged += new System.EventHandler(this.purchaseTransit_r_TextChanged);
            // 
            // purchaseLabour_r
            // 
            this.purchaseLabour_r.AcceptsReturn = true;
            this.purchaseLabour_r.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseLabour_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseLabour_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseLabour_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseLabour_r.Location = new System.Drawing.Point(433, 1360);
            this.purchaseLabour_r.MaxLength = 0;
            this.purchaseLabour_r.Name = "purchaseLabour_r";
            this.purchaseLabour_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseLabour_r.Size = new System.Drawing.Size(92, 20);
            this.purchaseLabour_r.TabIndex = 95;
            this.purchaseLabour_r.Tag = "purchaseLabour_r";
            this.purchaseLabour_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseLabour_r.TextChanged += new System.EventHandler(this.purchaseLabour_r_TextChanged);
            // 
            // purchaseUS3_a
            // 
            this.purchaseUS3_a.AcceptsReturn = true;
            this.purchaseUS3_a.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseUS3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseUS3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseUS3_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseUS3_a.Location = new System.Drawing.Point(553, 1400);
            this.purchaseUS3_a.MaxLength = 0;
            this.purchaseUS3_a.Name = "purchaseUS3_a";
            this.purchaseUS3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseUS3_a.Size = new System.Drawing.Size(92, 20);
            this.purchaseUS3_a.TabIndex = 102;
            this.purchaseUS3_a.Tag = "purchaseUS3_a";
            this.purchaseUS3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseUS3_a.TextChanged += new System.EventHandler(this.purchaseUS3_a_TextChanged);
            // 
            // purchaseTransit_a
            // 
            this.purchaseTransit_a.AcceptsReturn = true;
            this.purchaseTransit_a.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseTransit_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseTransit_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseTransit_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseTransit_a.Location = new System.Drawing.Point(553, 1381);
            this.purchaseTransit_a.MaxLength = 0;
            this.purchaseTransit_a.Name = "purchaseTransit_a";
            this.purchaseTransit_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseTransit_a.Size = new System.Drawing.Size(92, 20);
            this.purchaseTransit_a.TabIndex = 99;
            this.purchaseTransit_a.Tag = "purchaseTransit_a";
            this.purchaseTransit_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseTransit_a.TextChanged += new System.EventHandler(this.purchaseTransit_a_TextChanged);
            // 
            // purchaseLabour_a
            // 
            this.purchaseLabour_a.AcceptsReturn = true;
            this.purchaseLabour_a.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseLabour_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseLabour_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseLabour_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseLabour_a.Location = new System.Drawing.Point(553, 1359);
            this.purchaseLabour_a.MaxLength = 0;
            this.purchaseLabour_a.Name = "purchaseLabour_a";
            this.purchaseLabour_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseLabour_a.Size = new System.Drawing.Size(92, 20);
            this.purchaseLabour_a.TabIndex = 96;
            this.purchaseLabour_a.Tag = "purchaseLabour_a";
            this.purchaseLabour_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.purchaseLabour_a.TextChanged += new System.EventHandler(this.purchaseLabour_a_TextChanged);
            // 
            // purchaseUS3_diff
            // 
            this.purchaseUS3_diff.AcceptsReturn = true;
            this.purchaseUS3_diff.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseUS3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseUS3_diff.Enabled = false;
            this.purchaseUS3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseUS3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseUS3_diff.Location = new System.Drawing.Point(665, 1400);
            this.purchaseUS3_diff.MaxLength = 0;
            this.purchaseUS3_diff.Name = "purchaseUS3_diff";
            this.purchaseUS3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseUS3_diff.Size = new System.Drawing.Size(92, 20);
            this.purchaseUS3_diff.TabIndex = 103;
            this.purchaseUS3_diff.Tag = "purchaseUS3_diff";
            this.purchaseUS3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // purchaseTransit_diff
            // 
            this.purchaseTransit_diff.AcceptsReturn = true;
            this.purchaseTransit_diff.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseTransit_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseTransit_diff.Enabled = false;
            this.purchaseTransit_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseTransit_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseTransit_diff.Location = new System.Drawing.Point(665, 1381);
            this.purchaseTransit_diff.MaxLength = 0;
            this.purchaseTransit_diff.Name = "purchaseTransit_diff";
            this.purchaseTransit_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseTransit_diff.Size = new System.Drawing.Size(92, 20);
            this.purchaseTransit_diff.TabIndex = 100;
            this.purchaseTransit_diff.Tag = "purchaseTransit_diff";
            this.purchaseTransit_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // purchaseLabour_diff
            // 
            this.purchaseLabour_diff.AcceptsReturn = true;
            this.purchaseLabour_diff.BackColor = System.Drawing.SystemColors.Window;
            this.purchaseLabour_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchaseLabour_diff.Enabled = false;
            this.purchaseLabour_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchaseLabour_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchaseLabour_diff.Location = new System.Drawing.Point(665, 1360);
            this.purchaseLabour_diff.MaxLength = 0;
            this.purchaseLabour_diff.Name = "purchaseLabour_diff";
            this.purchaseLabour_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchaseLabour_diff.Size = new System.Drawing.Size(92, 20);
            this.purchaseLabour_diff.TabIndex = 97;
            this.purchaseLabour_diff.Tag = "purchaseLabour_diff";
            this.purchaseLabour_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _cmd_0
            // 
            this._cmd_0.BackColor = System.Drawing.Color.WhiteSmoke;
            this._cmd_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._cmd_0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmd_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._cmd_0.Location = new System.Drawing.Point(245, 648);
            this._cmd_0.Name = "_cmd_0";
            this._cmd_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._cmd_0.Size = new System.Drawing.Size(52, 25);
            this._cmd_0.TabIndex = 32;
            this._cmd_0.Text = "...More";
            this._cmd_0.UseVisualStyleBackColor = false;
            this._cmd_0.Click += new System.EventHandler(this._cmd_0_Click);
            // 
            // sch1_6b_c_diff
            // 
            this.sch1_6b_c_diff.AcceptsReturn = true;
            this.sch1_6b_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_c_diff.Enabled = false;
            this.sch1_6b_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_c_diff.Location = new System.Drawing.Point(663, 2427);
            this.sch1_6b_c_diff.MaxLength = 0;
            this.sch1_6b_c_diff.Name = "sch1_6b_c_diff";
            this.sch1_6b_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_c_diff.TabIndex = 178;
            this.sch1_6b_c_diff.Tag = "sch1_6b_c_diff";
            this.sch1_6b_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6b_d_diff
            // 
            this.sch1_6b_d_diff.AcceptsReturn = true;
            this.sch1_6b_d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_d_diff.Enabled = false;
            this.sch1_6b_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_d_diff.Location = new System.Drawing.Point(664, 2464);
            this.sch1_6b_d_diff.MaxLength = 0;
            this.sch1_6b_d_diff.Name = "sch1_6b_d_diff";
            this.sch1_6b_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_d_diff.TabIndex = 181;
            this.sch1_6b_d_diff.Tag = "sch1_6b_d_diff";
            this.sch1_6b_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6b_a_diff
            // 
            this.sch1_6b_a_diff.AcceptsReturn = true;
            this.sch1_6b_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a_diff.Enabled = false;
            this.sch1_6b_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a_diff.Location = new System.Drawing.Point(663, 2382);
            this.sch1_6b_a_diff.MaxLength = 0;
            this.sch1_6b_a_diff.Name = "sch1_6b_a_diff";
            this.sch1_6b_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a_diff.TabIndex = 172;
            this.sch1_6b_a_diff.Tag = "sch1_6b_a_diff";
            this.sch1_6b_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6b_b_diff
            // 
            this.sch1_6b_b_diff.AcceptsReturn = true;
            this.sch1_6b_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_b_diff.Enabled = false;
            this.sch1_6b_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_b_diff.Location = new System.Drawing.Point(663, 2405);
            this.sch1_6b_b_diff.MaxLength = 0;
            this.sch1_6b_b_diff.Name = "sch1_6b_b_diff";
            this.sch1_6b_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_b_diff.TabIndex = 175;
            this.sch1_6b_b_diff.Tag = "sch1_6b_b_diff";
            this.sch1_6b_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6b_c_a
            // 
            this.sch1_6b_c_a.AcceptsReturn = true;
            this.sch1_6b_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_c_a.Location = new System.Drawing.Point(553, 2427);
            this.sch1_6b_c_a.MaxLength = 0;
            this.sch1_6b_c_a.Name = "sch1_6b_c_a";
            this.sch1_6b_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_c_a.TabIndex = 177;
            this.sch1_6b_c_a.Tag = "sch1_6b_c_a";
            this.sch1_6b_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_c_a.TextChanged += new System.EventHandler(this.sch1_6b_c_a_TextChanged);
            // 
            // sch1_6b_d_a
            // 
            this.sch1_6b_d_a.AcceptsReturn = true;
            this.sch1_6b_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_d_a.Location = new System.Drawing.Point(552, 2464);
            this.sch1_6b_d_a.MaxLength = 0;
            this.sch1_6b_d_a.Name = "sch1_6b_d_a";
            this.sch1_6b_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_d_a.TabIndex = 180;
            this.sch1_6b_d_a.Tag = "sch1_6b_d_a";
            this.sch1_6b_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_d_a.TextChanged += new System.EventHandler(this.sch1_6b_d_a_TextChanged);
            // 
            // sch1_6b_a_a
            // 
            this.sch1_6b_a_a.AcceptsReturn = true;
            this.sch1_6b_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a_a.Enabled = false;
            this.sch1_6b_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a_a.Location = new System.Drawing.Point(553, 2382);
            this.sch1_6b_a_a.MaxLength = 0;
            this.sch1_6b_a_a.Name = "sch1_6b_a_a";
            this.sch1_6b_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a_a.TabIndex = 171;
            this.sch1_6b_a_a.Tag = "sch1_6b_a_a";
            this.sch1_6b_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_a_a.TextChanged += new System.EventHandler(this.sch1_6b_a_a_TextChanged);
            // 
            // sch1_6b_b_a
            // 
            this.sch1_6b_b_a.AcceptsReturn = true;
            this.sch1_6b_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_b_a.Location = new System.Drawing.Point(553, 2405);
            this.sch1_6b_b_a.MaxLength = 0;
            this.sch1_6b_b_a.Name = "sch1_6b_b_a";
            this.sch1_6b_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_b_a.TabIndex = 174;
            this.sch1_6b_b_a.Tag = "sch1_6b_b_a";
            this.sch1_6b_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_b_a.TextChanged += new System.EventHandler(this.sch1_6b_b_a_TextChanged);
            // 
            // sch1_6b_c_r
            // 
            this.sch1_6b_c_r.AcceptsReturn = true;
            this.sch1_6b_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_c_r.Location = new System.Drawing.Point(433, 2427);
            this.sch1_6b_c_r.MaxLength = 0;
            this.sch1_6b_c_r.Name = "sch1_6b_c_r";
            this.sch1_6b_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_c_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_c_r.TabIndex = 176;
            this.sch1_6b_c_r.Tag = "sch1_6b_c_r";
            this.sch1_6b_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_c_r.TextChanged += new System.EventHandler(this.sch1_6b_c_r_TextChanged);
            // 
            // sch1_6b_d_r
            // 
            this.sch1_6b_d_r.AcceptsReturn = true;
            this.sch1_6b_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_d_r.Location = new System.Drawing.Point(433, 2464);
            this.sch1_6b_d_r.MaxLength = 0;
            this.sch1_6b_d_r.Name = "sch1_6b_d_r";
            this.sch1_6b_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_d_r.TabIndex = 179;
            this.sch1_6b_d_r.Tag = "sch1_6b_d_r";
            this.sch1_6b_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_d_r.TextChanged += new System.EventHandler(this.sch1_6b_d_r_TextChanged);
            // 
            // sch1_6b_a_r
            // 
            this.sch1_6b_a_r.AcceptsReturn = true;
            this.sch1_6b_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a_r.Enabled = false;
            this.sch1_6b_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a_r.Location = new System.Drawing.Point(433, 2382);
            this.sch1_6b_a_r.MaxLength = 0;
            this.sch1_6b_a_r.Name = "sch1_6b_a_r";
            this.sch1_6b_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a_r.TabIndex = 170;
            this.sch1_6b_a_r.Tag = "sch1_6b_a_r";
            this.sch1_6b_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_a_r.TextChanged += new System.EventHandler(this.sch1_6b_a_r_TextChanged);
            // 
            // sch1_6b_b_r
            // 
            this.sch1_6b_b_r.AcceptsReturn = true;
            this.sch1_6b_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_b_r.Location = new System.Drawing.Point(433, 2405);
            this.sch1_6b_b_r.MaxLength = 0;
            this.sch1_6b_b_r.Name = "sch1_6b_b_r";
            this.sch1_6b_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_b_r.TabIndex = 173;
            this.sch1_6b_b_r.Tag = "sch1_6b_b_r";
            this.sch1_6b_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_b_r.TextChanged += new System.EventHandler(this.sch1_6b_b_r_TextChanged);
            // 
            // sch1_6a_c_diff
            // 
            this.sch1_6a_c_diff.AcceptsReturn = true;
            this.sch1_6a_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_c_diff.Enabled = false;
            this.sch1_6a_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_c_diff.Location = new System.Drawing.Point(663, 2097);
            this.sch1_6a_c_diff.MaxLength = 0;
            this.sch1_6a_c_diff.Name = "sch1_6a_c_diff";
            this.sch1_6a_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_c_diff.TabIndex = 147;
            this.sch1_6a_c_diff.Tag = "sch1_6a_c_diff";
            this.sch1_6a_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_d_diff
            // 
            this.sch1_6a_d_diff.AcceptsReturn = true;
            this.sch1_6a_d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_d_diff.Enabled = false;
            this.sch1_6a_d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_d_diff.Location = new System.Drawing.Point(664, 2136);
            this.sch1_6a_d_diff.MaxLength = 0;
            this.sch1_6a_d_diff.Name = "sch1_6a_d_diff";
            this.sch1_6a_d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_d_diff.TabIndex = 150;
            this.sch1_6a_d_diff.Tag = "sch1_6a_d_diff";
            this.sch1_6a_d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_e_diff
            // 
            this.sch1_6a_e_diff.AcceptsReturn = true;
            this.sch1_6a_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_e_diff.Enabled = false;
            this.sch1_6a_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_e_diff.Location = new System.Drawing.Point(663, 2174);
            this.sch1_6a_e_diff.MaxLength = 0;
            this.sch1_6a_e_diff.Name = "sch1_6a_e_diff";
            this.sch1_6a_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_e_diff.TabIndex = 153;
            this.sch1_6a_e_diff.Tag = "sch1_6a_e_diff";
            this.sch1_6a_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_f_1_diff
            // 
            this.sch1_6a_f_1_diff.AcceptsReturn = true;
            this.sch1_6a_f_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_f_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_f_1_diff.Enabled = false;
            this.sch1_6a_f_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_f_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_f_1_diff.Location = new System.Drawing.Point(664, 2227);
            this.sch1_6a_f_1_diff.MaxLength = 12;
            this.sch1_6a_f_1_diff.Name = "sch1_6a_f_1_diff";
            this.sch1_6a_f_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_f_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_f_1_diff.TabIndex = 156;
            this.sch1_6a_f_1_diff.Tag = "sch1_6a_f_1_diff";
            this.sch1_6a_f_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_g_diff
            // 
            this.sch1_6a_g_diff.AcceptsReturn = true;
            this.sch1_6a_g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_g_diff.Enabled = false;
            this.sch1_6a_g_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_g_diff.Location = new System.Drawing.Point(663, 2326);
            this.sch1_6a_g_diff.MaxLength = 0;
            this.sch1_6a_g_diff.Name = "sch1_6a_g_diff";
            this.sch1_6a_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_g_diff.TabIndex = 169;
            this.sch1_6a_g_diff.Tag = "sch1_6a_g_diff";
            this.sch1_6a_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_a_diff
            // 
            this.sch1_6a_a_diff.AcceptsReturn = true;
            this.sch1_6a_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_a_diff.Enabled = false;
            this.sch1_6a_a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_a_diff.Location = new System.Drawing.Point(663, 2030);
            this.sch1_6a_a_diff.MaxLength = 0;
            this.sch1_6a_a_diff.Name = "sch1_6a_a_diff";
            this.sch1_6a_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_a_diff.TabIndex = 141;
            this.sch1_6a_a_diff.Tag = "sch1_6a_a_diff";
            this.sch1_6a_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_b_diff
            // 
            this.sch1_6a_b_diff.AcceptsReturn = true;
            this.sch1_6a_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_b_diff.Enabled = false;
            this.sch1_6a_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_b_diff.Location = new System.Drawing.Point(663, 2062);
            this.sch1_6a_b_diff.MaxLength = 0;
            this.sch1_6a_b_diff.Name = "sch1_6a_b_diff";
            this.sch1_6a_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_b_diff.TabIndex = 144;
            this.sch1_6a_b_diff.Tag = "sch1_6a_b_diff";
            this.sch1_6a_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch1_6a_c_a
            // 
            this.sch1_6a_c_a.AcceptsReturn = true;
            this.sch1_6a_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_c_a.Location = new System.Drawing.Point(553, 2097);
            this.sch1_6a_c_a.MaxLength = 0;
            this.sch1_6a_c_a.Name = "sch1_6a_c_a";
            this.sch1_6a_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_c_a.TabIndex = 146;
            this.sch1_6a_c_a.Tag = "sch1_6a_c_a";
            this.sch1_6a_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_c_a.TextChanged += new System.EventHandler(this.sch1_6a_c_a_TextChanged);
            // 
            // sch1_6a_d_a
            // 
            this.sch1_6a_d_a.AcceptsReturn = true;
            this.sch1_6a_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_d_a.Location = new System.Drawing.Point(553, 2138);
            this.sch1_6a_d_a.MaxLength = 0;
            this.sch1_6a_d_a.Name = "sch1_6a_d_a";
            this.sch1_6a_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_d_a.TabIndex = 149;
            this.sch1_6a_d_a.Tag = "sch1_6a_d_a";
            this.sch1_6a_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_d_a.TextChanged += new System.EventHandler(this.sch1_6a_d_a_TextChanged);
            // 
            // sch1_6a_e_a
            // 
            this.sch1_6a_e_a.AcceptsReturn = true;
            this.sch1_6a_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_e_a.Location = new System.Drawing.Point(553, 2174);
            this.sch1_6a_e_a.MaxLength = 0;
            this.sch1_6a_e_a.Name = "sch1_6a_e_a";
            this.sch1_6a_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_e_a.TabIndex = 152;
            this.sch1_6a_e_a.Tag = "sch1_6a_e_a";
            this.sch1_6a_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_e_a.TextChanged += new System.EventHandler(this.sch1_6a_e_a_TextChanged);
            // 
            // sch1_6a_f_1_a
            // 
            this.sch1_6a_f_1_a.AcceptsReturn = true;
            this.sch1_6a_f_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_f_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_f_1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_f_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_f_1_a.Location = new System.Drawing.Point(553, 2227);
            this.sch1_6a_f_1_a.MaxLength = 0;
            this.sch1_6a_f_1_a.Name = "sch1_6a_f_1_a";
            this.sch1_6a_f_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_f_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_f_1_a.TabIndex = 155;
            this.sch1_6a_f_1_a.Tag = "sch1_6a_f_1_a";
            this.sch1_6a_f_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_f_1_a.TextChanged += new System.EventHandler(this.sch1_6a_f_1_a_TextChanged);
            // 
            // sch1_6a_g_a
            // 
            this.sch1_6a_g_a.AcceptsReturn = true;
            this.sch1_6a_g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_g_a.Enabled = false;
            this.sch1_6a_g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_g_a.Location = new System.Drawing.Point(553, 2326);
            this.sch1_6a_g_a.MaxLength = 0;
            this.sch1_6a_g_a.Name = "sch1_6a_g_a";
            this.sch1_6a_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_g_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_g_a.TabIndex = 168;
            this.sch1_6a_g_a.Tag = "sch1_6a_g_a";
            this.sch1_6a_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_g_a.TextChanged += new System.EventHandler(this.sch1_6a_g_a_TextChanged);
            // 
            // sch1_6a_a_a
            // 
            this.sch1_6a_a_a.AcceptsReturn = true;
            this.sch1_6a_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_a_a.Enabled = false;
            this.sch1_6a_a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_a_a.Location = new System.Drawing.Point(553, 2030);
            this.sch1_6a_a_a.MaxLength = 0;
            this.sch1_6a_a_a.Name = "sch1_6a_a_a";
            this.sch1_6a_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_a_a.TabIndex = 140;
            this.sch1_6a_a_a.Tag = "sch1_6a_a_a";
            this.sch1_6a_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_a_a.TextChanged += new System.EventHandler(this.sch1_6a_a_a_TextChanged);
            // 
            // sch1_6a_b_a
            // 
            this.sch1_6a_b_a.AcceptsReturn = true;
            this.sch1_6a_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_b_a.Location = new System.Drawing.Point(553, 2062);
            this.sch1_6a_b_a.MaxLength = 0;
            this.sch1_6a_b_a.Name = "sch1_6a_b_a";
            this.sch1_6a_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_b_a.TabIndex = 143;
            this.sch1_6a_b_a.Tag = "sch1_6a_b_a";
            this.sch1_6a_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_b_a.TextChanged += new System.EventHandler(this.sch1_6a_b_a_TextChanged);
            // 
            // sch1_6a_c_r
            // 
            this.sch1_6a_c_r.AcceptsReturn = true;
            this.sch1_6a_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_c_r.Location = new System.Drawing.Point(433, 2097);
            this.sch1_6a_c_r.MaxLength = 0;
            this.sch1_6a_c_r.Name = "sch1_6a_c_r";
            this.sch1_6a_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_c_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_c_r.TabIndex = 145;
            this.sch1_6a_c_r.Tag = "sch1_6a_c_r";
            this.sch1_6a_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_c_r.TextChanged += new System.EventHandler(this.sch1_6a_c_r_TextChanged);
            // 
            // sch1_6a_d_r
            // 
            this.sch1_6a_d_r.AcceptsReturn = true;
            this.sch1_6a_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_d_r.Location = new System.Drawing.Point(432, 2138);
            this.sch1_6a_d_r.MaxLength = 0;
            this.sch1_6a_d_r.Name = "sch1_6a_d_r";
            this.sch1_6a_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6a_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6a_d_r.TabIndex = 148;
            this.sch1_6a_d_r.Tag = "sch1_6a_d_r";
            this.sch1_6a_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6a_d_r.TextChanged += new System.EventHandler(this.sch1_6a_d_r_TextChanged);
            // 
            // sch1_6a_e_r
            // 
            this.sch1_6a_e_r.AcceptsReturn = true;
            this.sch1_6a_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6a_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6a_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.sch1_6a_f_1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6a_f_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6a_f_1_r.Location = new System.Drawing.Point(433, 2227);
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
            this.sch1_6a_g_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.sch1_6a_a_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.sch1_6a_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
}
	}
}
