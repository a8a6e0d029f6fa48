using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The designer part of the 2010-12 selection dialog, laid out as its siblings
    /// frmSelectAudit13/frmSelectAudit13new1, with the dealer list, the Schedule VI (b) figure and
    /// the filing-type table they share.
    /// </summary>
    public partial class frmSelectAudit13new10
    {
        public static DataTable Dt_rsFillingtype = new DataTable();

        private void InitializeComponent()
        {
            lblHeding = new Label();
            groupBox1 = new GroupBox();
            optRemfile = new RadioButton();
            optSoftware = new RadioButton();
            btnOK = new Button();
            label6 = new Label();
            btnCancel = new Button();
            CustomerCode = new SonCombo.SIPLCombo();
            YearID = new SonCombo.SIPLCombo();
            label2 = new Label();
            label1 = new Label();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // lblHeding
            // 
            lblHeding.BackColor = Color.RoyalBlue;
            lblHeding.Dock = DockStyle.Top;
            lblHeding.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHeding.ForeColor = Color.White;
            lblHeding.Location = new Point(0, 0);
            lblHeding.Name = "lblHeding";
            lblHeding.Size = new Size(520, 25);
            lblHeding.TabIndex = 71;
            lblHeding.Text = "Select Dealer for Audit 2010-11 / 2011-12";
            lblHeding.TextAlign = ContentAlignment.MiddleLeft;
            lblHeding.MouseMove += new MouseEventHandler(lblHeding_MouseMove);
            lblHeding.MouseDown += new MouseEventHandler(lblHeding_MouseDown);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(optRemfile);
            groupBox1.Controls.Add(optSoftware);
            groupBox1.Controls.Add(btnOK);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Controls.Add(CustomerCode);
            groupBox1.Controls.Add(YearID);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(9, 28);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(501, 186);
            groupBox1.TabIndex = 70;
            groupBox1.TabStop = false;
            // 
            // optRemfile
            // 
            optRemfile.BackColor = Color.Transparent;
            optRemfile.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            optRemfile.Location = new Point(224, 53);
            optRemfile.Name = "optRemfile";
            optRemfile.Size = new Size(158, 17);
            optRemfile.TabIndex = 307;
            optRemfile.Text = "From Rem file";
            optRemfile.UseVisualStyleBackColor = false;
            // 
            // optSoftware
            // 
            optSoftware.BackColor = Color.Transparent;
            optSoftware.Checked = true;
            optSoftware.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            optSoftware.Location = new Point(112, 53);
            optSoftware.Name = "optSoftware";
            optSoftware.Size = new Size(106, 17);
            optSoftware.TabIndex = 306;
            optSoftware.TabStop = true;
            optSoftware.Text = "From software";
            optSoftware.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            btnOK.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOK.Location = new Point(112, 119);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(86, 30);
            btnOK.TabIndex = 13;
            btnOK.Text = "Ok";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.Red;
            label6.Location = new Point(137, 136);
            label6.Name = "label6";
            label6.Size = new Size(0, 13);
            label6.TabIndex = 12;
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(204, 119);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(86, 30);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // CustomerCode
            // 
            CustomerCode.BackColor = Color.White;
            CustomerCode.Location = new Point(111, 81);
            CustomerCode.Name = "CustomerCode";
            CustomerCode.Selected_Indexs = -1;
            CustomerCode.Size = new Size(373, 21);
            CustomerCode.TabIndex = 1;
            CustomerCode.Enter += new EventHandler(CustomerCode_Enter);
            // 
            // YearID
            // 
            YearID.BackColor = Color.White;
            YearID.Location = new Point(111, 20);
            YearID.Name = "YearID";
            YearID.Selected_Indexs = -1;
            YearID.Size = new Size(155, 21);
            YearID.TabIndex = 0;
            YearID.SelectedIndexChanged += new EventHandler(YearID_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(14, 84);
            label2.Name = "label2";
            label2.Size = new Size(93, 13);
            label2.TabIndex = 9;
            label2.Text = "Name of Dealer";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(14, 23);
            label1.Name = "label1";
            label1.Size = new Size(33, 13);
            label1.TabIndex = 8;
            label1.Text = "Year";
            // 
            // frmSelectAudit13new10
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new Size(520, 222);
            ControlBox = false;
            Controls.Add(lblHeding);
            Controls.Add(groupBox1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "frmSelectAudit13new10";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmSelectAudit13new10_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lists the audited dealers of the chosen year: with "From software" only those whose
        /// annual combined return is consolidated, else all.
        /// </summary>
        private void CustomerCode_Enter(object sender, EventArgs e)
        {
            try
            {
                if (YearID.Selected_Indexs != -1)
                {
                    DataSet ds = new DataSet();
                    if (optSoftware.Checked)
                        str = "select name,customer.customercode,dirty from customer,cmaster where audit=1 and customer.yearid=cmaster.yearid and customer.customercode=cmaster.customercode and isBranch=0 and cmaster.fillingtype='AnnualCombined' and cmaster.yearid=@YearID order by name ";
                    else
                        str = "select name,customercode from customer where audit=1 and isBranch=0 and Customer.yearid=@YearID order by name ";
                    SqlDataAdapter da = new SqlDataAdapter(str, Con);
                    da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
                    da.Fill(ds, "Customer");
                    CustomerCode.data_source(ds, "Customer", "customercode", "name");
                    CustomerCode.Selected_Indexs = -1;
                }
                else
                    CustomerCode.Items_Clear();
            }
            catch (Exception ee)
            {
                Fun.RaiseError(ee, "CustomerCode_Enter", "frmSelectAudit13new10.cs");
            }
        }

        private void YearID_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomerCode.DataSource = null;
            CustomerCode.Items.Clear();
        }

        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }

        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Left += e.X - PanelMouseDownLocation.X;
                Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Schedule VI (b): the zero-rate CST sales of the annual combined return (Form I, goods
        /// returned, 8(5) and 6(3) sales) less their returns, handed to Part 1.
        /// </summary>
        private void CalForSCH6B()
        {
            double dSch6b = 0;
            string filter = " where CMaster.FillingType = 'AnnualCombined' AND CMaster.customercode = @CustomerCode AND Yearid = @YearID"
                + " and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') and CSTPercentage=0 and EntryType='SALESUS81' and SubEntryType=";
            str = "SELECT isnull(sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on CDetail.CMasterID = CMaster.CMasterID" + filter + "'BASIC'";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "rsBasic");
            DataTable dtBasic = Ds.Tables["rsBasic"];
            if (dtBasic.Rows.Count > 0)
                dSch6b = Fun.setValue(dtBasic.Rows[0]["NetSalesAmount"].ToString());

            str = "SELECT isnull(sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on CDetail.CMasterID = CMaster.CMasterID" + filter + "'RETURN'";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "rsReturn");
            DataTable dtReturn = Ds.Tables["rsReturn"];
            if (dtBasic.Rows.Count > 0)
                dSch6b = dSch6b - Fun.setValue(dtReturn.Rows[0]["NetSalesAmount"].ToString());

            frmPart1New f = (frmPart1New)_cc;
            f.Amountsch6b_VI = dSch6b;
        }
    }
}
