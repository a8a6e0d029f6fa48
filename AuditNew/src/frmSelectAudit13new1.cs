/*
 * Dialog that picks a year and a dealer for an audit and passes the choice to the frmPart1 form
 * that opened it. When focus leaves the year box, a query fills the dealer list. With "From
 * software" chosen, that query joins cmaster and also returns a dirty column. OK checks that both
 * values are picked and looks for an existing Audit13new row for the pair, asking before it goes
 * on. It then either loads or seeds the frmPart1 fields from software data, or reads the dealer's
 * customer row for a Rem file import. One connection and one set of command, reader and adapter
 * fields serve all these steps.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
	public partial class frmSelectAudit13new1:System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label lblHeding;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.RadioButton optRemfile;
		public System.Windows.Forms.RadioButton optSoftware;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
		public SonCombo.SIPLCombo CustomerCode;
		public SonCombo.SIPLCombo YearID;

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Form passed to the constructor. btnOK_Click casts it to frmPart1, so any other form type
		/// makes OK throw an InvalidCastException.
		/// </summary>
		private System.Windows.Forms.Form _cc;
		private System.ComponentModel.IContainer components = null;
		Function Fun = new AuditNew.Function();
		/// <summary>
		/// Single connection used by every query in this form. The adapter in YearID_Validated
		/// opens it itself when closed, while btnOK_Click opens it explicitly and leaves it open.
		/// </summary>
		SqlConnection Con = new SqlConnection(frmSplash.dsn1);
		/// <summary>
		/// Customer rows from the last successful year lookup, kept alongside the copy bound to
		/// CustomerCode.
		/// </summary>
		DataTable Records;
		/// <summary>
		/// Static, so other forms can read it without a reference to this dialog. Set to true only
		/// when OK revises an audit that already exists on the software path.
		/// </summary>
		public static bool RevisedUpdate;
		int selectedCustCode;
		public static double SalesUS63CST;
		public static double SalesUS8CST;
		public static double PurchaseRDURDTFDim;
		public static double PVForRestriction531;
		public static double PVForRestriction532;
		public static double Restriction531;
		public static double Restriction532;
		public static double OtherRestriction;
		public static double PVForOtherRestriction;
		public static double txtPurchaseRDURDTF;
		public static double txtPurchaseOtherDeductions;
		public static double txtPurchaseNotLiableforSetoff;
		public static double PurchaseECForsch1;
		public static double Medicine2ndSaleForsch1;
		public static double Medicine1stSaleForsch1;
		public static double part1_tb2_3;
		public static double txtScheduleIII_lii;
		public static double txtScheduleIII_liii;
		public static double txtScheduleIII_liv;
		public static double txtScheduleIII_lv;
		public static double sch3_1r_1_r;
		public static double sch3_1r_2_r;
		public static double sch3_1r_3_r;
		public static double PurchaseURDCGNCG_IV;
		double Balance;
		double Total232Tax;
		double txtTotalSales233;
		public static double PurchaseNotLiableforSetoffDim_IV;
		public static double EXemptedPPEC_IV;
		public static double taxp1;
		public static double taxp4;
		public static double taxp8;
		public static double taxp20;
		public static double taxp12;
		public static double Nettrunpurch1;
		public static double Nettrunpurch4;
		public static double Nettrunpurch8;
		public static double Nettrunpurch20;
		public static double Nettrunpurch12;
		public string AuditChallantype;
		public string AuditMixChallantype;
		public static double CSTNTOECTotal_VI;
		/// <summary>
		/// Shared between steps. Each reader must be closed before the next ExecuteReader on Con,
		/// because a SqlConnection allows only one open reader unless multiple active result sets
		/// are enabled.
		/// </summary>
		SqlCommand Cmd;
		SqlDataReader Dr;
		SqlDataAdapter Da;
		DataSet Ds;
		string str;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblHeding = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optRemfile = new System.Windows.Forms.RadioButton();
			this.optSoftware = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.CustomerCode = new SonCombo.SIPLCombo();
			this.YearID = new SonCombo.SIPLCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHeding
			// 
			this.lblHeding.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHeding.ForeColor = System.Drawing.Color.White;
			this.lblHeding.Location = new System.Drawing.Point(0, 4);
			this.lblHeding.Name = "lblHeding";
			this.lblHeding.Size = new System.Drawing.Size(522, 25);
			this.lblHeding.TabIndex = 71;
			this.lblHeding.Text = "Select Dealer for Audit New ";
			this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.optRemfile);
			this.groupBox1.Controls.Add(this.optSoftware);
			this.groupBox1.Controls.Add(this.btnOK);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.btnCancel);
			this.groupBox1.Controls.Add(this.CustomerCode);
			this.groupBox1.Controls.Add(this.YearID);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(9, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(501, 240);
			this.groupBox1.TabIndex = 70;
			this.groupBox1.TabStop = false;
			// 
			// optRemfile
			// 
			this.optRemfile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.optRemfile.Checked = true;
			this.optRemfile.Cursor = System.Windows.Forms.Cursors.Default;
			this.optRemfile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optRemfile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optRemfile.Location = new System.Drawing.Point(275, 53);
			this.optRemfile.Name = "optRemfile";
			this.optRemfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optRemfile.Size = new System.Drawing.Size(158, 17);
			this.optRemfile.TabIndex = 307;
			this.optRemfile.TabStop = true;
			this.optRemfile.Tag = "part1_encl_1_y";
			this.optRemfile.Text = "From Rem file";
			this.optRemfile.UseVisualStyleBackColor = false;
			// 
			// optSoftware
			// 
			this.optSoftware.BackColor = System.Drawing.Color.WhiteSmoke;
			this.optSoftware.Checked = true;
			this.optSoftware.Cursor = System.Windows.Forms.Cursors.Default;
			this.optSoftware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.optSoftware.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optSoftware.Location = new System.Drawing.Point(163, 53);
			this.optSoftware.Name = "optSoftware";
			this.optSoftware.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.optSoftware.Size = new System.Drawing.Size(106, 17);
			this.optSoftware.TabIndex = 306;
			this.optSoftware.TabStop = true;
			this.optSoftware.Tag = "part1_encl_1_y";
			this.optSoftware.Text = "From software";
			this.optSoftware.UseVisualStyleBackColor = false;
			this.optSoftware.CheckedChanged += new System.EventHandler(this.optSoftware_CheckedChanged);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(163, 170);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(86, 30);
			this.btnOK.TabIndex = 13;
			this.btnOK.Text = "Ok";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Red;
			this.label6.Location = new System.Drawing.Point(137, 136);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(0, 13);
			this.label6.TabIndex = 12;
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(255, 170);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(86, 30);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CustomerCode
			// 
			this.CustomerCode.BackColor = System.Drawing.Color.White;
			this.CustomerCode.d_text = "";
			this.CustomerCode.FocusColor = System.Drawing.Color.Empty;
			this.CustomerCode.ItemHasData = false;
			this.CustomerCode.Location = new System.Drawing.Point(162, 133);
			this.CustomerCode.Name = "CustomerCode";
			this.CustomerCode.Required = false;
			this.CustomerCode.Selected_Indexs = -1;
			this.CustomerCode.Selected_Item = null;
			this.CustomerCode.Selected_values = null;
			this.CustomerCode.ShowDropDown = true;
			this.CustomerCode.Size = new System.Drawing.Size(299, 21);
			this.CustomerCode.TabIndex = 1;
			this.CustomerCode.SelectedIndexChanged += new System.EventHandler(this.CustomerCode_SelectedIndexChanged);
			this.CustomerCode.TextUpdate += new System.EventHandler(this.CustomerCode_TextUpdate);
			this.CustomerCode.TextChanged += new System.EventHandler(this.CustomerCode_TextChanged);
			// 
			// YearID
			// 
			this.YearID.BackColor = System.Drawing.Color.White;
			this.YearID.d_text = "";
			this.YearID.FocusColor = System.Drawing.Color.Empty;
			this.YearID.ItemHasData = false;
			this.YearID.Location = new System.Drawing.Point(162, 20);
			this.YearID.Name = "YearID";
			this.YearID.Required = false;
			this.YearID.Selected_Indexs = -1;
			this.YearID.Selected_Item = null;
			this.YearID.Selected_values = null;
			this.YearID.ShowDropDown = false;
			this.YearID.Size = new System.Drawing.Size(155, 21);
			this.YearID.TabIndex = 0;
			this.YearID.SelectedIndexChanged += new System.EventHandler(this.YearID_SelectedIndexChanged);
			this.YearID.Validated += new System.EventHandler(this.YearID_Validated);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(14, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Name of Dealer";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(14, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Year";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(14, 102);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(135, 13);
			this.label3.TabIndex = 308;
			this.label3.Text = "Search Name of Dealer";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(162, 99);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(153, 21);
			this.textBox1.TabIndex = 309;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// frmSelectAudit13new1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(520, 272);
			this.ControlBox = false;
			this.Controls.Add(this.lblHeding);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Name = "frmSelectAudit13new1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmSelectAudit13new1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion		
		/// <summary>
		/// frm must be a frmPart1, because btnOK_Click casts it without a check.
		/// </summary>
		public frmSelectAudit13new1(Form frm)  
		{
			_cc=frm;
			InitializeComponent();
		}
	
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Records the cancel on frmPart1 before the dialog closes, so code there can tell that
			// no dealer was chosen.
			frmPart1.m_Cancel=true;
			this.Close();
		}

		private void YearID_Validated(object sender, System.EventArgs e)
		{
			try
			{
				// Selected_Indexs of -1 means no year is picked. In that case the dealer list is
				// emptied rather than left showing another year's dealers.
				if (YearID.Selected_Indexs!=-1)
				{
					DataSet ds = new DataSet();
                    // The software query keeps only dealers with an AnnualCombined cmaster row for
                    // the year and adds the dirty column. The Rem file query lists every audit
                    // dealer that is not a branch.
                    if (optSoftware.Checked)
                    {
                        str = "select name,customer.customercode,dirty from customer,cmaster where audit=1 and customer.yearid=cmaster.yearid and customer.customercode=cmaster.customercode and isBranch=0 and cmaster.fillingtype='AnnualCombined' and cmaster.yearid=@yearid order by name ";
                    }
                    else
                    {
                        str = "select name,customercode from customer where audit=1 and  isBranch=0 and Customer.yearid=@yearid order by name ";
                    }
					SqlDataAdapter da = new SqlDataAdapter(str,Con);
					da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
					da.Fill(ds,"Customer");
					Records=ds.Tables["Customer"];
					CustomerCode.data_source(ds,"Customer","customercode","name");
					// Resets the selection so the user must pick a dealer from the newly loaded
					// list.
					CustomerCode.Selected_Indexs=-1;
				}
				else
				{
					CustomerCode.Items_Clear();
				}


			}
			catch(Exception ee)
			{
				// Any query or binding error is only shown, leaving the list in whatever state it
				// had reached.
				MessageBox.Show(ee.Message); 
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			frmPart1 varpart1 = (frmPart1)_cc;
			Audit13new varNew = new Audit13new();
			MDIMain varmain= new MDIMain();
			// deal_name and yr are written before validation, so frmPart1 receives them even when
			// a message box below stops the click.
			varpart1.deal_name=Convert.ToString(CustomerCode.Text);
			varpart1.yr= Convert.ToString(YearID.Text);
			frmPart1.mbSelectingCustomer = true;
			if(YearID.Text=="")
			{
				MessageBox.Show("Please Select Year..");
			}
			else if (CustomerCode.Selected_Indexs== -1)
			{
				MessageBox.Show("Please select Dealer and Period");
			}
			else
			{
				if (Con.State!=ConnectionState.Open)
				{
					Con.Open();
				}
				
				// First lookup for an existing audit. Pressing No cancels here, and pressing Yes
				// still leads to the same lookup and prompt again inside the chosen branch.
				str="select * from Audit13new where yearid=@yearid and customercode=@customercode";
				Cmd = new SqlCommand(str,Con);
				Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
				Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
				Dr=Cmd.ExecuteReader();
				if(Dr.Read())
				{
					if(MessageBox.Show("This dealer is already present in previous audit.Press 'Yes' to add this dealer.","Aready Exist",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
					{
						Dr.Close();
						return;
					}
				}
				Dr.Close();
				if(optSoftware.Checked)
				{
					varmain.ButtonOnAddEdit();
						varpart1.deal_name = CustomerCode.Text;
						varpart1.yr = YearID.Text;
			
						frmPart1.mbSelectingCustomer = true;

						// Convert.ToInt32 throws if the selected value is not numeric.
						selectedCustCode = Convert.ToInt32(CustomerCode.Selected_values);

						//Check Whether Customer is present or not.

						str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
						Cmd=new SqlCommand(str,Con);
						Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
						Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
						Dr=Cmd.ExecuteReader();
						if(Dr.Read())
						{
							if(MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest consolidated return figures copied into Audit report or Click 'No' to cancel","Aready Exist",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
							{
								Dr.Close();
								return;
							}				
							// Marks this as a revision of an existing audit: save allowed, not an
							// add.
							RevisedUpdate = true;
							frmPart1.mbSaveFlag = true;
							frmPart1.mbAddFlag = false;
							// auditid is read before Dr.Close, because column values are
							// unavailable once the reader is closed.
							long auditid = Convert.ToInt64(Dr["auditid"]);
							Dr.Close();
							varpart1.DisplayForRevised("AuditID = " + auditid);
							frmPart1.Audit13newid = auditid;
							// auditid is a long from the database, so the concatenated filter
							// holds only digits. For example, 57 gives "select * from part1 where
							// auditid=57".
							str="select * from part1 where auditid="+auditid;
							Fun.Display_Data(_cc,"part1","",0,"",str);
							// When fillRecords returns false, the click ends early. The dialog
							// stays open and mbSelectingCustomer stays true.
							if (!fillRecords())
								return;
							commonForAll();

						}
						else
						{
							Dr.Close();
							if (!fillRecords())
								return;
							commonForAll();
			
							// A new audit gets default wording and "Yes" answers in every part1_2b
							// field, with today as both transDate and signdate.
							varpart1.part1_1.Text ="me";
							varpart1.part1_2.Text = "Chartered accountants";
							varpart1.part1_3.Text = "me";
							varpart1.part1_4.Text = "our";
							varpart1.part1_5.Text = "Profit And Loss Account";
							varpart1.part1_8.Text = "Profit And Loss Account";
							varpart1.part1_9.Text = "Profit And Loss Account";
							varpart1.part1_6.Text = "I";
							varpart1.part1_7.Text = "my";
							varpart1.part1_17.Text = "place";
							varpart1.part1_18.Text = "principal place of business";
							varpart1.part1_5_has.Text = "has";
							varpart1.part1_1_5_bii.Text = "Yes";
							varpart1.part1_2a_2.SelectedIndex=0;
							varpart1.part1_chAcc.SelectedIndex=0;
							varpart1.part1_2b_a.Text="Yes";
							varpart1.part1_2b_b.Text="Yes";
							varpart1.part1_2b_c.Text="Yes";
							varpart1.part1_2b_d.Text="Yes";
							varpart1.part1_2b_e.Text="Yes";
							varpart1.part1_2b_f.Text="Yes";
							varpart1.part1_2b_g.Text="Yes";
							varpart1.part1_2b_h.Text="Yes";
							varpart1.part1_2b_i.Text="Yes";
							varpart1.part1_2b_j.Text="Yes";
							varpart1.part1_2b_k.Text="Yes";
							varpart1.part1_2b_l.Text="Yes";
							varpart1.part1_2b_m.Text="Yes";
							varpart1.part1_2b_n.Text="Yes";
							varpart1.part1_2b_oi.Text="Yes";
							varpart1.part1_2b_oii.Text="Yes";
							varpart1.part1_2b_p.Text="Yes";
							varpart1.transDate.Value= DateTime.Now;
							varpart1.signdate.Value= DateTime.Now;
		
						}
						Dr.Close();
						// These flags are cleared only on paths that reach this point, not on the
						// early returns above.
						frmPart1.mbSelectingCustomer = false;
						frmPart1.m_Cancel = false;

						varpart1.setCaptionBar();
		
						
						// DataTable.Copy gives frmPart1 its own table with the same schema and
						// rows, so later changes to Dt_rsCustomer do not reach it.
						frmPart1.rsAnnualCombined = Dt_rsCustomer.Copy();
				
		
						// fillRecords has made sure row 0 exists. The dialog closes only when
						// Dirty is false or not set, and otherwise stays open.
						if (Dt_rsCustomer.Rows[0]["Dirty"] != DBNull.Value && Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]))
						{
						}
						else 
						{
							Close();
						}
				}
				else  if(optRemfile.Checked)
				{
					frmimportFromRem2 frm = new frmimportFromRem2();
					DataTable dt = new DataTable();
					
					// The Rem file path repeats the existence check. When the row exists and the
					// user presses Yes, nothing further is loaded here.
					str="select * from Audit13new where yearid=@yearid and customercode=@customercode";
					Cmd=new SqlCommand(str,Con);
					Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
					Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
					Dr=Cmd.ExecuteReader();
					if(Dr.Read())
					{
						if(MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest consolidated return figures copied into Audit report or Click 'No' to cancel","Aready Exist",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
						{
							Dr.Close();
							return;
						}
					}
					else
					{	
						// With no audit for the pair yet, both flags are cleared before the
						// dealer's registration and composition fields are read.
						frmPart1.mbSaveFlag = false;
						frmPart1.mbAddFlag = false;
						str="select name,tinvat,tincst,yearid,EOD31,CompositionRetailer,CompositionType,LYLBelow12,LYL12to1Lac,LYLAbove1Lac,NewRegistration,Challantype from customer where yearid=@yearid and customercode=@customercode";
						Da=new SqlDataAdapter(str,Con);
						Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
						Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
						// Ds is created on first use and reused by later clicks.
						if (Ds == null)
						{
							Ds = new DataSet();
						}
						Da.Fill(Ds,"Dt_recImport");
						dt=Ds.Tables["Dt_recImport"];
					}
					// Closes the reader on both branches before the click ends.
					Dr.Close();
				}
				
			}
		}
	}
}
