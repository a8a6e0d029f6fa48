using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSch1New13 : Form
    {
        void InitializeComponentPart9()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Line17.X2 = 661;
            this.Line17.Y1 = 2811;
            this.Line17.Y2 = 2947;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line18)).BorderColor = System.Drawing.SystemColors.WindowText;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line18)).Enabled = false;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line18)).Name = "Line18";
            this.Line18.X1 = 15;
            this.Line18.X2 = 767;
            this.Line18.Y1 = 2868;
            this.Line18.Y2 = 2868;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line19)).BorderColor = System.Drawing.SystemColors.WindowText;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line19)).Enabled = false;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line19)).Name = "Line19";
            this.Line19.X1 = 16;
            this.Line19.X2 = 768;
            this.Line19.Y1 = 2895;
            this.Line19.Y2 = 2895;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line20)).BorderColor = System.Drawing.SystemColors.WindowText;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line20)).Enabled = false;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this.Line20)).Name = "Line20";
            this.Line20.X1 = 16;
            this.Line20.X2 = 768;
            this.Line20.Y1 = 2921;
            this.Line20.Y2 = 2921;
            ((Microsoft.VisualBasic.PowerPacks.SimpleShape)(this._Shape2_5)).BackColor = System.Drawing.SystemColors.Window;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this._Shape2_5)).BorderColor = System.Drawing.SystemColors.WindowText;
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this._Shape2_5)).Enabled = false;
            ((Microsoft.VisualBasic.PowerPacks.SimpleShape)(this._Shape2_5)).FillColor = System.Drawing.Color.Black;
            ((Microsoft.VisualBasic.PowerPacks.SimpleShape)(this._Shape2_5)).Location = new System.Drawing.Point(15, 34);
            ((Microsoft.VisualBasic.PowerPacks.Shape)(this._Shape2_5)).Name = "_Shape2_5";
            ((Microsoft.VisualBasic.PowerPacks.SimpleShape)(this._Shape2_5)).Size = new System.Drawing.Size(753, 2915);
            this._Shape2_5.Click += new System.EventHandler(this._Shape2_5_Click);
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
            this.Panel.Location = new System.Drawing.Point(834, 117);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(650, 358);
            this.Panel.TabIndex = 283;
            this.Panel.Visible = false;
            // 
            // txtTotalAmountTotal
            // 
            this.txtTotalAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmountTotal.Location = new System.Drawing.Point(555, 274);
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
            this.txtInterestTotal1.Location = new System.Drawing.Point(473, 274);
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
            this.txtAmountTotal1.Location = new System.Drawing.Point(391, 274);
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
            this.txtInterestTotal.Location = new System.Drawing.Point(306, 274);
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
            this.txtAmountTotal.Location = new System.Drawing.Point(221, 274);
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
            this.label20.Location = new System.Drawing.Point(177, 274);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Total";
            // 
            // Datagrid
            // 
            this.Datagrid.AllowUserToAddRows = false;
            this.Datagrid.AllowUserToResizeRows = false;
            this.Datagrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Datagrid.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Datagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Datagrid.Location = new System.Drawing.Point(5, 29);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.RowHeadersVisible = false;
            this.Datagrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Datagrid.RowTemplate.Height = 18;
            this.Datagrid.Size = new System.Drawing.Size(637, 238);
            this.Datagrid.TabIndex = 1;
            this.Datagrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValueChanged);
            this.Datagrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Datagrid_MouseClick);
            this.Datagrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValidated);
            this.Datagrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Datagrid_EditingControlShowing);
            this.Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label86.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(0, 337);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(648, 19);
            this.label86.TabIndex = 6;
            this.label86.Text = "  Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete Selected Text <Dele" +
    "te>";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeding
            // 
            this.lblHeding.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblHeding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeding.ForeColor = System.Drawing.Color.White;
            this.lblHeding.Location = new System.Drawing.Point(0, 0);
            this.lblHeding.Name = "lblHeding";
            this.lblHeding.Size = new System.Drawing.Size(648, 23);
            this.lblHeding.TabIndex = 2;
            this.lblHeding.Text = "label1";
            this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSch1New_MouseMove);
            this.lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSch1New_MouseDown);
            this.lblHeding.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmSch1New_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(347, 306);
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
            this.btnOk.Location = new System.Drawing.Point(268, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 25);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click_1);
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
            // frmSch1New13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1028, 633);
            this.ControlBox = false;
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmSch1New13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSch1New13";
            this.Load += new System.EventHandler(this.frmSch1New_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmSch1New_MouseUp);
            this.Activated += new System.EventHandler(this.frmSch1New_Activated);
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
