using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace AuditNew
{
	public partial class frmSch4New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{

		/// <summary>
		/// Handles the grid panel's OK button. Each of the five flag blocks runs the same steps on
		/// its own table, so setting more than one flag to 1 fills each flagged table with the same
		/// grid rows. The cleanup at the end runs only when no exception occurs. A failure part way
		/// leaves the flags set, the panel shown and the target table cleared and partly filled.
		/// </summary>
		private void btnOk_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				
				// Clear empties the table before the loop, so saving replaces whatever the table
				// held with the grid's current rows rather than appending to them.
				if (Flag_Btn49 == 1)
				{
					
					//save record for BTN 49
					rsBtn49.Clear();
					
					
					
					// chk is set to 0 before the row loop and again after each added row, so
					// only rows with a non-null cell are added and empty rows are skipped. If
					// the panel is hidden, no row is ever added.
					int chk = 0;
					// r is declared outside the loop but is used only as the row index inside it.
					int r=0;
					
					
					for (r = 0; r < Datagrid.Rows.Count; r++)
					{
						for (int c = 0; c < Datagrid.Columns.Count; c++)
						{
							// A row counts as filled when any one of its cells, in any column, is
							// non-null; a single typed cell is enough to save the whole row.
							if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
							{
								chk = 1;
							}
						}
						if (chk == 1)
						{
							
							// NewRow takes its schema from rsBtn49, so every column name assigned
							// below must exist in that table or the assignment throws and the
							// catch takes over.
							DataRow NewRow = rsBtn49.NewRow();
							
							// DESCRIPTION gets no "0" default; a null cell goes through
							// Convert.ToString as it stands, so only the numeric columns are
							// forced to a value.
							NewRow["description"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
							// Each null numeric cell is set to "0" in the grid itself before it is
							// copied. The table therefore never holds a null for these columns,
							// and the grid shows 0 there until it is emptied below.
							if (Datagrid.Rows[r].Cells["RATE"].Value == null) Datagrid.Rows[r].Cells["RATE"].Value = "0";
							NewRow["Rate"] = System.Convert.ToString(Datagrid.Rows[r].Cells["RATE"].Value);
							
							
							if (Datagrid.Rows[r].Cells["TAXABLE"].Value == null) Datagrid.Rows[r].Cells["TAXABLE"].Value = "0";
							NewRow["Taxable"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE"].Value);
							if (Datagrid.Rows[r].Cells["TAX"].Value == null) Datagrid.Rows[r].Cells["TAX"].Value = "0";
							NewRow["Tax"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX"].Value);
							if (Datagrid.Rows[r].Cells["SETOFF"].Value == null) Datagrid.Rows[r].Cells["SETOFF"].Value = "0";
							NewRow["SetOff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF"].Value);
							
							if (Datagrid.Rows[r].Cells["TAXABLE1"].Value == null) Datagrid.Rows[r].Cells["TAXABLE1"].Value = "0";
							NewRow["Taxable1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE1"].Value);
							
							if (Datagrid.Rows[r].Cells["QTY"].Value == null) Datagrid.Rows[r].Cells["QTY"].Value = "0";
							NewRow["qty"] = System.Convert.ToString(Datagrid.Rows[r].Cells["QTY"].Value);
							
							if (Datagrid.Rows[r].Cells["TAX1"].Value == null) Datagrid.Rows[r].Cells["TAX1"].Value = "0";
							NewRow["Tax1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX1"].Value);
							
							if (Datagrid.Rows[r].Cells["SETOFF1"].Value == null) Datagrid.Rows[r].Cells["SETOFF1"].Value = "0";
							NewRow["SetOff1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF1"].Value);
							
							if (Datagrid.Rows[r].Cells["DIFF"].Value == null) Datagrid.Rows[r].Cells["DIFF"].Value = "0";
							NewRow["Diff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DIFF"].Value);
							
							if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
							NewRow["Gross"] = System.Convert.ToString(Datagrid.Rows[r].Cells["GROSS"].Value);
							
							
							// The row joins the table only here, after all eleven columns are set,
							// so a failure on any column leaves that row out.
							rsBtn49.Rows.Add(NewRow);
							chk = 0;
						}
					}
					
				}
				
				// Same steps as the block above, writing into rsBtn48; the grid cells defaulted to
				// "0" there are already non-null here.
				if (Flag_Btn48 == 1)
				{
					
					//save record for BTN 48
					rsBtn48.Clear();
					
					
					
					// chk and r are declared again in each block because each if block is its own
					// scope.
					int chk = 0;
					int r=0;
					
					
					for (r = 0; r < Datagrid.Rows.Count; r++)
					{
						for (int c = 0; c < Datagrid.Columns.Count; c++)
						{
							if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
							{
								chk = 1;
							}
						}
						if (chk == 1)
						{
							
							DataRow NewRow = rsBtn48.NewRow();
							
							NewRow["description"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
							if (Datagrid.Rows[r].Cells["RATE"].Value == null) Datagrid.Rows[r].Cells["RATE"].Value = "0";
							NewRow["Rate"] = System.Convert.ToString(Datagrid.Rows[r].Cells["RATE"].Value);
							
							
							if (Datagrid.Rows[r].Cells["TAXABLE"].Value == null) Datagrid.Rows[r].Cells["TAXABLE"].Value = "0";
							NewRow["Taxable"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE"].Value);
							if (Datagrid.Rows[r].Cells["TAX"].Value == null) Datagrid.Rows[r].Cells["TAX"].Value = "0";
							NewRow["Tax"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX"].Value);
							if (Datagrid.Rows[r].Cells["SETOFF"].Value == null) Datagrid.Rows[r].Cells["SETOFF"].Value = "0";
							NewRow["SetOff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF"].Value);
							
							if (Datagrid.Rows[r].Cells["TAXABLE1"].Value == null) Datagrid.Rows[r].Cells["TAXABLE1"].Value = "0";
							NewRow["Taxable1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE1"].Value);
							
							if (Datagrid.Rows[r].Cells["QTY"].Value == null) Datagrid.Rows[r].Cells["QTY"].Value = "0";
							NewRow["qty"] = System.Convert.ToString(Datagrid.Rows[r].Cells["QTY"].Value);
							
							if (Datagrid.Rows[r].Cells["TAX1"].Value == null) Datagrid.Rows[r].Cells["TAX1"].Value = "0";
							NewRow["Tax1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX1"].Value);
							
							if (Datagrid.Rows[r].Cells["SETOFF1"].Value == null) Datagrid.Rows[r].Cells["SETOFF1"].Value = "0";
							NewRow["SetOff1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF1"].Value);
							
							if (Datagrid.Rows[r].Cells["DIFF"].Value == null) Datagrid.Rows[r].Cells["DIFF"].Value = "0";
							NewRow["Diff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DIFF"].Value);
							
							if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
							NewRow["Gross"] = System.Convert.ToString(Datagrid.Rows[r].Cells["GROSS"].Value);
							
							
							rsBtn48.Rows.Add(NewRow);
							chk = 0;
						}
					}
				}
				
				// Same steps again, writing into rsBtn50, with values stored as the grid's text.
				if (Flag_Btn50 == 1)
				{
					
					//save record for BTN 50
					rsBtn50.Clear();
					
					int chk = 0;
					
					int r=0;
					
					for (r = 0; r < Datagrid.Rows.Count; r++)
					{
						for (int c = 0; c < Datagrid.Columns.Count; c++)
						{
							if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
							{
								chk = 1;
							}
						}
						if (chk == 1)
						{
							
							DataRow NewRow = rsBtn50.NewRow();
							
							NewRow["description"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
							if (Datagrid.Rows[r].Cells["RATE"].Value == null) Datagrid.Rows[r].Cells["RATE"].Value = "0";
							NewRow["Rate"] = System.Convert.ToString(Datagrid.Rows[r].Cells["RATE"].Value);
							
							
							if (Datagrid.Rows[r].Cells["TAXABLE"].Value == null) Datagrid.Rows[r].Cells["TAXABLE"].Value = "0";
							NewRow["Taxable"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE"].Value);
							if (Datagrid.Rows[r].Cells["TAX"].Value == null) Datagrid.Rows[r].Cells["TAX"].Value = "0";
							NewRow["Tax"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX"].Value);
							if (Datagrid.Rows[r].Cells["SETOFF"].Value == null) Datagrid.Rows[r].Cells["SETOFF"].Value = "0";
							NewRow["SetOff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF"].Value);
							
							if (Datagrid.Rows[r].Cells["TAXABLE1"].Value == null) Datagrid.Rows[r].Cells["TAXABLE1"].Value = "0";
							NewRow["Taxable1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAXABLE1"].Value);
							
							if (Datagrid.Rows[r].Cells["QTY"].Value == null) Datagrid.Rows[r].Cells["QTY"].Value = "0";
							NewRow["qty"] = System.Convert.ToString(Datagrid.Rows[r].Cells["QTY"].Value);
							
							if (Datagrid.Rows[r].Cells["TAX1"].Value == null) Datagrid.Rows[r].Cells["TAX1"].Value = "0";
							NewRow["Tax1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["TAX1"].Value);
							
							if (Datagrid.Rows[r].Cells["SETOFF1"].Value == null) Datagrid.Rows[r].Cells["SETOFF1"].Value = "0";
							NewRow["SetOff1"] = System.Convert.ToString(Datagrid.Rows[r].Cells["SETOFF1"].Value);
							
							if (Datagrid.Rows[r].Cells["DIFF"].Value == null) Datagrid.Rows[r].Cells["DIFF"].Value = "0";
							NewRow["Diff"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DIFF"].Value);
							
							if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
							NewRow["Gross"] = System.Convert.ToString(Datagrid.Rows[r].Cells["GROSS"].Value);
							
							
							rsBtn50.Rows.Add(NewRow);
							chk = 0;
						}
						
					}
				}
				
				if (Flag_Btn51 == 1)
				{
					
					//save record for BTN 51
					rsBtn51.Clear();
					
					int chk = 0;
					
					int r=0;
					
					for (r = 0; r < Datagrid.Rows.Count; r++)
					{
						for (int c = 0; c < Datagrid.Columns.Count; c++)
						{
							if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
							{
								chk = 1;
							}
						}
						if (chk == 1)
						{
							
							DataRow NewRow = rsBtn51.NewRow();
							
							NewRow["description"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
							if (Datagrid.Rows[r].Cells["RATE"].Value == null) Datagrid.Rows[r].Cells["RATE"].Value = "0";
							// Converting to double and back normalises the text; for example,
							// "12.50" is stored as "12.5" and a defaulted "0" stays "0". Text that
							// is not a number throws a FormatException, which lands in the catch
							// below and skips the cleanup.
							NewRow["Rate"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["RATE"].Value).ToString();
							
							
							if (Datagrid.Rows[r].Cells["TAXABLE"].Value == null) Datagrid.Rows[r].Cells["TAXABLE"].Value = "0";
							NewRow["Taxable"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAXABLE"].Value).ToString();
							if (Datagrid.Rows[r].Cells["TAX"].Value == null) Datagrid.Rows[r].Cells["TAX"].Value = "0";
							NewRow["Tax"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAX"].Value).ToString();
							if (Datagrid.Rows[r].Cells["SETOFF"].Value == null) Datagrid.Rows[r].Cells["SETOFF"].Value = "0";
							NewRow["SetOff"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["SETOFF"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["TAXABLE1"].Value == null) Datagrid.Rows[r].Cells["TAXABLE1"].Value = "0";
							NewRow["Taxable1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAXABLE1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["QTY"].Value == null) Datagrid.Rows[r].Cells["QTY"].Value = "0";
							NewRow["qty"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["QTY"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["TAX1"].Value == null) Datagrid.Rows[r].Cells["TAX1"].Value = "0";
							NewRow["Tax1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAX1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["SETOFF1"].Value == null) Datagrid.Rows[r].Cells["SETOFF1"].Value = "0";
							NewRow["SetOff1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["SETOFF1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["DIFF"].Value == null) Datagrid.Rows[r].Cells["DIFF"].Value = "0";
							NewRow["Diff"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["DIFF"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
							NewRow["Gross"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["GROSS"].Value).ToString();
							
							
							rsBtn51.Rows.Add(NewRow);
							chk = 0;
						}
						
					}
				}
				
				// Same as the rsBtn51 block, with numeric conversion of each cell, writing into
				// rsBtn53.
				if (Flag_Btn53 == 1)
				{
					
					//save record for BTN 53
					rsBtn53.Clear();
					
					int chk = 0;
					
					int r=0;
					
					for (r = 0; r < Datagrid.Rows.Count; r++)
					{
						for (int c = 0; c < Datagrid.Columns.Count; c++)
						{
							if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
							{
								chk = 1;
							}
						}
						if (chk == 1)
						{
							
							DataRow NewRow = rsBtn53.NewRow();
							
							NewRow["description"] = System.Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["RATE"].Value == null) Datagrid.Rows[r].Cells["RATE"].Value = "0";
							NewRow["Rate"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["RATE"].Value).ToString();
							
							
							if (Datagrid.Rows[r].Cells["TAXABLE"].Value == null) Datagrid.Rows[r].Cells["TAXABLE"].Value = "0";
							NewRow["Taxable"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAXABLE"].Value).ToString();
							if (Datagrid.Rows[r].Cells["TAX"].Value == null) Datagrid.Rows[r].Cells["TAX"].Value = "0";
							NewRow["Tax"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAX"].Value).ToString();
							if (Datagrid.Rows[r].Cells["SETOFF"].Value == null) Datagrid.Rows[r].Cells["SETOFF"].Value = "0";
							NewRow["SetOff"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["SETOFF"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["TAXABLE1"].Value == null) Datagrid.Rows[r].Cells["TAXABLE1"].Value = "0";
							NewRow["Taxable1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAXABLE1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["QTY"].Value == null) Datagrid.Rows[r].Cells["QTY"].Value = "0";
							NewRow["qty"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["QTY"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["TAX1"].Value == null) Datagrid.Rows[r].Cells["TAX1"].Value = "0";
							NewRow["Tax1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["TAX1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["SETOFF1"].Value == null) Datagrid.Rows[r].Cells["SETOFF1"].Value = "0";
							NewRow["SetOff1"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["SETOFF1"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["DIFF"].Value == null) Datagrid.Rows[r].Cells["DIFF"].Value = "0";
							NewRow["Diff"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["DIFF"].Value).ToString();
							
							if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
							NewRow["Gross"] = System.Convert.ToDouble(Datagrid.Rows[r].Cells["GROSS"].Value).ToString();
							
							
							rsBtn53.Rows.Add(NewRow);
							chk = 0;
						}
						
					}
					
				}
				
				
				
				
				// All flags return to 0, so a later OK click fills no table until some other code
				// sets a flag again.
				Flag_Btn49 = 0;
				Flag_Btn48 = 0;
				Flag_Btn50 = 0;
				Flag_Btn51 = 0;
				Flag_Btn53 = 0;
				Panel.Visible = false;
				Fun.Check_require(this);
				
				// The data source is dropped before RowCount is set to 0, because a DataGridView
				// does not allow RowCount to be set while it is bound.
				Datagrid.DataSource = null;
				Datagrid.RowCount = 0;
				Grid_Flag = 0;
				
				
				
				// Re-enabling the main frame and the parent window's strips gives input back to
				// the rest of the form and the application once the grid is closed.
				fraMain.Enabled = true;
				
				// MdiParent is cast to MDIMain. If the parent is missing or of another type, the
				// lines below throw and the catch reports the error, leaving the strips disabled.
				MDIMain frmMainMDI = (MDIMain) MdiParent;
				frmMainMDI.toolStrip.Enabled = true;
				frmMainMDI.toolStrip1.Enabled = true;
				frmMainMDI.menuStrip.Enabled = true;
				
			}
			catch (Exception excep)
			{
				// Errors are handed to Fun.RaiseError with the method and file names instead of
				// being thrown to the caller.
				Fun.RaiseError(excep, "btnOk_Click", "frmSch4New.cs");
			}
		}


		/// <summary>
		/// Recomputes six ceiling totals for one audit's row in part1new13. Nothing is written when
		/// the audit has no part1new13 row. Each query rebuilds the Ds and Da fields, so whatever
		/// they held before this call is replaced.
		/// </summary>
		public void updateTabel4Part1new(long iAuditID)
		{
			try
			{
				string strSQL;
				DataTable rsNPart1 = new DataTable();
				DataTable rsClaim = new DataTable();
				DataTable rsClaim_CST = new DataTable();
				
				//Part I NEW
				//Schedule BST
				//Schedule CST
				
				strSQL = "select * from part1new13 where auditid=@auditid";
				Ds = new DataSet();
				Da = new SqlDataAdapter(strSQL, Con);
				// The audit ID is bound as a parameter, as it is in each query below.
				Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
				Da.Fill(Ds, "rsTable4part1new");
				rsNPart1 = Ds.Tables["rsTable4part1new"];
				
				
				//To_part1 total ceiling for Schedule BST
				strSQL = "select sum(tax) as Taxr,sum(Tax1) as Taxa " + "from AuditDetails09new " + " where section= + 'CQB782a' and auditid=@auditid";
				// Without GROUP BY, a sum query returns exactly one row even when no detail rows
				// match, so Rows[0] exists below. Its sums are then NULL, which ToString renders
				// as an empty string before it is passed to Fun.setValue.
				Ds = new DataSet();
				Da = new SqlDataAdapter(strSQL, Con);
				Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
				Da.Fill(Ds, "rsTable4part1new1");
				rsClaim = Ds.Tables["rsTable4part1new1"];
				
				
				// Same sums for the second section code, which feed the CST totals.
				strSQL = "select sum(tax) as Taxr,sum(Tax1) as Taxa " + "from AuditDetails09new " + " where section= + 'CQB782b'  and auditid=@auditid";
				Ds = new DataSet();
				Da = new SqlDataAdapter(strSQL, Con);
				Da.SelectCommand.Parameters.AddWithValue("@auditid", iAuditID);
				Da.Fill(Ds, "rsTable4part1new2");
				rsClaim_CST = Ds.Tables["rsTable4part1new2"];
				
				// Every total below is written only into row 0, the first part1new13 row for the
				// audit.
				if (rsNPart1.Rows.Count > 0)
				{ //update row
					
					if (rsNPart1.Rows.Count > 0)
					{
						// The BST totals start from the first section's sums, replacing whatever
						// the stored row held.
						rsNPart1.Rows[0]["TotalCeilingBST_r"] = Fun.setValue(rsClaim.Rows[0]["Taxr"].ToString());
						rsNPart1.Rows[0]["TotalCeilingBST_a"] = Fun.setValue(rsClaim.Rows[0]["Taxa"].ToString());
					}
					
					
					// Six schedule text boxes per column are then added on: the _d and _e boxes
					// for 10e, 11e and 12e. The _r boxes go to the _r total and the _a boxes to
					// the _a total, so the two columns never mix.
					rsNPart1.Rows[0]["TotalCeilingBST_r"] = Fun.setValue(rsNPart1.Rows[0]["TotalCeilingBST_r"].ToString()) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text);
					rsNPart1.Rows[0]["TotalCeilingBST_a"] = Fun.setValue(rsNPart1.Rows[0]["TotalCeilingBST_a"].ToString()) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text);
					
					// The CST totals come from the second section's sums alone, with no text boxes
					// added.
					if (rsClaim_CST.Rows.Count > 0)
					{
						rsNPart1.Rows[0]["TotalCeilingCST_r"] = Fun.setValue(rsClaim_CST.Rows[0]["Taxr"].ToString());
						rsNPart1.Rows[0]["TotalCeilingCST_a"] = Fun.setValue(rsClaim_CST.Rows[0]["Taxa"].ToString());
					}
					
					// The overall totals combine the BST and CST totals just set, so this must run
					// after both are computed.
					rsNPart1.Rows[0]["TotalCeilingAmount_r"] = Fun.setValue(rsNPart1.Rows[0]["TotalCeilingBST_r"].ToString()) + Fun.setValue(rsNPart1.Rows[0]["TotalCeilingCST_r"].ToString());
					rsNPart1.Rows[0]["TotalCeilingAmount_a"] = Fun.setValue(rsNPart1.Rows[0]["TotalCeilingBST_a"].ToString()) + Fun.setValue(rsNPart1.Rows[0]["TotalCeilingCST_a"].ToString());
					
					// Con is shared with other code, so it is closed first if already open; Open
					// on an open connection throws.
					if (Con.State == ConnectionState.Open) Con.Close();
					
					Con.Open();
					// The UPDATE matches by auditid only, so every part1new13 row for the audit
					// receives row 0's values.
					SqlCommand cmd = new SqlCommand("UPDATE part1new13 SET TotalCeilingBST_r=@bst_r, TotalCeilingBST_a=@bst_a,TotalCeilingCST_r=@cst_r,TotalCeilingCST_a=@cst_a,TotalCeilingAmount_r=@amount_r,TotalCeilingAmount_a=@amount_a where auditid =@auditid", Con);
					cmd.Parameters.AddWithValue("@bst_r", rsNPart1.Rows[0]["TotalCeilingBST_r"]);
					cmd.Parameters.AddWithValue("@bst_a", rsNPart1.Rows[0]["TotalCeilingBST_a"]);
					cmd.Parameters.AddWithValue("@cst_r", rsNPart1.Rows[0]["TotalCeilingCST_r"]);
					cmd.Parameters.AddWithValue("@cst_a", rsNPart1.Rows[0]["TotalCeilingCST_a"]);
					cmd.Parameters.AddWithValue("@amount_r", rsNPart1.Rows[0]["TotalCeilingAmount_r"]);
					cmd.Parameters.AddWithValue("@amount_a", rsNPart1.Rows[0]["TotalCeilingAmount_a"]);
					cmd.Parameters.AddWithValue("@auditid", iAuditID);
					cmd.ExecuteReader();
					
					// Closing here leaves Con closed after a successful update, as it was found or
					// closed above.
					Con.Close();
					
				}
				
				
				
				// Clears the three local tables once the totals are written; this also runs when
				// no part1new13 row was found.
				rsNPart1.Clear();
				rsClaim.Clear();
				rsClaim_CST.Clear();
			}
			catch (Exception excep)
			{
				// A failed query or update goes to Fun.RaiseError; nothing is returned to the
				// caller, so it cannot tell whether the totals were saved.
				Fun.RaiseError(excep, "updateTable4Part1new", "frmSch4New.cs");
			}
		}
	}
}
