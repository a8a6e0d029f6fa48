using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form, Itest
    {
        private void InitializeComponentPart11()
        {
            this._lbl_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_6.Size = new System.Drawing.Size(14, 13);
            this._lbl_6.TabIndex = 1003;
            this._lbl_6.Text = "7";
            this._lbl_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_5.AutoSize = true;
            this._lbl_5.BackColor = System.Drawing.Color.Transparent;
            this._lbl_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_5.Location = new System.Drawing.Point(37, 3880);
            this._lbl_5.Name = "_lbl_5";
            this._lbl_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_5.Size = new System.Drawing.Size(14, 13);
            this._lbl_5.TabIndex = 1002;
            this._lbl_5.Text = "6";
            this._lbl_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_4.AutoSize = true;
            this._lbl_4.BackColor = System.Drawing.Color.Transparent;
            this._lbl_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_4.Location = new System.Drawing.Point(37, 3851);
            this._lbl_4.Name = "_lbl_4";
            this._lbl_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_4.Size = new System.Drawing.Size(14, 13);
            this._lbl_4.TabIndex = 1001;
            this._lbl_4.Text = "5";
            this._lbl_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_3.AutoSize = true;
            this._lbl_3.BackColor = System.Drawing.Color.Transparent;
            this._lbl_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_3.Location = new System.Drawing.Point(37, 3820);
            this._lbl_3.Name = "_lbl_3";
            this._lbl_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_3.Size = new System.Drawing.Size(14, 13);
            this._lbl_3.TabIndex = 1000;
            this._lbl_3.Text = "4";
            this._lbl_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_10.AutoSize = true;
            this._lbl_10.BackColor = System.Drawing.Color.Transparent;
            this._lbl_10.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_10.Location = new System.Drawing.Point(37, 3787);
            this._lbl_10.Name = "_lbl_10";
            this._lbl_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_10.Size = new System.Drawing.Size(14, 13);
            this._lbl_10.TabIndex = 999;
            this._lbl_10.Text = "3";
            this._lbl_10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_13.AutoSize = true;
            this._lbl_13.BackColor = System.Drawing.Color.Transparent;
            this._lbl_13.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_13.Location = new System.Drawing.Point(37, 3755);
            this._lbl_13.Name = "_lbl_13";
            this._lbl_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_13.Size = new System.Drawing.Size(14, 13);
            this._lbl_13.TabIndex = 998;
            this._lbl_13.Text = "2";
            this._lbl_13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_14.AutoSize = true;
            this._lbl_14.BackColor = System.Drawing.Color.Transparent;
            this._lbl_14.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_14.Location = new System.Drawing.Point(37, 3726);
            this._lbl_14.Name = "_lbl_14";
            this._lbl_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_14.Size = new System.Drawing.Size(14, 13);
            this._lbl_14.TabIndex = 997;
            this._lbl_14.Text = "1";
            this._lbl_14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label26_2.AutoSize = true;
            this._Label26_2.BackColor = System.Drawing.Color.Transparent;
            this._Label26_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label26_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label26_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label26_2.Location = new System.Drawing.Point(54, 4075);
            this._Label26_2.Name = "_Label26_2";
            this._Label26_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label26_2.Size = new System.Drawing.Size(135, 14);
            this._Label26_2.TabIndex = 996;
            this._Label26_2.Text = "TOTAL AMOUNT PAYABLE";
            this._Label24_2.AutoSize = true;
            this._Label24_2.BackColor = System.Drawing.Color.Transparent;
            this._Label24_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label24_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label24_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label24_2.Location = new System.Drawing.Point(54, 4012);
            this._Label24_2.Name = "_Label24_2";
            this._Label24_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label24_2.Size = new System.Drawing.Size(119, 14);
            this._Label24_2.TabIndex = 995;
            this._Label24_2.Text = "TOTAL DUES PAYABLE";
            this._Label23_2.BackColor = System.Drawing.Color.Transparent;
            this._Label23_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label23_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label23_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label23_2.Location = new System.Drawing.Point(58, 3979);
            this._Label23_2.Name = "_Label23_2";
            this._Label23_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label23_2.Size = new System.Drawing.Size(23, 17);
            this._Label23_2.TabIndex = 994;
            this._Label23_2.Text = "(b)";
            this._Label22_1.BackColor = System.Drawing.Color.Transparent;
            this._Label22_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label22_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label22_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label22_1.Location = new System.Drawing.Point(58, 3955);
            this._Label22_1.Name = "_Label22_1";
            this._Label22_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label22_1.Size = new System.Drawing.Size(22, 17);
            this._Label22_1.TabIndex = 993;
            this._Label22_1.Text = "(a)";
            this._Label21_1.BackColor = System.Drawing.Color.Transparent;
            this._Label21_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label21_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label21_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label21_1.Location = new System.Drawing.Point(54, 3927);
            this._Label21_1.Name = "_Label21_1";
            this._Label21_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label21_1.Size = new System.Drawing.Size(225, 29);
            this._Label21_1.TabIndex = 992;
            this._Label21_1.Text = "Disallowance of other Non-admissible claims.(Please Specify)";
            this._Label20_1.AutoSize = true;
            this._Label20_1.BackColor = System.Drawing.Color.Transparent;
            this._Label20_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label20_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label20_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label20_1.Location = new System.Drawing.Point(54, 3904);
            this._Label20_1.Name = "_Label20_1";
            this._Label20_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label20_1.Size = new System.Drawing.Size(174, 14);
            this._Label20_1.TabIndex = 991;
            this._Label20_1.Text = "Excess claim of Set-off or Refund.";
            this._Label19_1.AutoSize = true;
            this._Label19_1.BackColor = System.Drawing.Color.Transparent;
            this._Label19_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label19_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label19_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label19_1.Location = new System.Drawing.Point(54, 3878);
            this._Label19_1.Name = "_Label19_1";
            this._Label19_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label19_1.Size = new System.Drawing.Size(168, 14);
            this._Label19_1.TabIndex = 990;
            this._Label19_1.Text = "Computation of Tax at Wrong rate";
            this._Label17_1.BackColor = System.Drawing.Color.Transparent;
            this._Label17_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label17_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label17_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label17_1.Location = new System.Drawing.Point(54, 3820);
            this._Label17_1.Name = "_Label17_1";
            this._Label17_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label17_1.Size = new System.Drawing.Size(217, 17);
            this._Label17_1.TabIndex = 989;
            this._Label17_1.Text = "Disallowance of High-seas Sales";
            this._Label14_1.BackColor = System.Drawing.Color.Transparent;
            this._Label14_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label14_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label14_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label14_1.Location = new System.Drawing.Point(54, 3724);
            this._Label14_1.Name = "_Label14_1";
            this._Label14_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label14_1.Size = new System.Drawing.Size(225, 19);
            this._Label14_1.TabIndex = 988;
            this._Label14_1.Text = "Difference in Taxable Turn-over";
            this._Label11_1.BackColor = System.Drawing.Color.Transparent;
            this._Label11_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label11_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label11_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label11_1.Location = new System.Drawing.Point(29, 3687);
            this._Label11_1.Name = "_Label11_1";
            this._Label11_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label11_1.Size = new System.Drawing.Size(23, 33);
            this._Label11_1.TabIndex = 987;
            this._Label11_1.Text = "Sr. No.";
            this._Label10_1.BackColor = System.Drawing.Color.Transparent;
            this._Label10_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label10_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label10_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label10_1.Location = new System.Drawing.Point(66, 3691);
            this._Label10_1.Name = "_Label10_1";
            this._Label10_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label10_1.Size = new System.Drawing.Size(209, 17);
            this._Label10_1.TabIndex = 986;
            this._Label10_1.Text = "Reasons for additional Dues (Tax)";
            this._Label3_1.BackColor = System.Drawing.Color.Transparent;
            this._Label3_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label3_1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label3_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label3_1.Location = new System.Drawing.Point(26, 3540);
            this._Label3_1.Name = "_Label3_1";
            this._Label3_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label3_1.Size = new System.Drawing.Size(28, 26);
            this._Label3_1.TabIndex = 985;
            this._Label3_1.Text = "Sr. No.";
            this._Label4_1.BackColor = System.Drawing.Color.Transparent;
            this._Label4_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label4_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label4_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label4_1.Location = new System.Drawing.Point(74, 3547);
            this._Label4_1.Name = "_Label4_1";
            this._Label4_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label4_1.Size = new System.Drawing.Size(257, 17);
            this._Label4_1.TabIndex = 984;
            this._Label4_1.Text = "Particulars";
            this._Label4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label5_1.BackColor = System.Drawing.Color.Transparent;
            this._Label5_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label5_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label5_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label5_1.Location = new System.Drawing.Point(341, 3540);
            this._Label5_1.Name = "_Label5_1";
            this._Label5_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label5_1.Size = new System.Drawing.Size(105, 26);
            this._Label5_1.TabIndex = 983;
            this._Label5_1.Text = "Amount as per returns (Rs.)";
            this._Label6_1.BackColor = System.Drawing.Color.Transparent;
            this._Label6_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label6_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label6_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label6_1.Location = new System.Drawing.Point(451, 3540);
            this._Label6_1.Name = "_Label6_1";
            this._Label6_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label6_1.Size = new System.Drawing.Size(116, 26);
            this._Label6_1.TabIndex = 982;
            this._Label6_1.Text = "Amt.as determined after audit (Rs.)";
            this._Label7_95.BackColor = System.Drawing.Color.Transparent;
            this._Label7_95.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label7_95.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_95.Location = new System.Drawing.Point(573, 3542);
            this._Label7_95.Name = "_Label7_95";
            this._Label7_95.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_95.Size = new System.Drawing.Size(97, 21);
            this._Label7_95.TabIndex = 981;
            this._Label7_95.Text = "Difference (Rs.)";
            this._Label7_95.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_688.AutoSize = true;
            this._lbl_688.BackColor = System.Drawing.Color.Transparent;
            this._lbl_688.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_688.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_688.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_688.Location = new System.Drawing.Point(66, 3571);
            this._lbl_688.Name = "_lbl_688";
            this._lbl_688.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_688.Size = new System.Drawing.Size(233, 14);
            this._lbl_688.TabIndex = 980;
            this._lbl_688.Text = "Under Maharashtra Value Added Tax Act, 2002";
            this._lbl_693.AutoSize = true;
            this._lbl_693.BackColor = System.Drawing.Color.Transparent;
            this._lbl_693.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_693.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_693.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_693.Location = new System.Drawing.Point(36, 3600);
            this._lbl_693.Name = "_lbl_693";
            this._lbl_693.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_693.Size = new System.Drawing.Size(18, 13);
            this._lbl_693.TabIndex = 979;
            this._lbl_693.Text = "ii)";
            this._lbl_693.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_694.AutoSize = true;
            this._lbl_694.BackColor = System.Drawing.Color.Transparent;
            this._lbl_694.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_694.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_694.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_694.Location = new System.Drawing.Point(66, 3600);
            this._lbl_694.Name = "_lbl_694";
            this._lbl_694.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_694.Size = new System.Drawing.Size(187, 14);
            this._lbl_694.TabIndex = 978;
            this._lbl_694.Text = "Under the Central Sales Tax Act,1956";
            this._lbl_695.AutoSize = true;
            this._lbl_695.BackColor = System.Drawing.Color.Transparent;
            this._lbl_695.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_695.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_695.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_695.Location = new System.Drawing.Point(36, 3571);
            this._lbl_695.Name = "_lbl_695";
            this._lbl_695.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_695.Size = new System.Drawing.Size(15, 13);
            this._lbl_695.TabIndex = 977;
            this._lbl_695.Text = "i)";
            this._lbl_695.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lbl_697.AutoSize = true;
            this._lbl_697.BackColor = System.Drawing.Color.Transparent;
            this._lbl_697.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_697.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_697.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_697.Location = new System.Drawing.Point(66, 3627);
            this._lbl_697.Name = "_lbl_697";
            this._lbl_697.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_697.Size = new System.Drawing.Size(36, 14);
            this._lbl_697.TabIndex = 976;
            this._lbl_697.Text = "Total ";
            this._lbl_697.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this._Label1_34.BackColor = System.Drawing.Color.Transparent;
            this._Label1_34.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_34.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_34.Location = new System.Drawing.Point(29, 4806);
            this._Label1_34.Name = "_Label1_34";
            this._Label1_34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_34.Size = new System.Drawing.Size(57, 17);
            this._Label1_34.TabIndex = 965;
            this._Label1_34.Text = "Address:-";
            this._Label2_32.AutoSize = true;
            this._Label2_32.BackColor = System.Drawing.Color.Transparent;
            this._Label2_32.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_32.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_32.Location = new System.Drawing.Point(34, 4450);
            this._Label2_32.Name = "_Label2_32";
            this._Label2_32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_32.Size = new System.Drawing.Size(23, 14);
            this._Label2_32.TabIndex = 964;
            this._Label2_32.Text = "viii)";
            this._Label2_32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_31.AutoSize = true;
            this._Label2_31.BackColor = System.Drawing.Color.Transparent;
            this._Label2_31.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_31.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_31.Location = new System.Drawing.Point(34, 4424);
            this._Label2_31.Name = "_Label2_31";
            this._Label2_31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_31.Size = new System.Drawing.Size(21, 14);
            this._Label2_31.TabIndex = 963;
            this._Label2_31.Text = "vii)";
            this._Label2_31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_30.AutoSize = true;
            this._Label2_30.BackColor = System.Drawing.Color.Transparent;
            this._Label2_30.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_30.Location = new System.Drawing.Point(34, 4398);
            this._Label2_30.Name = "_Label2_30";
            this._Label2_30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_30.Size = new System.Drawing.Size(19, 14);
            this._Label2_30.TabIndex = 961;
            this._Label2_30.Text = "vi)";
            this._Label2_30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_29.AutoSize = true;
            this._Label2_29.BackColor = System.Drawing.Color.Transparent;
            this._Label2_29.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_29.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_29.Location = new System.Drawing.Point(34, 4371);
            this._Label2_29.Name = "_Label2_29";
            this._Label2_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_29.Size = new System.Drawing.Size(17, 14);
            this._Label2_29.TabIndex = 959;
            this._Label2_29.Text = "v)";
            this._Label2_29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_28.AutoSize = true;
            this._Label2_28.BackColor = System.Drawing.Color.Transparent;
            this._Label2_28.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_28.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_28.Location = new System.Drawing.Point(34, 4345);
            this._Label2_28.Name = "_Label2_28";
            this._Label2_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_28.Size = new System.Drawing.Size(19, 14);
            this._Label2_28.TabIndex = 958;
            this._Label2_28.Text = "iv)";
            this._Label2_28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_27.AutoSize = true;
            this._Label2_27.BackColor = System.Drawing.Color.Transparent;
            this._Label2_27.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_27.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_27.Location = new System.Drawing.Point(34, 4320);
            this._Label2_27.Name = "_Label2_27";
            this._Label2_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_27.Size = new System.Drawing.Size(17, 14);
            this._Label2_27.TabIndex = 957;
            this._Label2_27.Text = "iii)";
            this._Label2_27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_26.AutoSize = true;
            this._Label2_26.BackColor = System.Drawing.Color.Transparent;
            this._Label2_26.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_26.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_26.Location = new System.Drawing.Point(34, 4294);
            this._Label2_26.Name = "_Label2_26";
            this._Label2_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_26.Size = new System.Drawing.Size(15, 14);
            this._Label2_26.TabIndex = 956;
            this._Label2_26.Text = "ii)";
            this._Label2_26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_25.AutoSize = true;
            this._Label2_25.BackColor = System.Drawing.Color.Transparent;
            this._Label2_25.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_25.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_25.Location = new System.Drawing.Point(34, 4271);
            this._Label2_25.Name = "_Label2_25";
            this._Label2_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_25.Size = new System.Drawing.Size(13, 14);
            this._Label2_25.TabIndex = 955;
            this._Label2_25.Text = "i)";
            this._Label2_25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label1_30.AutoSize = true;
            this._Label1_30.BackColor = System.Drawing.Color.Transparent;
            this._Label1_30.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_30.Location = new System.Drawing.Point(82, 4271);
            this._Label1_30.Name = "_Label1_30";
            this._Label1_30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_30.Size = new System.Drawing.Size(157, 14);
            this._Label1_30.TabIndex = 954;
            this._Label1_30.Text = "Pay additional tax liability of Rs.";
            this._Label1_29.AutoSize = true;
            this._Label1_29.BackColor = System.Drawing.Color.Transparent;
            this._Label1_29.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_29.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_29.Location = new System.Drawing.Point(82, 4450);
            this._Label1_29.Name = "_Label1_29";
            this._Label1_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_29.Size = new System.Drawing.Size(195, 14);
            this._Label1_29.TabIndex = 953;
            this._Label1_29.Text = "Pay interest under-section 30(4) of Rs.";
            this._Label1_28.AutoSize = true;
            this._Label1_28.BackColor = System.Drawing.Color.Transparent;
            this._Label1_28.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_28.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_28.Location = new System.Drawing.Point(82, 4424);
            this._Label1_28.Name = "_Label1_28";
            this._Label1_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_28.Size = new System.Drawing.Size(195, 14);
            this._Label1_28.TabIndex = 952;
            this._Label1_28.Text = "Pay interest under-section 30(2) of Rs.";
            this._Label1_27.AutoSize = true;
            this._Label1_27.BackColor = System.Drawing.Color.Transparent;
            this._Label1_27.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_27.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_27.Location = new System.Drawing.Point(82, 4398);
            this._Label1_27.Name = "_Label1_27";
            this._Label1_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_27.Size = new System.Drawing.Size(188, 14);
            this._Label1_27.TabIndex = 951;
            this._Label1_27.Text = "Revise closing balance of CQB of Rs.";
            this._Label1_26.AutoSize = true;
            this._Label1_26.BackColor = System.Drawing.Color.Transparent;
            this._Label1_26.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_26.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_26.Location = new System.Drawing.Point(82, 4371);
            this._Label1_26.Name = "_Label1_26";
            this._Label1_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_26.Size = new System.Drawing.Size(128, 14);
            this._Label1_26.TabIndex = 950;
            this._Label1_26.Text = "Reduce tax liability of Rs.";
            this._Label1_25.AutoSize = true;
            this._Label1_25.BackColor = System.Drawing.Color.Transparent;
            this._Label1_25.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_25.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_25.Location = new System.Drawing.Point(82, 4345);
            this._Label1_25.Name = "_Label1_25";
            this._Label1_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_25.Size = new System.Drawing.Size(169, 14);
            this._Label1_25.TabIndex = 949;
            this._Label1_25.Text = "Reduce the claim of refund of Rs.";
            this._Label1_24.AutoSize = true;
            this._Label1_24.BackColor = System.Drawing.Color.Transparent;
            this._Label1_24.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_24.Location = new System.Drawing.Point(82, 4320);
            this._Label1_24.Name = "_Label1_24";
            this._Label1_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_24.Size = new System.Drawing.Size(147, 14);
            this._Label1_24.TabIndex = 947;
            this._Label1_24.Text = "Claim additional refund of Rs.";
            this._Label1_23.AutoSize = true;
            this._Label1_23.BackColor = System.Drawing.Color.Transparent;
            this._Label1_23.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_23.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_23.Location = new System.Drawing.Point(82, 4294);
            this._Label1_23.Name = "_Label1_23";
            this._Label1_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_23.Size = new System.Drawing.Size(202, 14);
            this._Label1_23.TabIndex = 946;
            this._Label1_23.Text = "Pay back excess refund received of Rs.";
            this._Label2_24.BackColor = System.Drawing.Color.Transparent;
            this._Label2_24.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_24.Location = new System.Drawing.Point(554, 4245);
            this._Label2_24.Name = "_Label2_24";
            this._Label2_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_24.Size = new System.Drawing.Size(113, 17);
            this._Label2_24.TabIndex = 944;
            this._Label2_24.Text = "CST (Rs.)";
            this._Label2_24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_23.BackColor = System.Drawing.Color.Transparent;
            this._Label2_23.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_23.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_23.Location = new System.Drawing.Point(418, 4245);
            this._Label2_23.Name = "_Label2_23";
            this._Label2_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_23.Size = new System.Drawing.Size(129, 17);
            this._Label2_23.TabIndex = 942;
            this._Label2_23.Text = "MVAT (Rs.)";
            this._Label2_23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label1_22.BackColor = System.Drawing.Color.Transparent;
            this._Label1_22.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_22.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_22.Location = new System.Drawing.Point(74, 4245);
            this._Label1_22.Name = "_Label1_22";
            this._Label1_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_22.Size = new System.Drawing.Size(329, 17);
            this._Label1_22.TabIndex = 940;
            this._Label1_22.Text = "Particulars";
            this._Label1_22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_21.AutoSize = true;
            this._Label2_21.BackColor = System.Drawing.Color.Transparent;
            this._Label2_21.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_21.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_21.Location = new System.Drawing.Point(26, 4160);
            this._Label2_21.Name = "_Label2_21";
            this._Label2_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_21.Size = new System.Drawing.Size(21, 14);
            this._Label2_21.TabIndex = 939;
            this._Label2_21.Text = "(c)";
            this._Label2_21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_20.AutoSize = true;
            this._Label2_20.BackColor = System.Drawing.Color.Transparent;
            this._Label2_20.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_20.Location = new System.Drawing.Point(26, 4139);
            this._Label2_20.Name = "_Label2_20";
            this._Label2_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_20.Size = new System.Drawing.Size(21, 14);
            this._Label2_20.TabIndex = 937;
            this._Label2_20.Text = "(b)";
            this._Label2_20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label2_19.AutoSize = true;
            this._Label2_19.BackColor = System.Drawing.Color.Transparent;
            this._Label2_19.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label2_19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label2_19.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label2_19.Location = new System.Drawing.Point(26, 4118);
            this._Label2_19.Name = "_Label2_19";
            this._Label2_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label2_19.Size = new System.Drawing.Size(21, 14);
            this._Label2_19.TabIndex = 935;
            this._Label2_19.Text = "(a)";
            this._Label2_19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label1_20.AutoSize = true;
            this._Label1_20.BackColor = System.Drawing.Color.Transparent;
            this._Label1_20.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_20.Location = new System.Drawing.Point(26, 4098);
            this._Label1_20.Name = "_Label1_20";
            this._Label1_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_20.Size = new System.Drawing.Size(343, 14);
            this._Label1_20.TabIndex = 934;
            this._Label1_20.Text = "5. Qualifications or remarks having impact on the tax liability:-";
            this.Label47.AutoSize = true;
            this.Label47.BackColor = System.Drawing.Color.Transparent;
            this.Label47.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label47.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this.Label47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label47.Location = new System.Drawing.Point(66, 3429);
            this.Label47.Name = "Label47";
            this.Label47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label47.Size = new System.Drawing.Size(162, 14);
            this.Label47.TabIndex = 932;
            this.Label47.Text = "Total Dues Payable / Refundable";
            this._Label15_1.BackColor = System.Drawing.Color.Transparent;
            this._Label15_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label15_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label15_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label15_1.Location = new System.Drawing.Point(54, 3752);
            this._Label15_1.Name = "_Label15_1";
            this._Label15_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label15_1.Size = new System.Drawing.Size(231, 29);
            this._Label15_1.TabIndex = 931;
            this._Label15_1.Text = "Disallowance of Branch/Consignment Transfers";
            this._Label16_1.BackColor = System.Drawing.Color.Transparent;
            this._Label16_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label16_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label16_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label16_1.Location = new System.Drawing.Point(54, 3783);
            this._Label16_1.Name = "_Label16_1";
            this._Label16_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label16_1.Size = new System.Drawing.Size(225, 31);
            this._Label16_1.TabIndex = 929;
            this._Label16_1.Text =
                "Disallowance of Inter-state sales or sales under section 6 (2) of CST Act.";
            this._Label18_1.BackColor = System.Drawing.Color.Transparent;
            this._Label18_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label18_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label18_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label18_1.Location = new System.Drawing.Point(54, 3844);
            this._Label18_1.Name = "_Label18_1";
            this._Label18_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label18_1.Size = new System.Drawing.Size(232, 28);
            this._Label18_1.TabIndex = 926;
            this._Label18_1.Text =
                "Additional Tax liability on account of Non - Production of Declarations and Certificates.";
            this._Label25_2.BackColor = System.Drawing.Color.Transparent;
            this._Label25_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label25_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label25_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label25_2.Location = new System.Drawing.Point(54, 4035);
            this._Label25_2.Name = "_Label25_2";
            this._Label25_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label25_2.Size = new System.Drawing.Size(228, 28);
            this._Label25_2.TabIndex = 925;
            this._Label25_2.Text =
                "Amount of interest payable (To be calculated form due date to the date of Audit)";
            this._lbl_707.BackColor = System.Drawing.Color.Transparent;
            this._lbl_707.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_707.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._lbl_707.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_707.Location = new System.Drawing.Point(29, 3523);
            this._lbl_707.Name = "_lbl_707";
            this._lbl_707.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_707.Size = new System.Drawing.Size(642, 13);
            this._lbl_707.TabIndex = 919;
            this._lbl_707.Text = "TABLE-4 CUMULATIVE QUANTUM OF BENEFITS AVAILED ";
            this._lbl_707.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label1_2.AutoSize = true;
            this._Label1_2.BackColor = System.Drawing.Color.Transparent;
            this._Label1_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label1_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte) (0)));
            this._Label1_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label1_2.Location = new System.Drawing.Point(327, 11);
            this._Label1_2.Name = "_Label1_2";
            this._Label1_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label1_2.Size = new System.Drawing.Size(66, 14);
            this._Label1_2.TabIndex = 1210;
            this._Label1_2.Text = "FORM - 704";
            this._Label1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 14);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
                this.lineShape13, this.lineShape12, this.lineShape11, this.lineShape10, this.lineShape9, this.lineShape8, this.lineShape7, this.rectangleShape2, this.lineShape6, this.lineShape5, this.lineShape4, this.lineShape3, this.lineShape2, this.lineShape1, this._Line2_0, this.Line40, this._Line13_4, this._Line13_3, this._Line13_1, this.Line47, this._Line2_3, this._Line7_5, this._Line3_2, this._Line13_0, this._Line4_0, this._Line5_0, this._Line22_0, this.Line32, this._Line7_1, this._Line7_0, this.Line36, this.Line43, this._Line4_3, this._Line15_2, this.Line33, this.Line34, this._Line24_0, this._Line6_1, this._Line7_3, this._Line7_2, this._Line6_0, this._Line3_0, this._Shape1_0, this._Line1_0, this._Line10_0, this._Line16_0, this._Line17_0, this._Line18_0, this._Line19_0, this._Line20_0, this._Line21_0, this._Line23_0, this._Line25_0, this._Line26_0, this._Line27_0, this._Line28_0, this._Line29_0, this._Line30_0, this.Line31, this.Line35, this._Line6_2, this.Line37, this.Line38, this.Line39, this._Line12_1, this._Line15_1, this._Line16_1, this._Line18_1, this._Line21_1, this._Line10_1, this._Line9_1, this._Line7_6, this._Line6_3, this._Line5_1, this._Line1_1, this._Line3_4, this._Line2_4, this._Line6_6, this._Line5_6, this._Line6_5, this._Line5_5, this._Line4_4, this._Line6_4, this._Line5_4, this.Shape2, this.Line11, this._Shape3_1, this.Shape4, this.Shape5, this._Line12_2, this._Line14_1, this._Line30_1, this._Line29_1, this._Line17_1, this._Line16_2, this._Line13_2, this._Line28_1, this._Line27_1, this._Line26_1, this._Line25_1, this._Line24_1, this._Line23_1, this._Line22_1, this._Line21_2, this._Line20_1, this._Line19_2, this._Line18_2, this._Shape1_1, this.Shape6, this.rectangleShape1
            });
            this.ShapeContainer1.Size = new System.Drawing.Size(721, 4918);
            this.ShapeContainer1.TabIndex = 623;
            this.ShapeContainer1.TabStop = false;
            // 
            // lineShape13
            // 
            this.lineShape13.Name = "lineShape13";
            this.lineShape13.X1 = 147;
            this.lineShape13.X2 = 147;
            this.lineShape13.Y1 = 4663;
            this.lineShape13.Y2 = 4762;
            // 
            // lineShape12
            // 
            this.lineShape12.Name = "lineShape12";
            this.lineShape12.X1 = 24;
            this.lineShape12.X2 = 674;
            this.lineShape12.Y1 = 4822;
            this.lineShape12.Y2 = 4822;
            // 
            // lineShape11
            // 
            this.lineShape11.Name = "lineShape11";
            this.lineShape11.X1 = 24;
            this.lineShape11.X2 = 674;
            this.lineShape11.Y1 = 4786;
            this.lineShape11.Y2 = 4786;
            // 
            // lineShape10
            // 
            this.lineShape10.Name = "lineShape10";
            this.lineShape10.X1 = 24;
            this.lineShape10.X2 = 674;
            this.lineShape10.Y1 = 4762;
            this.lineShape10.Y2 = 4762;
            // 
            // lineShape9
            // 
            this.lineShape9.Name = "lineShape9";
            this.lineShape9.X1 = 24;
            this.lineShape9.X2 = 674;
            this.lineShape9.Y1 = 4738;
            this.lineShape9.Y2 = 4738;
            // 
            // lineShape8
            // 
            this.lineShape8.Name = "lineShape8";
            this.lineShape8.X1 = 24;
            this.lineShape8.X2 = 674;
            this.lineShape8.Y1 = 4712;
            this.lineShape8.Y2 = 4712;
            // 
            // lineShape7
            // 
            this.lineShape7.Name = "lineShape7";
            this.lineShape7.X1 = 24;
            this.lineShape7.X2 = 674;
            this.lineShape7.Y1 = 4687;
            this.lineShape7.Y2 = 4687;
            // 
            // rectangleShape2
            // 
            this.rectangleShape2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.rectangleShape2.Location = new System.Drawing.Point(25, 4662);
            this.rectangleShape2.Name = "rectangleShape2";
            this.rectangleShape2.Size = new System.Drawing.Size(649, 191);
            // 
            // lineShape6
            // 
            this.lineShape6.Name = "lineShape6";
            this.lineShape6.X1 = 25;
            this.lineShape6.X2 = 674;
            this.lineShape6.Y1 = 4630;
            this.lineShape6.Y2 = 4630;
            // 
            // lineShape5
            // 
            this.lineShape5.Name = "lineShape5";
            this.lineShape5.X1 = 25;
            this.lineShape5.X2 = 674;
            this.lineShape5.Y1 = 4604;
            this.lineShape5.Y2 = 4604;
            // 
            // lineShape4
            // 
            this.lineShape4.Name = "lineShape4";
            this.lineShape4.X1 = 25;
            this.lineShape4.X2 = 674;
            this.lineShape4.Y1 = 4577;
            this.lineShape4.Y2 = 4577;
            // 
            // lineShape3
            // 
            this.lineShape3.Name = "lineShape3";
            this.lineShape3.X1 = 25;
            this.lineShape3.X2 = 674;
            this.lineShape3.Y1 = 4549;
            this.lineShape3.Y2 = 4549;
            // 
            // lineShape2
            // 
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 377;
            this.lineShape2.X2 = 377;
            this.lineShape2.Y1 = 4526;
            this.lineShape2.Y2 = 4657;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 67;
            this.lineShape1.X2 = 67;
            this.lineShape1.Y1 = 4526;
            this.lineShape1.Y2 = 4657;
            // 
            // _Line2_0
            // 
            this._Line2_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_0.Enabled = false;
            this._Line2_0.Name = "_Line2_0";
            this._Line2_0.X1 = 64;
            this._Line2_0.X2 = 64;
            this._Line2_0.Y1 = 4224;
            this._Line2_0.Y2 = 4459;
            // 
            // Line40
            // 
            this.Line40.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line40.Enabled = false;
            this.Line40.Name = "Line40";
            this.Line40.X1 = 25;
            this.Line40.X2 = 676;
            this.Line40.Y1 = 2767;
            this.Line40.Y2 = 2767;
            // 
            // _Line13_4
            // 
            this._Line13_4.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line13_4.Enabled = false;
            this._Line13_4.Name = "_Line13_4";
            this._Line13_4.X1 = 571;
            this._Line13_4.X2 = 571;
            this._Line13_4.Y1 = 2158;
            this._Line13_4.Y2 = 2955;
            // 
            // _Line13_3
            // 
            this._Line13_3.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line13_3.Enabled = false;
            this._Line13_3.Name = "_Line13_3";
            this._Line13_3.X1 = 451;
            this._Line13_3.X2 = 451;
            this._Line13_3.Y1 = 2158;
            this._Line13_3.Y2 = 2955;
            // 
            // _Line13_1
            // 
            this._Line13_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line13_1.Enabled = false;
            this._Line13_1.Name = "_Line13_1";
            this._Line13_1.X1 = 56;
            this._Line13_1.X2 = 56;
            this._Line13_1.Y1 = 2158;
            this._Line13_1.Y2 = 2955;
            // 
            // Line47
            // 
            this.Line47.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line47.Enabled = false;
            this.Line47.Name = "Line47";
            this.Line47.X1 = 56;
            this.Line47.X2 = 672;
            this.Line47.Y1 = 3162;
            this.Line47.Y2 = 3162;
            // 
            // _Line2_3
            // 
            this._Line2_3.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_3.Enabled = false;
            this._Line2_3.Name = "_Line2_3";
            this._Line2_3.X1 = 56;
            this._Line2_3.X2 = 56;
            this._Line2_3.Y1 = 3523;
            this._Line2_3.Y2 = 3635;
            // 
            // _Line7_5
            // 
            this._Line7_5.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line7_5.Enabled = false;
            this._Line7_5.Name = "_Line7_5";
            this._Line7_5.X1 = 350;
            this._Line7_5.X2 = 350;
            this._Line7_5.Y1 = 2987;
            this._Line7_5.Y2 = 3499;
            // 
            // _Line3_2
            // 
            this._Line3_2.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line3_2.Enabled = false;
            this._Line3_2.Name = "_Line3_2";
            this._Line3_2.X1 = 24;
            this._Line3_2.X2 = 672;
            this._Line3_2.Y1 = 3027;
            this._Line3_2.Y2 = 3027;
            // 
            // _Line13_0
            // 
            this._Line13_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line13_0.Enabled = false;
            this._Line13_0.Name = "_Line13_0";
            this._Line13_0.X1 = 344;
            this._Line13_0.X2 = 344;
            this._Line13_0.Y1 = 2158;
            this._Line13_0.Y2 = 2955;
            // 
            // _Line4_0
            // 
            this._Line4_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line4_0.Enabled = false;
            this._Line4_0.Name = "_Line4_0";
            this._Line4_0.X1 = 25;
            this._Line4_0.X2 = 676;
            this._Line4_0.Y1 = 2193;
            this._Line4_0.Y2 = 2193;
            // 
            // _Line5_0
            // 
            this._Line5_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line5_0.Enabled = false;
            this._Line5_0.Name = "_Line5_0";
            this._Line5_0.X1 = 25;
            this._Line5_0.X2 = 676;
            this._Line5_0.Y1 = 2240;
            this._Line5_0.Y2 = 2240;
            // 
            // _Line22_0
            // 
            this._Line22_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line22_0.Enabled = false;
            this._Line22_0.Name = "_Line22_0";
            this._Line22_0.X1 = 56;
            this._Line22_0.X2 = 676;
            this._Line22_0.Y1 = 2463;
            this._Line22_0.Y2 = 2463;
            // 
            // Line32
            // 
            this.Line32.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line32.Enabled = false;
            this.Line32.Name = "Line32";
            this.Line32.X1 = 25;
            this.Line32.X2 = 677;
            this.Line32.Y1 = 2924;
            this.Line32.Y2 = 2924;
            // 
            // _Line7_1
            // 
            this._Line7_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line7_1.Enabled = false;
            this._Line7_1.Name = "_Line7_1";
            this._Line7_1.X1 = 32;
            this._Line7_1.X2 = 695;
            this._Line7_1.Y1 = 747;
            this._Line7_1.Y2 = 747;
            // 
            // _Line7_0
            // 
            this._Line7_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line7_0.Enabled = false;
            this._Line7_0.Name = "_Line7_0";
            this._Line7_0.X1 = 32;
            this._Line7_0.X2 = 695;
            this._Line7_0.Y1 = 715;
            this._Line7_0.Y2 = 715;
            // 
            // Line36
            // 
            this.Line36.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line36.Enabled = false;
            this.Line36.Name = "Line36";
            this.Line36.X1 = 24;
            this.Line36.X2 = 672;
            this.Line36.Y1 = 3459;
            this.Line36.Y2 = 3459;
        }
    }
}
