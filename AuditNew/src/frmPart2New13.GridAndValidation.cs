/*
 * Lets the user edit three lists for this form (divisions or units, additional places of business,
 * and bank accounts) in one shared grid on a floating panel, and checks the form's required
 * fields. The Flag_OtherPlaces, Flag_AdditionalPlace and Flag_Bank fields pick which list the
 * panel is working on. SetDatagrid builds the grid columns for that list, the _cmd handlers copy
 * the list's DataTable into the grid and lock the rest of the window, and btnOk_Click copies the
 * non-empty grid rows back into the DataTable. SaveGrid later writes all three DataTables to the
 * database, and CheckBlankData decides whether the form may be saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew.Interfaces;
namespace AuditNew
{
    	public partial class frmPart2New13 : Form, Itest
	{
		#region InstanceMethods
		/// <summary>
		/// Rebuilds the grid columns for whichever flag is 1. Each block clears the columns first,
		/// so if more than one flag were 1 the last matching block would win; for example, with
		/// Flag_OtherPlaces and Flag_Bank both 1, only the three bank columns remain. The column
		/// Names set here are the keys that btnOk_Click and the _cmd handlers use to read and write
		/// cells.
		/// </summary>
		public void SetDatagrid()
		{
				// The first column is named RCNO. This is the name _cmd_1_Click and btnOk_Click
				// use to reach the division or unit name.
				if (this.Flag_OtherPlaces == 1)
				{
					Datagrid.Columns.Clear();
					DataGridViewTextBoxColumn dgvtxtACCESSION = new DataGridViewTextBoxColumn();
					dgvtxtACCESSION.Name = "RCNO";
					dgvtxtACCESSION.HeaderText = "Name of the Division or unit";
					dgvtxtACCESSION.Width = 300;
					dgvtxtACCESSION.MaxInputLength = 150;
					Datagrid.Columns.Add(dgvtxtACCESSION);
					DataGridViewTextBoxColumn dgvtxtBUILDINGNAME = new DataGridViewTextBoxColumn();
					dgvtxtBUILDINGNAME.Name = "BUILDINGNAME";
					dgvtxtBUILDINGNAME.HeaderText = "Floor And Building Name";
					dgvtxtBUILDINGNAME.Width = 250;
					dgvtxtBUILDINGNAME.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtBUILDINGNAME);
					DataGridViewTextBoxColumn dgvtxtSTREET = new DataGridViewTextBoxColumn();
					dgvtxtSTREET.Name = "STREET";
					dgvtxtSTREET.HeaderText = "PlotNo,Street And Area";
					dgvtxtSTREET.Width = 250;
					dgvtxtSTREET.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtSTREET);
					DataGridViewTextBoxColumn dgvtxtCITY = new DataGridViewTextBoxColumn();
					dgvtxtCITY.Name = "CITY";
					dgvtxtCITY.HeaderText = "City";
					dgvtxtCITY.Width = 100;
					dgvtxtCITY.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtCITY);
					DataGridViewTextBoxColumn dgvtxtPINCODE = new DataGridViewTextBoxColumn();
					dgvtxtPINCODE.Name = "PINCODE";
					dgvtxtPINCODE.HeaderText = "Pin Code";
					dgvtxtPINCODE.Width = 100;
					dgvtxtPINCODE.MaxInputLength =255;
					Datagrid.Columns.Add(dgvtxtPINCODE);
					DataGridViewTextBoxColumn dgvtxtDISTRICT = new DataGridViewTextBoxColumn();
					dgvtxtDISTRICT.Name = "DISTRICT";
					dgvtxtDISTRICT.HeaderText = "District";
					dgvtxtDISTRICT.Width = 100;
					dgvtxtDISTRICT.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtDISTRICT);
				}
				// Uses the same five address columns as the block above; only the first column's
				// name, header and length limit differ.
				if (this.Flag_AdditionalPlace == 1)
				{
					Datagrid.Columns.Clear();
					DataGridViewTextBoxColumn dgvtxtADDITIONALPLACES = new DataGridViewTextBoxColumn();
					dgvtxtADDITIONALPLACES.Name = "ADDITIONALPLACES";
					dgvtxtADDITIONALPLACES.HeaderText = " Name of Additional Places of Bussiness";
					dgvtxtADDITIONALPLACES.Width = 300;
					dgvtxtADDITIONALPLACES.MaxInputLength = 75;
					Datagrid.Columns.Add(dgvtxtADDITIONALPLACES);
					DataGridViewTextBoxColumn dgvtxtBUILDINGNAME = new DataGridViewTextBoxColumn();
					dgvtxtBUILDINGNAME.Name = "BUILDINGNAME";
					dgvtxtBUILDINGNAME.HeaderText = "Floor And Building Name";
					dgvtxtBUILDINGNAME.Width = 250;
					dgvtxtBUILDINGNAME.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtBUILDINGNAME);
					DataGridViewTextBoxColumn dgvtxtSTREET = new DataGridViewTextBoxColumn();
					dgvtxtSTREET.Name = "STREET";
					dgvtxtSTREET.HeaderText = "PlotNo,Street And Area";
					dgvtxtSTREET.Width = 250;
					dgvtxtSTREET.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtSTREET);
					DataGridViewTextBoxColumn dgvtxtCITY = new DataGridViewTextBoxColumn();
					dgvtxtCITY.Name = "CITY";
					dgvtxtCITY.HeaderText = "City";
					dgvtxtCITY.Width = 100;
					dgvtxtCITY.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtCITY);
					DataGridViewTextBoxColumn dgvtxtPINCODE = new DataGridViewTextBoxColumn();
					dgvtxtPINCODE.Name = "PINCODE";
					dgvtxtPINCODE.HeaderText = "Pin Code";
					dgvtxtPINCODE.Width = 100;
					dgvtxtPINCODE.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtPINCODE);
					DataGridViewTextBoxColumn dgvtxtDISTRICT = new DataGridViewTextBoxColumn();
					dgvtxtDISTRICT.Name = "DISTRICT";
					dgvtxtDISTRICT.HeaderText = "District";
					dgvtxtDISTRICT.Width = 100;
					dgvtxtDISTRICT.MaxInputLength = 255;
					Datagrid.Columns.Add(dgvtxtDISTRICT);
				}
				// Sets MaxInputLength on each column, which caps what the user can type in that
				// cell.
				if (this.Flag_Bank == 1)
				{
					this.Datagrid.Columns.Clear();
					DataGridViewTextBoxColumn dgvtxtBANKNAME = new DataGridViewTextBoxColumn();
					dgvtxtBANKNAME.Name = "BANKNAME";
					dgvtxtBANKNAME.HeaderText = "Name of Bank";
					dgvtxtBANKNAME.Width = 300;
					dgvtxtBANKNAME.MaxInputLength = 75;
					Datagrid.Columns.Add(dgvtxtBANKNAME);
					DataGridViewTextBoxColumn dgvtxtBRANCH = new DataGridViewTextBoxColumn();
					dgvtxtBRANCH.Name = "BRANCH";
					dgvtxtBRANCH.HeaderText = "Branch";
					dgvtxtBRANCH.Width = 150;
					dgvtxtBRANCH.MaxInputLength = 255;
					this.Datagrid.Columns.Add(dgvtxtBRANCH);
					DataGridViewTextBoxColumn dgvtxtACCOUNTNO = new DataGridViewTextBoxColumn();
					dgvtxtACCOUNTNO.Name = "ACCOUNTNO";
					dgvtxtACCOUNTNO.HeaderText = "Account No";
					dgvtxtACCOUNTNO.Width = 150;
					dgvtxtACCOUNTNO.MaxInputLength = 50;
					Datagrid.Columns.Add(dgvtxtACCOUNTNO);
				}
		}
		/// <summary>
		/// Inserts every row of the three DataTables into their tables, using the shared Con
		/// connection and replacing Cmd for each row. It only inserts and issues no delete or
		/// update, and all three loops run whatever the panel flags are.
		/// </summary>
		public void SaveGrid()
		{
				// Closes the connection first if it is already open, so the Open call that follows
				// does not fail on a connection left open elsewhere.
				if (this.Con.State == ConnectionState.Open)	this.Con.Close();
				this.Con.Open();
				int i;
				string strSQL;
				if (this.rsAdditionalPlaces.Rows.Count > 0)
				{					
					for (i = 0; i <= this.rsAdditionalPlaces.Rows.Count - 1; i++)
					{
						strSQL = "";
						strSQL = "INSERT INTO AdditionalPlaces13new(ID,AuditID,AdditionalPlaces,buildingname,street,city,pincode,district)";
						strSQL = strSQL + " VALUES (@ID,@AuditID,@AdditionalPlaces,@buildingname,@street,@city,@pincode,@district)";
						this.Cmd = new SqlCommand(strSQL, Con);
						// ID is the row's 1-based position in the DataTable, so three rows get IDs
						// 1, 2 and 3. It is not a key read from the data.
						this.Cmd.Parameters.AddWithValue("@ID", i + 1);
						// The audit key comes straight from the auditid text box, so it must be
						// filled before saving.
						this.Cmd.Parameters.AddWithValue("@AuditID", this.auditid.Text);
						this.Cmd.Parameters.AddWithValue("@AdditionalPlaces", this.rsAdditionalPlaces.Rows[i]["AdditionalPlaces"].ToString());
						this.Cmd.Parameters.AddWithValue("@buildingname", this.rsAdditionalPlaces.Rows[i]["buildingname"].ToString());
						this.Cmd.Parameters.AddWithValue("@street", this.rsAdditionalPlaces.Rows[i]["street"].ToString());
						this.Cmd.Parameters.AddWithValue("@city", this.rsAdditionalPlaces.Rows[i]["city"].ToString());
						this.Cmd.Parameters.AddWithValue("@pincode", this.rsAdditionalPlaces.Rows[i]["pincode"].ToString());
						this.Cmd.Parameters.AddWithValue("@district", this.rsAdditionalPlaces.Rows[i]["district"].ToString());
						this.Cmd.ExecuteNonQuery();
					}
				}
				if (this.rsOtherPlaces.Rows.Count > 0)
				{
					for (i = 0; i <= this.rsOtherPlaces.Rows.Count - 1; i++)
					{
						strSQL = "";
						strSQL = "INSERT INTO OtherPlaces13new(ID,AuditID,SECTION,RCNo,buildingname,street,city,pincode,district)";
						// SECTION is a fixed literal '9' in the SQL text rather than a parameter,
						// so every division row is stored under that section.
						strSQL = strSQL + " VALUES (@ID,@AuditID,'9',@RCNo,@buildingname,@street,@city,@pincode,@district)";
						this.Cmd = new SqlCommand(strSQL, this.Con);
						this.Cmd.Parameters.AddWithValue("@ID", i + 1);
						this.Cmd.Parameters.AddWithValue("@AuditID", this.auditid.Text);
						this.Cmd.Parameters.AddWithValue("@RCNo", this.rsOtherPlaces.Rows[i]["RCNo"].ToString());
						this.Cmd.Parameters.AddWithValue("@buildingname", this.rsOtherPlaces.Rows[i]["buildingname"].ToString());
						this.Cmd.Parameters.AddWithValue("@street", this.rsOtherPlaces.Rows[i]["street"].ToString());
						this.Cmd.Parameters.AddWithValue("@city", this.rsOtherPlaces.Rows[i]["city"].ToString());
						this.Cmd.Parameters.AddWithValue("@pincode", this.rsOtherPlaces.Rows[i]["pincode"].ToString());
						this.Cmd.Parameters.AddWithValue("@district", this.rsOtherPlaces.Rows[i]["district"].ToString());
						this.Cmd.ExecuteNonQuery();
					}
				}
				if (this.rsBank.Rows.Count > 0)
				{
					for (i = 0; i <= this.rsBank.Rows.Count - 1; i++)
					{
						strSQL = "";
						strSQL = "INSERT INTO AuditBank13new(ID,AuditID,BankName,Branch,AccountNo)";
						strSQL = strSQL + " VALUES (@ID,@AuditID,@BankName,@Branch,@AccountNo)";
						this.Cmd = new SqlCommand(strSQL, this.Con);
						this.Cmd.Parameters.AddWithValue("@ID", i + 1);
						this.Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
						this.Cmd.Parameters.AddWithValue("@BankName", rsBank.Rows[i]["BankName"].ToString());
						this.Cmd.Parameters.AddWithValue("@Branch", rsBank.Rows[i]["Branch"].ToString());
						this.Cmd.Parameters.AddWithValue("@AccountNo", rsBank.Rows[i]["AccountNo"].ToString());
						this.Cmd.ExecuteNonQuery();
					}
				}
				// Nothing here wraps the inserts in a transaction. Rows already inserted stay in
				// the database if a later ExecuteNonQuery throws.
				this.Con.Close();
		}
		/// <summary>
		/// Appends a blank row only when the first cell of the current last row has a value, so the
		/// user cannot stack empty rows. Only cell 0 is checked, so a row with just later cells
		/// filled counts as blank.
		/// </summary>
		void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
		{
				try
				{
					// If the grid has no rows, lastRow is -1 and Rows[-1] throws. The catch below
					// then shows that exception's message instead of adding a row.
					int lastRow = this.Datagrid.RowCount - 1;
					if (this.Flag_AdditionalPlace == 1)
					{
						if (Datagrid.Rows[lastRow].Cells[0].Value == null)
							MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						else
							Datagrid.Rows.Add();
					}
					if (this.Flag_OtherPlaces == 1)
					{
						if (Datagrid.Rows[lastRow].Cells[0].Value == null)
							MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						else
							Datagrid.Rows.Add();
					}
					if (this.Flag_Bank == 1)
					{
						if (Datagrid.Rows[lastRow].Cells[0].Value == null)
							MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						else
							Datagrid.Rows.Add();
					}
				}
				catch (Exception etest)
				{
					MessageBox.Show(etest.Message);
				}
		}
		void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Fun.RemoveRow(this.Datagrid);
		}
		/// <summary>
		/// Discards the grid edits after the user confirms. The DataTables are left as they were at
		/// the last OK, so reopening the panel shows the earlier data again.
		/// </summary>
		void btnCancel_Click(object sender, EventArgs e)
		{
				DialogResult Msg;
					Msg = MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);  
			
						if (Msg == System.Windows.Forms.DialogResult.Yes)
						{
		           			Panel.Visible = false;
							this.Flag_AdditionalPlace = 0;
							this.Flag_OtherPlaces = 0;
							this.Flag_Bank = 0;
							// Setting RowCount to 0 empties the grid so the next panel opens
							// clean; SetDatagrid rebuilds the columns anyway.
							Datagrid.RowCount = 0;
							// Re-enables the main frame and the MDI parent's tool strips and menu,
							// which the _cmd handlers disabled while the panel was open.
							this.fraMain.Enabled = true;
							MDIMain m = (MDIMain)this.MdiParent;
							m.toolStrip.Enabled = true;
							m.toolStrip1.Enabled = true;
							m.menuStrip.Enabled = true;
						}
			
		}
		/// <summary>
		/// Replaces the DataTable for the active flag with the grid's non-empty rows, then closes
		/// the panel and unlocks the window. A row counts as non-empty if any cell is not null.
		/// </summary>
		void btnOk_Click(object sender, EventArgs e)
		{
				DataRow rsNew;
					int count,i;
				if (this.Flag_AdditionalPlace == 1)
				{
					this.rsAdditionalPlaces.Clear();
					count = 0;
					 // The loop's increment step also resets count to 0, so each row is judged on
					 // its own cells. Row 0 with only CITY filled sets count to 1 and is kept, and
					 // an all-null row 1 is skipped.
					 for (i=0;i<this.Datagrid.Rows.Count; i++, count = 0)
					{	
							for (int x=0;x<this.Datagrid.Columns.Count; x++)
							{		
								// The Panel.Visible test is always true while the panel is open,
								// so in practice only the null check decides.
								if (this.Datagrid.Rows[i].Cells[x].Value != null && Panel.Visible ==true)
								{
								count=1;
								}
							}
							if (count==1)
							{
								rsNew =  this.rsAdditionalPlaces.NewRow();
								// Convert.ToString turns a null cell into an empty string, so
								// blank cells in a kept row are stored as "" rather than DBNull.
								rsNew["AdditionalPlaces"] = Convert.ToString(this.Datagrid.Rows[i].Cells["ADDITIONALPLACES"].Value);
								rsNew["buildingname"] = Convert.ToString(this.Datagrid.Rows[i].Cells["BUILDINGNAME"].Value);
								rsNew["street"] = Convert.ToString(this.Datagrid.Rows[i].Cells["STREET"].Value);
								rsNew["city"] = Convert.ToString(this.Datagrid.Rows[i].Cells["CITY"].Value);
								rsNew["pincode"] = Convert.ToString(this.Datagrid.Rows[i].Cells["PINCODE"].Value);
								rsNew["district"] = Convert.ToString(this.Datagrid.Rows[i].Cells["DISTRICT"].Value);
								this.rsAdditionalPlaces.Rows.Add(rsNew);
							}
					}
				}
				if(this.Flag_OtherPlaces == 1)
				{
					this.rsOtherPlaces.Clear();
					count = 0;
						for (i=0;i<this.Datagrid.Rows.Count; i++, count = 0)
						{	
								for (int x=0;x<this.Datagrid.Columns.Count; x++)
								{		
									if (this.Datagrid.Rows[i].Cells[x].Value != null && Panel.Visible ==true)
									{
									count=1;
									}
								}
								if (count==1)
								{	
									rsNew = this.rsOtherPlaces.NewRow();
									rsNew["RCNO"] = Convert.ToString(this.Datagrid.Rows[i].Cells["RCNO"].Value);
									rsNew["buildingname"] = Convert.ToString(this.Datagrid.Rows[i].Cells["BUILDINGNAME"].Value);
									rsNew["street"] = Convert.ToString(this.Datagrid.Rows[i].Cells["STREET"].Value);
									rsNew["city"] = Convert.ToString(this.Datagrid.Rows[i].Cells["CITY"].Value);
									rsNew["pincode"] = Convert.ToString(this.Datagrid.Rows[i].Cells["PINCODE"].Value);
									rsNew["district"] = Convert.ToString(this.Datagrid.Rows[i].Cells["DISTRICT"].Value);
									this.rsOtherPlaces.Rows.Add(rsNew);
								}
					}
				}
				if (this.Flag_Bank == 1)
				{
					this.rsBank.Clear();
					count = 0;
					// Same row filter as the two blocks above, written with <= Count - 1 bounds;
					// it visits the same indices.
					for (i = 0; i <= this.Datagrid.Rows.Count - 1; i++, count = 0)
					{
						for (int x = 0; x <= this.Datagrid.Columns.Count - 1; x++)
						{
							if (this.Datagrid.Rows[i].Cells[x].Value != null && Panel.Visible == true)
							{
								count = 1;
							}
						}
						if (count == 1)
						{
							rsNew = this.rsBank.NewRow();
							rsNew["BANKNAME"] = Convert.ToString(this.Datagrid.Rows[i].Cells["BankName"].Value);
							rsNew["Branch"] = Convert.ToString(this.Datagrid.Rows[i].Cells["Branch"].Value);
							rsNew["ACCOUNTNO"] = Convert.ToString(this.Datagrid.Rows[i].Cells["AccountNo"].Value);
							this.rsBank.Rows.Add(rsNew);
						}
					}
				}
				 // All three flags are cleared so SetDatagrid and the add-row handler do nothing
				 // until a _cmd handler sets one again.
				 this.Flag_AdditionalPlace = 0;
				 this.Flag_OtherPlaces = 0;
				 this.Flag_Bank = 0;
				 Panel.Visible = false;
				 // Fun.Check_require is called with the whole form after the lists are updated.
				 Fun.Check_require(this);
				 // Detaches any data source before setting RowCount, because RowCount cannot be
				 // set on a data-bound grid.
				 this.Datagrid.DataSource = null;
				 Datagrid.RowCount = 0;
				 // Grid_Flag is reset to 0 here.
				 this.Grid_Flag =0 ;
				 this.fraMain.Enabled = true;
				 MDIMain m = (MDIMain)this.MdiParent;
				 m.toolStrip.Enabled = true;
					m.toolStrip1.Enabled = true;
					m.menuStrip.Enabled = true;

		}
		/// <summary>
		/// A right-click on the grid opens the Strip context menu at the mouse position, which
		/// gives access to the add-row and delete-row items.
		/// </summary>
		void Datagrid_MouseClick(object sender, MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Right )
			{
				Strip.Show(Control.MousePosition);
			}
		}
		void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter. Sending a Tab makes Enter move to the next cell instead of
			// the grid's default row move.
			if (e.KeyChar == 13)
			{
				
				SendKeys.Send("{Tab}");
			}
		
		}
		/// <summary>
		/// Opens the panel for the divisions or units list. It sets the flag, builds the columns,
		/// and copies each rsOtherPlaces row into the grid at the same index, which works because
		/// the grid rows were cleared first and are added in order.
		/// </summary>
		void _cmd_1_Click(object sender, EventArgs e)
		{
				try 
				{
					Panel.BringToFront();
                    // Places the grid just below the heading label with a 4-pixel gap.
                    Datagrid.Top = lblHeding.Height + 4;
					this.lblHeding.Text = "Divisions or units under same constitution for which separate books of A/C are maintained";
					this.Flag_OtherPlaces = 1;
					this.SetDatagrid();
					this.Datagrid.Rows.Clear();
					int i;
						if (rsOtherPlaces.Rows.Count > 0)
						{
							for (i = 0; i <= this.rsOtherPlaces.Rows.Count - 1; i++)
							{
								Datagrid.Rows.Add();
								Datagrid.Rows[i].Cells["RCNO"].Value = rsOtherPlaces.Rows[i]["RCNo"].ToString();
								Datagrid.Rows[i].Cells["BUILDINGNAME"].Value = rsOtherPlaces.Rows[i]["buildingname"].ToString();
								Datagrid.Rows[i].Cells["STREET"].Value = rsOtherPlaces.Rows[i]["street"].ToString();
								Datagrid.Rows[i].Cells["CITY"].Value = rsOtherPlaces.Rows[i]["city"].ToString();
								Datagrid.Rows[i].Cells["PINCODE"].Value = rsOtherPlaces.Rows[i]["pincode"].ToString();
								Datagrid.Rows[i].Cells["DISTRICT"].Value = rsOtherPlaces.Rows[i]["district"].ToString();
							}
						}
						else
						{
							// An empty list still gets one blank row, so the add-row handler has a
							// last row to check and the user has a row to type in.
							Datagrid.Rows.Add();
						}
                    Panel.Top = 200;
                    Panel.Left = 390;
					// Disables the MDI tool strips, menu and fraMain so that only the panel can be
					// used until OK or Cancel re-enables them.
					MDIMain m = (MDIMain)this.MdiParent;
					m.toolStrip.Enabled = false;
					m.toolStrip1.Enabled = false;
					m.menuStrip.Enabled = false;
					this.fraMain.Enabled = false;
					Panel.Visible = true;
				}
				catch (Exception etest)
				{
					MessageBox.Show(etest.Message);
				}
		}
		/// <summary>
		/// Same sequence as _cmd_1_Click but for the bank list: it sets Flag_Bank, builds the three
		/// bank columns, and loads rsBank or a single blank row.
		/// </summary>
		void _cmd_2_Click(object sender, EventArgs e)
		{
				try 
				{
					Panel.BringToFront();
                    Datagrid.Top = lblHeding.Height + 4;
					this.lblHeding.Text = "Bank Details";
					this.Flag_Bank = 1;
					this.SetDatagrid();
					this.Datagrid.Rows.Clear();
					int i;
						if (this.rsBank.Rows.Count > 0)
						{
							for (i = 0; i <= this.rsBank.Rows.Count - 1; i++)
							{
								this.Datagrid.Rows.Add();
								Datagrid.Rows[i].Cells["BANKNAME"].Value = rsBank.Rows[i]["BankName"].ToString();
								Datagrid.Rows[i].Cells["BRANCH"].Value = rsBank.Rows[i]["Branch"].ToString();
								Datagrid.Rows[i].Cells["ACCOUNTNO"].Value = rsBank.Rows[i]["AccountNo"].ToString();
							}
						}
						else
						{
							this.Datagrid.Rows.Add();
						}
						MDIMain mdi = (MDIMain)this.MdiParent;
					this.fraMain.Enabled = false;
					mdi.toolStrip.Enabled = false;
					mdi.toolStrip1.Enabled = false;
					mdi.menuStrip.Enabled = false;
					Panel.Visible = true;
                    Panel.Top = 200;
                    Panel.Left = 390;
				}
				catch (Exception etest)
				{
					MessageBox.Show(etest.Message);
				}
		}
		/// <summary>
		/// Picks the parent's toolbar state from the shared MDIMain.flgpart1new13 mode string: an
		/// empty string gives the load toolbar, Add or Edit gives the add toolbar, and Display
		/// gives the browse toolbar. Any other value leaves the toolbar as it is.
		/// </summary>
		void frmPart2New13_Activated(object sender, EventArgs e)
		{
			MDIMain m = (MDIMain)this.MdiParent;
			
				if (MDIMain.flgpart1new13 == "")
				{
					m.ToolBarFrmLoad();
				}
				else if (MDIMain.flgpart1new13 == "Add" || MDIMain.flgpart1new13 == "Edit")
				{
					m.ToolBarAdd();
				}
				else if (MDIMain.flgpart1new13 == "Display")
				{
					m.ToolBarBrowse();
				}
			
		}
		/// <summary>
		/// Moves the panel by the distance the cursor has moved since MouseDown. With the panel at
		/// (390,200) and the cursor going from (500,300) to (520,310), dif is (20,10) and the panel
		/// moves to (410,210).
		/// </summary>
		void frmPart2New13_MouseMove(object sender, MouseEventArgs e)
		{
			if(dragging)
			{
				Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
				Panel.Location = Point.Add(dragFormPoint, new Size(dif));
			}
		}
		/// <summary>
		/// Records where the drag started, in screen coordinates for the cursor and the panel's own
		/// location, so MouseMove can move the panel by the difference.
		/// </summary>
		void frmPart2New13_MouseDown(object sender, MouseEventArgs e)
		{
			dragging = true;
			dragCursorPoint = Cursor.Position;
			dragFormPoint = Panel.Location;
		}
		void frmPart2New13_MouseUp(object sender, MouseEventArgs e)
		{
			dragging = false;
		}
		#endregion
		#region Interface Implementations
		/// <summary>
		/// Returns true only when every required field is present and each commodity has a matching
		/// schedule entry. On failure it shows a message, focuses a control and returns false.
		/// </summary>
		public bool CheckBlankData()
		{
			string required;
			// Missing-field messages are appended to this header. The length comparison below
			// detects whether anything was added.
			required = "Following fields are required:- \n";
			if (this.tinvat.Text.Trim() == "")
			{
				required = required + "Tax payers Identification Number is compulsory..\n";
			}
			if (this.auditee_email.Text.Trim() == "")
			{
				required = required + "Email ID of Audit is Compulsory\n";
			}
			if (this.panno.Text.Trim() == "")
			{
				required = required + "Permanent Account Number is Compulsory.\n";
			}
			if (this.name.Text.Trim() == "")
			{
				required = required + "Name of the Dealer is Compulsory.\n";
			}
			if (this.part2_2b.Text.Trim() == "")
			{
				required = required + "Business Activity in Brief is Compulsory.\n";
			}
			// Commodity is missing only when all five commodity boxes are blank; one filled box is
			// enough.
			if (this.part2_2c_1.Text.Trim() == "" && this.part2_2c_2.Text.Trim() == "" && this.part2_2c_3.Text.Trim() == "" && this.part2_2c_4.Text.Trim() == "" && this.part2_2c_5.Text.Trim() == "")
			{
				required = required + "Commodity Dealt is Compulsory.\n";
			}
			if (this.part2_3_1d.Text.Trim() == "")
			{
				required = required + "At least one Activity code Should be Selected in Section 3\n";
			}
			// Bank details count only once they are in rsBank, which happens when the user presses
			// OK in the bank panel, not while typing in the grid.
			if (this.rsBank.Rows.Count == 0)
			{
				required = required + "At least one Bank Details Should be Selected in Section 4\n";
			}

			MDIMain m = (MDIMain)this.MdiParent;
			// After the combined message, the checks run again in the same order to focus the
			// first missing field. Each appended message has a matching check here, so this block
			// always returns false once anything was appended.
			if (required.Length > "Following fields are required:- \n".Length)
			{
				m.toolStripStatusLabel1.Text = "Invalid data...";
				MessageBox.Show(required, "Invalid Data - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				if (this.tinvat.Text.Trim() == "")
				{
					this.tinvat.Focus();
					return false;
				}
				if (this.auditee_email.Text.Trim() == "")
				{
					this.auditee_email.Focus();
					return false;
				}
				if (this.panno.Text.Trim() == "")
				{
					this.panno.Focus();
					return false;
				}
				if (name.Text.Trim() == "")
				{
					this.name.Focus();
					return false;
				}
				if (part2_2b.Text.Trim() == "")
				{
					this.part2_2b.Focus();
					return false;
				}
				if (part2_2c_1.Text.Trim() == "" && this.part2_2c_2.Text.Trim() == "" && this.part2_2c_3.Text.Trim() == "" && this.part2_2c_4.Text.Trim() == "" && this.part2_2c_5.Text.Trim() == "")
				{
					this.part2_2c_1.Focus();
					return false;
				}
				if (this.part2_3_1d.Text.Trim() == "")
				{
					this.part2_3_1d.Focus();
					return false;
				}
				if (this.rsBank.Rows.Count == 0)
				{
					// No single field holds the bank list, so focus goes to the button that opens
					// the bank panel.
					this._cmd_2.Focus();
					return false;
				}
			}
			//Second Validation
			if (this.part2_2c_1.Text.Trim() != "" && this.part2_2c_s1.Text.Trim() == "" || this.part2_2c_1.Text.Trim() == "" && this.part2_2c_s1.Text.Trim() != "")
			{
				MessageBox.Show("Both Commodity and Schedule Entry should be entered", "RenbeVan's Audit - Part2New", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (this.part2_2c_2.Text.Trim() != "" && this.part2_2c_s2.Text.Trim() == "" || this.part2_2c_2.Text.Trim() == "" && this.part2_2c_s2.Text.Trim() != "")
			{
				MessageBox.Show("Both Commodity and Schedule Entry should be entered", "RenbeVan's Audit - Part2New", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (this.part2_2c_3.Text.Trim() != "" && this.part2_2c_s3.Text.Trim() == "" || this.part2_2c_3.Text.Trim() == "" && this.part2_2c_s3.Text.Trim() != "")
			{
				MessageBox.Show("Both Commodity and Schedule Entry should be entered", "RenbeVan's Audit - Part2New", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (this.part2_2c_4.Text.Trim() != "" && this.part2_2c_s4.Text.Trim() == "" || this.part2_2c_4.Text.Trim() == "" && this.part2_2c_s4.Text.Trim() != "")
			{
				MessageBox.Show("Both Commodity and Schedule Entry should be entered", "RenbeVan's Audit - Part2New", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			if (this.part2_2c_5.Text.Trim() != "" && this.part2_2c_s5.Text.Trim() == "" || this.part2_2c_5.Text.Trim() == "" && this.part2_2c_s5.Text.Trim() != "")
			{
				MessageBox.Show("Both Commodity and Schedule Entry should be entered", "RenbeVan's Audit - Part2New", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

				// Reached only after every check above has passed; the status label shows the
				// result on the MDI parent.
				m.toolStripStatusLabel1.Text = "Data validated";
				return true;
		}
		#endregion
	}
}
