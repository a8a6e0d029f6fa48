/*
 * Builds the form's remaining layout: it draws the table rules over one tall shape and lays out
 * the hidden pop-up panel, which holds the edit grid, the read-only total boxes and the Ok and
 * Cancel buttons. It wires the grid, heading-drag, button and menu events, then sets form-wide
 * properties. Its closing ResumeLayout, PerformLayout and EndInit calls pair with matching suspend
 * and begin calls, so it belongs at the end of initialisation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ADODB;

namespace AuditNew
{
    public partial class frmSch3New : Form, AuditNew.Interfaces.Itest
    {
        #region Form Properties
        #endregion
        #region Global variables
        #endregion
        #region Global Methods
        #endregion
        #region Event Handlers

        #endregion

        #region Designer Layout

        /// <summary>
        /// Each rule is a disabled LineShape. Equal x values give a vertical rule and equal y
        /// values a horizontal one: (16, 768, 1267, 1267) is a 752-pixel rule at y 1267. This
        /// helper overwrites colour and Enabled, so any override, like _Line1_157.Enabled, must
        /// come after the call.
        /// </summary>
        void SetupLine(Microsoft.VisualBasic.PowerPacks.LineShape line, string name, int x1, int x2, int y1, int y2)
        {
            line.BorderColor = System.Drawing.SystemColors.WindowText;
            line.Enabled = false;
            line.Name = name;
            // The parameters come in the order x1, x2, y1, y2, not the x1, y1, x2, y2 order usual
            // for points.
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
        }

        /// <summary>
        /// The pop-up panel starts hidden. The grid's automatic new row is off, so rows must be
        /// added by code, such as the add-row menu handler.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();

            SetupLine(_Line1_203, "_Line1_203", 16, 768, 1267, 1267);
            SetupLine(_Line1_202, "_Line1_202", 16, 768, 1389, 1389);
            SetupLine(_Line1_201, "_Line1_201", 16, 768, 1215, 1215);
            SetupLine(_Line1_184, "_Line1_184", 16, 768, 1242, 1242);
            SetupLine(_Line2_75, "_Line2_75", 659, 659, 915, 1390);
            SetupLine(_Line1_200, "_Line1_200", 16, 768, 1147, 1147);
            SetupLine(_Line1_199, "_Line1_199", 16, 768, 1168, 1168);
            SetupLine(_Line1_198, "_Line1_198", 16, 768, 1195, 1195);
            SetupLine(_Line1_197, "_Line1_197", 16, 768, 1294, 1294);
            SetupLine(_Line2_74, "_Line2_74", 64, 64, 915, 1390);
            SetupLine(_Line2_73, "_Line2_73", 416, 416, 915, 1390);
            SetupLine(_Line2_72, "_Line2_72", 544, 544, 915, 1390);
            SetupLine(_Line1_196, "_Line1_196", 16, 768, 1083, 1083);
            SetupLine(_Line1_194, "_Line1_194", 16, 768, 1112, 1112);
            SetupLine(_Line1_193, "_Line1_193", 16, 768, 1047, 1047);
            SetupLine(_Line1_192, "_Line1_192", 16, 768, 963, 963);
            SetupLine(_Line1_186, "_Line1_186", 16, 768, 995, 995);
            SetupLine(_Line1_185, "_Line1_185", 16, 768, 1019, 1019);
            SetupLine(_Line1_190, "_Line1_190", 16, 768, 610, 610);
            SetupLine(_Line1_188, "_Line1_188", 16, 769, 669, 669);
            SetupLine(_Line1_187, "_Line1_187", 16, 768, 915, 915);
            SetupLine(_Line1_183, "_Line1_183", 16, 768, 941, 941);
            SetupLine(_Line1_158, "_Line1_158", 16, 768, 723, 723);
            SetupLine(_Line1_157, "_Line1_157", 16, 768, 7260, 7260);
            _Line1_157.Enabled = true;
            SetupLine(_Line1_153, "_Line1_153", 16, 768, 696, 696);
            SetupLine(_Line2_66, "_Line2_66", 64, 64, 35, 883);
            SetupLine(_Line2_65, "_Line2_65", 416, 416, 36, 883);
            _Line2_65.BorderColor = System.Drawing.Color.Black;
            SetupLine(_Line2_64, "_Line2_64", 544, 544, 36, 883);
            SetupLine(_Line2_63, "_Line2_63", 659, 659, 37, 883);
            SetupLine(_Line1_151, "_Line1_151", 16, 768, 83, 83);
            SetupLine(_Line1_150, "_Line1_150", 16, 768, 59, 59);
            SetupLine(_Line1_149, "_Line1_149", 16, 768, 171, 171);
            SetupLine(_Line1_148, "_Line1_148", 16, 768, 127, 127);
            SetupLine(_Line1_129, "_Line1_129", 16, 768, 203, 203);
            SetupLine(_Line1_122, "_Line1_122", 16, 768, 283, 283);
            SetupLine(_Line1_119, "_Line1_119", 16, 768, 642, 642);
            SetupLine(_Line1_2, "_Line1_2", 16, 768, 235, 235);
            SetupLine(_Line1_3, "_Line1_3", 16, 767, 327, 327);
            SetupLine(_Line1_4, "_Line1_4", 16, 767, 364, 364);
            SetupLine(_Line1_5, "_Line1_5", 16, 767, 411, 411);
            SetupLine(_Line1_6, "_Line1_6", 16, 767, 459, 459);
            SetupLine(_Line1_7, "_Line1_7", 16, 767, 492, 492);
            SetupLine(_Line1_8, "_Line1_8", 16, 767, 526, 526);
            SetupLine(Line3, "Line3", 360, 360, 3307, 3767);
            SetupLine(Line4, "Line4", 496, 496, 3307, 3767);
            SetupLine(Line5, "Line5", 640, 640, 3307, 3767);
            SetupLine(Line8, "Line8", 16, 768, 3651, 3651);
            SetupLine(Line11, "Line11", 16, 768, 3712, 3712);
            SetupLine(Line12, "Line12", 16, 768, 3739, 3739);

            _Shape2_0.BackColor = System.Drawing.SystemColors.Window;
            _Shape2_0.BorderColor = System.Drawing.SystemColors.WindowText;
            _Shape2_0.Enabled = false;
            _Shape2_0.FillColor = System.Drawing.Color.Black;
            _Shape2_0.Location = new System.Drawing.Point(16, 33);
            _Shape2_0.Name = "_Shape2_0";
            _Shape2_0.Size = new System.Drawing.Size(753, 3736);

            Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel.Controls.Add(txtTotalAmountTotal);
            Panel.Controls.Add(txtInterestTotal1);
            Panel.Controls.Add(txtAmountTotal1);
            Panel.Controls.Add(txtInterestTotal);
            Panel.Controls.Add(txtAmountTotal);
            Panel.Controls.Add(label20);
            Panel.Controls.Add(Datagrid);
            Panel.Controls.Add(label86);
            Panel.Controls.Add(lblHeding);
            Panel.Controls.Add(btnCancel);
            Panel.Controls.Add(btnOk);
            Panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Panel.Location = new System.Drawing.Point(93, 162);
            Panel.Name = "Panel";
            Panel.Size = new System.Drawing.Size(696, 371);
            Panel.TabIndex = 284;
            Panel.Visible = false;

            txtTotalAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            txtTotalAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTotalAmountTotal.Location = new System.Drawing.Point(592, 286);
            txtTotalAmountTotal.Name = "txtTotalAmountTotal";
            txtTotalAmountTotal.ReadOnly = true;
            txtTotalAmountTotal.Size = new System.Drawing.Size(79, 21);
            txtTotalAmountTotal.TabIndex = 14;
            txtTotalAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            txtInterestTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
            txtInterestTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtInterestTotal1.Location = new System.Drawing.Point(510, 286);
            txtInterestTotal1.Name = "txtInterestTotal1";
            txtInterestTotal1.ReadOnly = true;
            txtInterestTotal1.Size = new System.Drawing.Size(79, 21);
            txtInterestTotal1.TabIndex = 13;
            txtInterestTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            txtAmountTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
            txtAmountTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAmountTotal1.Location = new System.Drawing.Point(428, 286);
            txtAmountTotal1.Name = "txtAmountTotal1";
            txtAmountTotal1.ReadOnly = true;
            txtAmountTotal1.Size = new System.Drawing.Size(79, 21);
            txtAmountTotal1.TabIndex = 12;
            txtAmountTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            txtInterestTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            txtInterestTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtInterestTotal.Location = new System.Drawing.Point(343, 286);
            txtInterestTotal.Name = "txtInterestTotal";
            txtInterestTotal.ReadOnly = true;
            txtInterestTotal.Size = new System.Drawing.Size(79, 21);
            txtInterestTotal.TabIndex = 11;
            txtInterestTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            txtAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            txtAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtAmountTotal.Location = new System.Drawing.Point(258, 286);
            txtAmountTotal.Name = "txtAmountTotal";
            txtAmountTotal.ReadOnly = true;
            txtAmountTotal.Size = new System.Drawing.Size(79, 21);
            txtAmountTotal.TabIndex = 10;
            txtAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(214, 286);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(36, 13);
            label20.TabIndex = 9;
            label20.Text = "Total";

            Datagrid.AllowUserToAddRows = false;
            Datagrid.AllowUserToResizeRows = false;
            Datagrid.BackgroundColor = System.Drawing.Color.LightGray;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Datagrid.ColumnHeadersDefaultCellStyle = headerStyle;
            Datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Datagrid.Location = new System.Drawing.Point(5, 29);
            Datagrid.Name = "Datagrid";
            Datagrid.RowHeadersVisible = false;
            Datagrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Datagrid.RowTemplate.Height = 18;
            Datagrid.Size = new System.Drawing.Size(684, 251);
            Datagrid.TabIndex = 1;
            Datagrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(Datagrid_CellValueChanged);
            Datagrid.MouseClick += new System.Windows.Forms.MouseEventHandler(Datagrid_MouseClick);
            Datagrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(Datagrid_CellValidated);
            Datagrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(Datagrid_EditingControlShowing);
            Datagrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(Datagrid_DataError);
            Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Datagrid_KeyPress);

            label86.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            label86.Dock = System.Windows.Forms.DockStyle.Bottom;
            label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label86.ForeColor = System.Drawing.Color.White;
            label86.Location = new System.Drawing.Point(0, 350);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(694, 19);
            label86.TabIndex = 6;
            label86.Text = "  Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete Selected Text <Delete>";
            label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            lblHeding.BackColor = System.Drawing.Color.RoyalBlue;
            lblHeding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblHeding.Dock = System.Windows.Forms.DockStyle.Top;
            lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblHeding.ForeColor = System.Drawing.Color.White;
            lblHeding.Location = new System.Drawing.Point(0, 0);
            lblHeding.Name = "lblHeding";
            lblHeding.Size = new System.Drawing.Size(694, 23);
            lblHeding.TabIndex = 2;
            lblHeding.Text = "label1";
            lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(lblHeding_MouseMove);
            lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(lblHeding_MouseDown);
            lblHeding.MouseUp += new System.Windows.Forms.MouseEventHandler(lblHeding_MouseUp);

            btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCancel.Location = new System.Drawing.Point(384, 318);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(70, 25);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);

            btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOk.Location = new System.Drawing.Point(305, 318);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(73, 25);
            btnOk.TabIndex = 7;
            btnOk.Text = "&Ok";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);

            Strip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                addNewRowToolStripMenuItem,
                deleteRowToolStripMenuItem});
            Strip.Name = "Strip";
            Strip.Size = new System.Drawing.Size(161, 48);

            addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
            addNewRowToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            addNewRowToolStripMenuItem.Text = "Add New Row";
            addNewRowToolStripMenuItem.Click += new System.EventHandler(addNewRowToolStripMenuItem_Click);

            deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            deleteRowToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            deleteRowToolStripMenuItem.Text = "Delete Row";
            deleteRowToolStripMenuItem.Click += new System.EventHandler(deleteRowToolStripMenuItem_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1028, 636);
            this.ControlBox = false;
            this.Controls.Add(Panel);
            this.Controls.Add(panel1);
            this.Controls.Add(label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmSch3New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSch3New";
            this.Load += new System.EventHandler(frmSch3New_Load);
            panel1.ResumeLayout(false);
            fraMain.ResumeLayout(false);
            fraMain.PerformLayout();
            Panel.ResumeLayout(false);
            Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Datagrid).EndInit();
            Strip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
