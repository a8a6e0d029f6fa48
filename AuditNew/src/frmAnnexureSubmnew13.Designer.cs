namespace AuditNew
{
    partial class frmAnnexureSubmnew13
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
            this.dgvSubm = new System.Windows.Forms.DataGridView();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcceptedAmountVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcceptedAmountCST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReasonsAccept = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.VATChallanNo = new System.Windows.Forms.TextBox();
            this.lblVATChallanNo = new System.Windows.Forms.Label();
            this.CSTChallanNo = new System.Windows.Forms.TextBox();
            this.VATAmount = new System.Windows.Forms.TextBox();
            this.lblVATAmount = new System.Windows.Forms.Label();
            this.CSTAmount = new System.Windows.Forms.TextBox();
            this.VATDate = new System.Windows.Forms.TextBox();
            this.lblVATDate = new System.Windows.Forms.Label();
            this.CSTDate = new System.Windows.Forms.TextBox();
            this.VATBank = new System.Windows.Forms.TextBox();
            this.lblVATBank = new System.Windows.Forms.Label();
            this.CSTBank = new System.Windows.Forms.TextBox();
            this.VATBranch = new System.Windows.Forms.TextBox();
            this.lblVATBranch = new System.Windows.Forms.Label();
            this.CSTBranch = new System.Windows.Forms.TextBox();
            this.SignatureName = new System.Windows.Forms.TextBox();
            this.lblSignatureName = new System.Windows.Forms.Label();
            this.Signature = new System.Windows.Forms.TextBox();
            this.lblSignature = new System.Windows.Forms.Label();
            this.Place = new System.Windows.Forms.TextBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.PlaceDate = new System.Windows.Forms.TextBox();
            this.lblPlaceDate = new System.Windows.Forms.Label();
            this.lblVAT = new System.Windows.Forms.Label();
            this.lblCST = new System.Windows.Forms.Label();
            this.lblReasons = new System.Windows.Forms.Label();
            this.lblSign = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubm)).BeginInit();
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
            this.label1.Text = "Statement of submission of audit report in Form-704";
            // 
            // dgvSubm: the additional dues of Part-1 table 6, items (i) to (viii), and the amounts accepted
            // 
            this.dgvSubm.AllowUserToAddRows = false;
            this.dgvSubm.AllowUserToDeleteRows = false;
            this.dgvSubm.AllowUserToResizeRows = false;
            this.dgvSubm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem, this.VAT, this.CST, this.AcceptedAmountVAT, this.AcceptedAmountCST});
            this.dgvSubm.Location = new System.Drawing.Point(8, 26);
            this.dgvSubm.Name = "dgvSubm";
            this.dgvSubm.RowHeadersVisible = false;
            this.dgvSubm.RowTemplate.Height = 19;
            this.dgvSubm.Size = new System.Drawing.Size(520, 196);
            this.dgvSubm.TabIndex = 0;
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            this.colItem.Width = 60;
            this.VAT.HeaderText = "VAT as per Part-1";
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            this.VAT.Width = 110;
            this.CST.HeaderText = "CST as per Part-1";
            this.CST.Name = "CST";
            this.CST.ReadOnly = true;
            this.CST.Width = 110;
            this.AcceptedAmountVAT.HeaderText = "VAT accepted";
            this.AcceptedAmountVAT.Name = "AcceptedAmountVAT";
            this.AcceptedAmountVAT.Width = 110;
            this.AcceptedAmountCST.HeaderText = "CST accepted";
            this.AcceptedAmountCST.Name = "AcceptedAmountCST";
            this.AcceptedAmountCST.Width = 110;
            // 
            // ReasonsAccept
            // 
            this.ReasonsAccept.Location = new System.Drawing.Point(540, 44);
            this.ReasonsAccept.Multiline = true;
            this.ReasonsAccept.Name = "ReasonsAccept";
            this.ReasonsAccept.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReasonsAccept.Size = new System.Drawing.Size(212, 178);
            this.ReasonsAccept.TabIndex = 1;
            // 
            // VATChallanNo
            // 
            this.VATChallanNo.Location = new System.Drawing.Point(120, 250);
            this.VATChallanNo.Name = "VATChallanNo";
            this.VATChallanNo.Size = new System.Drawing.Size(130, 20);
            this.VATChallanNo.TabIndex = 10;
            this.lblVATChallanNo.AutoSize = true;
            this.lblVATChallanNo.Location = new System.Drawing.Point(8, 253);
            this.lblVATChallanNo.Name = "lblVATChallanNo";
            this.lblVATChallanNo.Text = "Challan No.";
            // 
            // CSTChallanNo
            // 
            this.CSTChallanNo.Location = new System.Drawing.Point(260, 250);
            this.CSTChallanNo.Name = "CSTChallanNo";
            this.CSTChallanNo.Size = new System.Drawing.Size(130, 20);
            this.CSTChallanNo.TabIndex = 11;
            // 
            // VATAmount
            // 
            this.VATAmount.Location = new System.Drawing.Point(120, 276);
            this.VATAmount.Name = "VATAmount";
            this.VATAmount.Size = new System.Drawing.Size(130, 20);
            this.VATAmount.TabIndex = 12;
            this.lblVATAmount.AutoSize = true;
            this.lblVATAmount.Location = new System.Drawing.Point(8, 279);
            this.lblVATAmount.Name = "lblVATAmount";
            this.lblVATAmount.Text = "Amount";
            // 
            // CSTAmount
            // 
            this.CSTAmount.Location = new System.Drawing.Point(260, 276);
            this.CSTAmount.Name = "CSTAmount";
            this.CSTAmount.Size = new System.Drawing.Size(130, 20);
            this.CSTAmount.TabIndex = 13;
            // 
            // VATDate
            // 
            this.VATDate.Location = new System.Drawing.Point(120, 302);
            this.VATDate.Name = "VATDate";
            this.VATDate.Size = new System.Drawing.Size(130, 20);
            this.VATDate.TabIndex = 14;
            this.lblVATDate.AutoSize = true;
            this.lblVATDate.Location = new System.Drawing.Point(8, 305);
            this.lblVATDate.Name = "lblVATDate";
            this.lblVATDate.Text = "Date (dd/mm/yyyy)";
            // 
            // CSTDate
            // 
            this.CSTDate.Location = new System.Drawing.Point(260, 302);
            this.CSTDate.Name = "CSTDate";
            this.CSTDate.Size = new System.Drawing.Size(130, 20);
            this.CSTDate.TabIndex = 15;
            // 
            // VATBank
            // 
            this.VATBank.Location = new System.Drawing.Point(120, 328);
            this.VATBank.Name = "VATBank";
            this.VATBank.Size = new System.Drawing.Size(130, 20);
            this.VATBank.TabIndex = 16;
            this.lblVATBank.AutoSize = true;
            this.lblVATBank.Location = new System.Drawing.Point(8, 331);
            this.lblVATBank.Name = "lblVATBank";
            this.lblVATBank.Text = "Bank";
            // 
            // CSTBank
            // 
            this.CSTBank.Location = new System.Drawing.Point(260, 328);
            this.CSTBank.Name = "CSTBank";
            this.CSTBank.Size = new System.Drawing.Size(130, 20);
            this.CSTBank.TabIndex = 17;
            // 
            // VATBranch
            // 
            this.VATBranch.Location = new System.Drawing.Point(120, 354);
            this.VATBranch.Name = "VATBranch";
            this.VATBranch.Size = new System.Drawing.Size(130, 20);
            this.VATBranch.TabIndex = 18;
            this.lblVATBranch.AutoSize = true;
            this.lblVATBranch.Location = new System.Drawing.Point(8, 357);
            this.lblVATBranch.Name = "lblVATBranch";
            this.lblVATBranch.Text = "Branch";
            // 
            // CSTBranch
            // 
            this.CSTBranch.Location = new System.Drawing.Point(260, 354);
            this.CSTBranch.Name = "CSTBranch";
            this.CSTBranch.Size = new System.Drawing.Size(130, 20);
            this.CSTBranch.TabIndex = 19;
            // 
            // SignatureName
            // 
            this.SignatureName.Location = new System.Drawing.Point(540, 250);
            this.SignatureName.Name = "SignatureName";
            this.SignatureName.Size = new System.Drawing.Size(200, 20);
            this.SignatureName.TabIndex = 20;
            this.lblSignatureName.AutoSize = true;
            this.lblSignatureName.Location = new System.Drawing.Point(410, 253);
            this.lblSignatureName.Name = "lblSignatureName";
            this.lblSignatureName.Text = "Name";
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(540, 276);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(200, 20);
            this.Signature.TabIndex = 21;
            this.lblSignature.AutoSize = true;
            this.lblSignature.Location = new System.Drawing.Point(410, 279);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Text = "Status / Designation";
            // 
            // Place
            // 
            this.Place.Location = new System.Drawing.Point(540, 302);
            this.Place.Name = "Place";
            this.Place.Size = new System.Drawing.Size(200, 20);
            this.Place.TabIndex = 22;
            this.lblPlace.AutoSize = true;
            this.lblPlace.Location = new System.Drawing.Point(410, 305);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Text = "Place";
            // 
            // PlaceDate
            // 
            this.PlaceDate.Location = new System.Drawing.Point(540, 328);
            this.PlaceDate.Name = "PlaceDate";
            this.PlaceDate.Size = new System.Drawing.Size(200, 20);
            this.PlaceDate.TabIndex = 23;
            this.lblPlaceDate.AutoSize = true;
            this.lblPlaceDate.Location = new System.Drawing.Point(410, 331);
            this.lblPlaceDate.Name = "lblPlaceDate";
            this.lblPlaceDate.Text = "Date (dd/mm/yyyy)";
            this.lblVAT.AutoSize = true;
            this.lblVAT.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVAT.Location = new System.Drawing.Point(120, 232);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Text = "VAT";
            this.lblCST.AutoSize = true;
            this.lblCST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCST.Location = new System.Drawing.Point(260, 232);
            this.lblCST.Name = "lblCST";
            this.lblCST.Text = "CST";
            this.lblReasons.AutoSize = true;
            this.lblReasons.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReasons.Location = new System.Drawing.Point(540, 26);
            this.lblReasons.Name = "lblReasons";
            this.lblReasons.Text = "Reasons";
            this.lblSign.AutoSize = true;
            this.lblSign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSign.Location = new System.Drawing.Point(410, 232);
            this.lblSign.Name = "lblSign";
            this.lblSign.Text = "Signed by";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(596, 390);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(677, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAnnexureSubmnew13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 423);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.VATChallanNo);
            this.Controls.Add(this.lblVATChallanNo);
            this.Controls.Add(this.CSTChallanNo);
            this.Controls.Add(this.VATAmount);
            this.Controls.Add(this.lblVATAmount);
            this.Controls.Add(this.CSTAmount);
            this.Controls.Add(this.VATDate);
            this.Controls.Add(this.lblVATDate);
            this.Controls.Add(this.CSTDate);
            this.Controls.Add(this.VATBank);
            this.Controls.Add(this.lblVATBank);
            this.Controls.Add(this.CSTBank);
            this.Controls.Add(this.VATBranch);
            this.Controls.Add(this.lblVATBranch);
            this.Controls.Add(this.CSTBranch);
            this.Controls.Add(this.SignatureName);
            this.Controls.Add(this.lblSignatureName);
            this.Controls.Add(this.Signature);
            this.Controls.Add(this.lblSignature);
            this.Controls.Add(this.Place);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.PlaceDate);
            this.Controls.Add(this.lblPlaceDate);
            this.Controls.Add(this.lblVAT);
            this.Controls.Add(this.lblCST);
            this.Controls.Add(this.lblReasons);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.ReasonsAccept);
            this.Controls.Add(this.dgvSubm);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnnexureSubmnew13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Submission";
            this.Load += new System.EventHandler(this.frmAnnexureSubmnew13_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSubm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSubm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcceptedAmountVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcceptedAmountCST;
        private System.Windows.Forms.TextBox ReasonsAccept;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox VATChallanNo;
        private System.Windows.Forms.Label lblVATChallanNo;
        private System.Windows.Forms.TextBox CSTChallanNo;
        private System.Windows.Forms.TextBox VATAmount;
        private System.Windows.Forms.Label lblVATAmount;
        private System.Windows.Forms.TextBox CSTAmount;
        private System.Windows.Forms.TextBox VATDate;
        private System.Windows.Forms.Label lblVATDate;
        private System.Windows.Forms.TextBox CSTDate;
        private System.Windows.Forms.TextBox VATBank;
        private System.Windows.Forms.Label lblVATBank;
        private System.Windows.Forms.TextBox CSTBank;
        private System.Windows.Forms.TextBox VATBranch;
        private System.Windows.Forms.Label lblVATBranch;
        private System.Windows.Forms.TextBox CSTBranch;
        private System.Windows.Forms.TextBox SignatureName;
        private System.Windows.Forms.Label lblSignatureName;
        private System.Windows.Forms.TextBox Signature;
        private System.Windows.Forms.Label lblSignature;
        private System.Windows.Forms.TextBox Place;
        private System.Windows.Forms.Label lblPlace;
        private System.Windows.Forms.TextBox PlaceDate;
        private System.Windows.Forms.Label lblPlaceDate;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.Label lblCST;
        private System.Windows.Forms.Label lblReasons;
        private System.Windows.Forms.Label lblSign;
    }
}
