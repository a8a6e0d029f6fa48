namespace AuditNew
{
    partial class frmAnnexureFNew13
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dgvF = new System.Windows.Forms.DataGridView();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurGP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrvGP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrvGross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrvPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Blue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(760, 19);
            this.label1.Text = "Annexure F : Financial Ratios for the year under audit and other information";
            // 
            // dgvF
            // 
            this.dgvF.AllowUserToAddRows = false;
            this.dgvF.AllowUserToDeleteRows = false;
            this.dgvF.AllowUserToResizeRows = false;
            this.dgvF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem, this.colCurGP, this.colCurGross, this.colCurPer, this.colPrvGP, this.colPrvGross, this.colPrvPer});
            this.dgvF.Location = new System.Drawing.Point(8, 26);
            this.dgvF.Name = "dgvF";
            this.dgvF.RowHeadersVisible = false;
            this.dgvF.RowTemplate.Height = 19;
            this.dgvF.Size = new System.Drawing.Size(744, 420);
            this.dgvF.TabIndex = 0;
            // 
            // colItem
            // 
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            this.colItem.Width = 80;
            // 
            // colCurGP .. colPrvPer
            // 
            this.colCurGP.HeaderText = "Current Year GP";
            this.colCurGP.Name = "colCurGP";
            this.colCurGP.Width = 110;
            this.colCurGross.HeaderText = "Current Year Gross";
            this.colCurGross.Name = "colCurGross";
            this.colCurGross.Width = 110;
            this.colCurPer.HeaderText = "Current Year %";
            this.colCurPer.Name = "colCurPer";
            this.colCurPer.Width = 100;
            this.colPrvGP.HeaderText = "Previous Year GP";
            this.colPrvGP.Name = "colPrvGP";
            this.colPrvGP.Width = 110;
            this.colPrvGross.HeaderText = "Previous Year Gross";
            this.colPrvGross.Name = "colPrvGross";
            this.colPrvGross.Width = 110;
            this.colPrvPer.HeaderText = "Previous Year %";
            this.colPrvPer.Name = "colPrvPer";
            this.colPrvPer.Width = 100;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(596, 454);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(677, 454);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAnnexureFNew13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 487);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgvF);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnnexureFNew13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Annexure F";
            this.Load += new System.EventHandler(this.frmAnnexureFNew13_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvF)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurGP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrvGP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrvGross;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrvPer;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
