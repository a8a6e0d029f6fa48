namespace AuditNew
{
    partial class frmSch4New13
    {
        private void InitializeComponentPart14()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Shape13.BackColor = System.Drawing.SystemColors.Window;
            this.Shape13.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape13.Enabled = false;
            this.Shape13.FillColor = System.Drawing.Color.Black;
            this.Shape13.Location = new System.Drawing.Point(14, 2477);
            this.Shape13.Name = "Shape13";
            this.Shape13.Size = new System.Drawing.Size(753, 65);
            // 
            // Shape11
            // 
            this.Shape11.BackColor = System.Drawing.SystemColors.Window;
            this.Shape11.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape11.Enabled = false;
            this.Shape11.FillColor = System.Drawing.Color.Black;
            this.Shape11.Location = new System.Drawing.Point(15, 2616);
            this.Shape11.Name = "Shape11";
            this.Shape11.Size = new System.Drawing.Size(753, 164);
            // 
            // Shape12
            // 
            this.Shape12.BackColor = System.Drawing.SystemColors.Window;
            this.Shape12.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape12.Enabled = false;
            this.Shape12.FillColor = System.Drawing.Color.Black;
            this.Shape12.Location = new System.Drawing.Point(15, 2785);
            this.Shape12.Name = "Shape12";
            this.Shape12.Size = new System.Drawing.Size(753, 233);
            // 
            // Shape15
            // 
            this.Shape15.BackColor = System.Drawing.SystemColors.Window;
            this.Shape15.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape15.Enabled = false;
            this.Shape15.FillColor = System.Drawing.Color.Black;
            this.Shape15.Location = new System.Drawing.Point(16, 3170);
            this.Shape15.Name = "Shape15";
            this.Shape15.Size = new System.Drawing.Size(753, 166);
            // 
            // Shape16
            // 
            this.Shape16.BackColor = System.Drawing.SystemColors.Window;
            this.Shape16.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape16.Enabled = false;
            this.Shape16.FillColor = System.Drawing.Color.Black;
            this.Shape16.Location = new System.Drawing.Point(16, 3346);
            this.Shape16.Name = "Shape16";
            this.Shape16.Size = new System.Drawing.Size(753, 235);
            // 
            // Shape17
            // 
            this.Shape17.BackColor = System.Drawing.SystemColors.Window;
            this.Shape17.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape17.Enabled = false;
            this.Shape17.FillColor = System.Drawing.Color.Black;
            this.Shape17.Location = new System.Drawing.Point(16, 3591);
            this.Shape17.Name = "Shape17";
            this.Shape17.Size = new System.Drawing.Size(753, 73);
            // 
            // Shape18
            // 
            this.Shape18.BackColor = System.Drawing.SystemColors.Window;
            this.Shape18.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape18.Enabled = false;
            this.Shape18.FillColor = System.Drawing.Color.Black;
            this.Shape18.Location = new System.Drawing.Point(16, 3744);
            this.Shape18.Name = "Shape18";
            this.Shape18.Size = new System.Drawing.Size(753, 167);
            // 
            // Shape19
            // 
            this.Shape19.BackColor = System.Drawing.SystemColors.Window;
            this.Shape19.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape19.Enabled = false;
            this.Shape19.FillColor = System.Drawing.Color.Black;
            this.Shape19.Location = new System.Drawing.Point(16, 3939);
            this.Shape19.Name = "Shape19";
            this.Shape19.Size = new System.Drawing.Size(753, 217);
            // 
            // Panel
            // 
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.txtTotalAmountTotal);
            this.Panel.Controls.Add(this.txtInterestTotal1);
            this.Panel.Controls.Add(this.txtAmountTotal1);
            this.Panel.Controls.Add(this.txtInterestTotal);
            this.Panel.Controls.Add(this.txtAmountTotal);
            this.Panel.Controls.Add(this.label20);
            this.Panel.Controls.Add(this.Datagrid);
            this.Panel.Controls.Add(this.label86);
            this.Panel.Controls.Add(this.lblHeding);
            this.Panel.Controls.Add(this.btnCancel);
            this.Panel.Controls.Add(this.btnOk);
            this.Panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel.Location = new System.Drawing.Point(820, 160);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(715, 343);
            this.Panel.TabIndex = 285;
            this.Panel.Visible = false;
            // 
            // txtTotalAmountTotal
            // 
            this.txtTotalAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmountTotal.Location = new System.Drawing.Point(629, 261);
            this.txtTotalAmountTotal.Name = "txtTotalAmountTotal";
            this.txtTotalAmountTotal.ReadOnly = true;
            this.txtTotalAmountTotal.Size = new System.Drawing.Size(79, 21);
            this.txtTotalAmountTotal.TabIndex = 14;
            this.txtTotalAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInterestTotal1
            // 
            this.txtInterestTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtInterestTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestTotal1.Location = new System.Drawing.Point(547, 261);
            this.txtInterestTotal1.Name = "txtInterestTotal1";
            this.txtInterestTotal1.ReadOnly = true;
            this.txtInterestTotal1.Size = new System.Drawing.Size(79, 21);
            this.txtInterestTotal1.TabIndex = 13;
            this.txtInterestTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmountTotal1
            // 
            this.txtAmountTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAmountTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountTotal1.Location = new System.Drawing.Point(465, 261);
            this.txtAmountTotal1.Name = "txtAmountTotal1";
            this.txtAmountTotal1.ReadOnly = true;
            this.txtAmountTotal1.Size = new System.Drawing.Size(79, 21);
            this.txtAmountTotal1.TabIndex = 12;
            this.txtAmountTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInterestTotal
            // 
            this.txtInterestTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtInterestTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestTotal.Location = new System.Drawing.Point(380, 261);
            this.txtInterestTotal.Name = "txtInterestTotal";
            this.txtInterestTotal.ReadOnly = true;
            this.txtInterestTotal.Size = new System.Drawing.Size(79, 21);
            this.txtInterestTotal.TabIndex = 11;
            this.txtInterestTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmountTotal
            // 
            this.txtAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountTotal.Location = new System.Drawing.Point(295, 261);
            this.txtAmountTotal.Name = "txtAmountTotal";
            this.txtAmountTotal.ReadOnly = true;
            this.txtAmountTotal.Size = new System.Drawing.Size(79, 21);
            this.txtAmountTotal.TabIndex = 10;
            this.txtAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(251, 265);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Total";
            // 
            // Datagrid
            // 
            this.Datagrid.AllowUserToAddRows = false;
            this.Datagrid.AllowUserToResizeRows = false;
            this.Datagrid.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Datagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Datagrid.Location = new System.Drawing.Point(1, 26);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.RowHeadersVisible = false;
            this.Datagrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Datagrid.RowTemplate.Height = 18;
            this.Datagrid.Size = new System.Drawing.Size(710, 230);
            this.Datagrid.TabIndex = 1;
            this.Datagrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValueChanged);
            this.Datagrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Datagrid_MouseClick);
            this.Datagrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValidated);
            this.Datagrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Datagrid_EditingControlShowing);
            this.Datagrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Datagrid_DataError);
            this.Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(-2, 321);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(716, 19);
            this.label86.TabIndex = 6;
            this.label86.Text = "  Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete Selected Text <Dele" +
    "te>";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeding
            // 
            this.lblHeding.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblHeding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeding.ForeColor = System.Drawing.Color.White;
            this.lblHeding.Location = new System.Drawing.Point(-2, 0);
            this.lblHeding.Name = "lblHeding";
            this.lblHeding.Size = new System.Drawing.Size(716, 23);
            this.lblHeding.TabIndex = 2;
            this.lblHeding.Text = "label1";
            this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseMove);
            this.lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseDown);
            this.lblHeding.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(361, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(282, 293);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Strip
            // 
            this.Strip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.Strip.Name = "Strip";
            this.Strip.Size = new System.Drawing.Size(150, 48);
            // 
            // addNewRowToolStripMenuItem
            // 
            this.addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
            this.addNewRowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.addNewRowToolStripMenuItem.Text = "Add New Row";
            this.addNewRowToolStripMenuItem.Click += new System.EventHandler(this.addNewRowToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // frmSch4New13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1370, 590);
            this.ControlBox = false;
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmSch4New13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSch4New";
            this.Load += new System.EventHandler(this.frmSch4New13_Load);
            this.panel1.ResumeLayout(false);
            this.fraMain.ResumeLayout(false);
            this.fraMain.PerformLayout();
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
            this.Strip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
