/*
 * Handles the confirm button of a pop-up panel that holds a grid. The grid rows the user filled in
 * are copied into one of three data tables, chosen by which of three flags is set, and each row is
 * tagged with a fixed section code. After the copy, the flags are reset, the panel is hidden and
 * emptied, a shared requirement check runs on the form, and the parent MDI window's menus and
 * toolbars are enabled again. The panel's heading label lets the user drag the panel: mouse-down
 * records the cursor and panel positions, and each mouse-move applies the cursor's movement until
 * mouse-up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.Odbc;

using Microsoft.VisualBasic;

namespace AuditNew
{
 public partial class frmSch6New : System.Windows.Forms.Form, Itest
	 {

		/// <summary>
		/// Flag_Btn1, Flag_Btn2 and Flag_Btn3 decide which tables receive the grid. Each set flag
		/// rebuilds its table from scratch, so one click can fill more than one table from the same
		/// grid. Any exception is passed to Fun.RaiseError; if it is thrown before the reset below,
		/// the panel stays open and the flags stay set.
		/// </summary>
		private void btnOk_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				int i = 0;
				DataRow recBtn1;
				if (Flag_Btn1 == 1)
				{
					// The table is cleared before the copy, so it ends up holding only the rows
					// now in the grid. When the panel is not visible, no row qualifies and the
					// table is left empty.
					rsBtn1.Clear();
					i = 0;
					for (int cl = 0; cl < Datagrid.Rows.Count; cl++)
					{
						// i becomes 1 when at least one cell in this row holds a non-null value,
						// and only such rows are copied. The scan does not stop at the first hit,
						// but the result is the same.
						i = 0;
						for (int cl_prop = 0; cl_prop < Datagrid.Columns.Count; cl_prop++)
						{
							if (Datagrid.Rows[cl].Cells[cl_prop].Value != null && Panel.Visible == true)
							{
								i = 1;
							}
						}
						if (i == 1)
						{
							recBtn1 = rsBtn1.NewRow();
							recBtn1["description"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DESCRIPTION"].Value) ;
							// Each null numeric cell is written back into the grid as "0" before
							// it is copied, so both the grid and the new row hold "0". For
							// example, a row with only DESCRIPTION and TAXABLE filled in is stored
							// with Rate "0", Tax "0" and so on, and the grid shows those zeros
							// too.
							if (Datagrid.Rows[cl].Cells["RATE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["RATE"].Value = "0";
							}
							recBtn1["Rate"] =  Convert.ToString(Datagrid.Rows[cl].Cells["RATE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE"].Value = "0";
							}
							recBtn1["Taxable"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX"].Value = "0";
							}
							recBtn1["Tax"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF"].Value = "0";
							}
							recBtn1["SetOff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE1"].Value = "0";
							}
							recBtn1["Taxable1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE1"].Value) ;
							if (Datagrid.Rows[cl].Cells["QTY"].Value == null)
							{
								Datagrid.Rows[cl].Cells["QTY"].Value = "0";
							}
							recBtn1["qty"] =  Convert.ToString(Datagrid.Rows[cl].Cells["QTY"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX1"].Value = "0";
							}
							recBtn1["Tax1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX1"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF1"].Value = "0";
							}
							recBtn1["SetOff1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF1"].Value) ;
							if (Datagrid.Rows[cl].Cells["DIFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["DIFF"].Value = "0";
							}
							recBtn1["Diff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DIFF"].Value) ;
							// GROSS is tested through Convert.ToString, which turns null into an
							// empty string, so both a null and an empty cell become "0". The other
							// columns only replace null, so an empty string in them is copied as
							// it stands.
							if ( Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value) == "")
							{
								Datagrid.Rows[cl].Cells["GROSS"].Value = "0";
							}
							recBtn1["Gross"] = Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value);
							// The section code records which of the three tables the row was
							// copied into.
							recBtn1["Section"] = "CST81";
							rsBtn1.Rows.Add(recBtn1);
						}
					}
				}

				DataRow recBtn2;
				if (Flag_Btn2 == 1)
				{
					// Same copy as for the first table, into rsBtn2 with section CST82.
					rsBtn2.Clear();
					i = 0;
					for (int cl = 0; cl < Datagrid.Rows.Count; cl++)
					{
						i = 0;
						for (int cl_prop = 0; cl_prop < Datagrid.Columns.Count; cl_prop++)
						{
							if (Datagrid.Rows[cl].Cells[cl_prop].Value != null && Panel.Visible == true)
							{
								i = 1;
							}
						}
						if (i == 1)
						{
							recBtn2 = rsBtn2.NewRow();
							recBtn2["description"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DESCRIPTION"].Value) ;
							if (Datagrid.Rows[cl].Cells["RATE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["RATE"].Value = "0";
							}
							recBtn2["Rate"] =  Convert.ToString(Datagrid.Rows[cl].Cells["RATE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE"].Value = "0";
							}
							recBtn2["Taxable"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX"].Value = "0";
							}
							recBtn2["Tax"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF"].Value = "0";
							}
							recBtn2["SetOff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE1"].Value = "0";
							}
							recBtn2["Taxable1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE1"].Value) ;
							if (Datagrid.Rows[cl].Cells["QTY"].Value == null)
							{
								Datagrid.Rows[cl].Cells["QTY"].Value = "0";
							}
							recBtn2["qty"] =  Convert.ToString(Datagrid.Rows[cl].Cells["QTY"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX1"].Value = "0";
							}
							recBtn2["Tax1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX1"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF1"].Value = "0";
							}
							recBtn2["SetOff1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF1"].Value) ;
							if (Datagrid.Rows[cl].Cells["DIFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["DIFF"].Value = "0";
							}
							recBtn2["Diff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DIFF"].Value) ;
							if ( Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value) == "")
							{
								Datagrid.Rows[cl].Cells["GROSS"].Value = "0";
							}
							recBtn2["Gross"] = Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value);
							recBtn2["Section"] = "CST82";
							rsBtn2.Rows.Add(recBtn2);
						}
					}
				}

				DataRow recBtn3;
				if (Flag_Btn3 == 1)
				{
					// Same copy into rsBtn3 with section CST83. Only the order in which QTY and
					// TAXABLE1 are read differs, which does not change the stored row.
					rsBtn3.Clear();
					i = 0;
					for (int cl = 0; cl < Datagrid.Rows.Count; cl++)
					{
						i = 0;
						for (int cl_prop = 0; cl_prop < Datagrid.Columns.Count; cl_prop++)
						{
							if (Datagrid.Rows[cl].Cells[cl_prop].Value != null && Panel.Visible == true)
							{
								i = 1;
							}
						}
						if (i == 1)
						{
							recBtn3 = rsBtn3.NewRow();
							recBtn3["description"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DESCRIPTION"].Value) ;
							if (Datagrid.Rows[cl].Cells["RATE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["RATE"].Value = "0";
							}
							recBtn3["Rate"] =  Convert.ToString(Datagrid.Rows[cl].Cells["RATE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE"].Value = "0";
							}
							recBtn3["Taxable"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX"].Value = "0";
							}
							recBtn3["Tax"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF"].Value = "0";
							}
							recBtn3["SetOff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF"].Value) ;
							if (Datagrid.Rows[cl].Cells["QTY"].Value == null)
							{
								Datagrid.Rows[cl].Cells["QTY"].Value = "0";
							}
							recBtn3["qty"] =  Convert.ToString(Datagrid.Rows[cl].Cells["QTY"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAXABLE1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAXABLE1"].Value = "0";
							}
							recBtn3["Taxable1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAXABLE1"].Value) ;
							if (Datagrid.Rows[cl].Cells["TAX1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["TAX1"].Value = "0";
							}
							recBtn3["Tax1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["TAX1"].Value) ;
							if (Datagrid.Rows[cl].Cells["SETOFF1"].Value == null)
							{
								Datagrid.Rows[cl].Cells["SETOFF1"].Value = "0";
							}
							recBtn3["SetOff1"] =  Convert.ToString(Datagrid.Rows[cl].Cells["SETOFF1"].Value) ;
							if (Datagrid.Rows[cl].Cells["DIFF"].Value == null)
							{
								Datagrid.Rows[cl].Cells["DIFF"].Value = "0";
							}
							recBtn3["Diff"] =  Convert.ToString(Datagrid.Rows[cl].Cells["DIFF"].Value) ;
							if ( Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value) == "")
							{
								Datagrid.Rows[cl].Cells["GROSS"].Value = "0";
							}
							recBtn3["Gross"] = Convert.ToString(Datagrid.Rows[cl].Cells["GROSS"].Value);
							recBtn3["Section"] = "CST83";
							rsBtn3.Rows.Add(recBtn3);
						}
					}
				}

				// With the flags reset, a later OK click copies nothing until a flag is set again.
				Flag_Btn1 = 0;
				Flag_Btn2 = 0;
				Flag_Btn3 = 0;
				Panel.Visible = false;

				// Called once the panel is hidden and the tables are filled, whichever flags were
				// set.
				Fun.Check_require((System.Windows.Forms.Form) this);

				// The data source is dropped before RowCount is set to 0, because RowCount can
				// only be set on an unbound grid; together the two lines empty the grid.
				Datagrid.DataSource = null;
				Datagrid.RowCount = 0;
				Grid_Flag = 0;
				// The form must be an MDI child of MDIMain. If MdiParent is null, the next line
				// throws and the catch reports the error.
				MDIMain MDI = (MDIMain) this.MdiParent;
				MDI.toolStrip.Enabled = true;
				MDI.toolStrip1.Enabled = true;
				MDI.menuStrip.Enabled = true;
				return;

			}
			catch (Exception excep)
			{
				Fun.RaiseError(excep, "btnOk_Click", "frmSch6New.cs");
			}

		}

		/// <summary>
		/// Moves the panel by the cursor's offset from where the drag began. For example, with the
		/// cursor pressed at (100,50) and the panel at (20,30), moving the cursor to (110,45) gives
		/// a difference of (10,-5), so the panel moves to (30,25).
		/// </summary>
		private void lblHeding_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{

			if (dragging)
			{
				//get the delta position of the cursor from the (previous) Location
				Point oDiffPoint = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
				//Move the panel's Location + the delta position
				Panel.Location = Point.Add(dragFormPoint, new Size(oDiffPoint));
			}
		}

		/// <summary>
		/// Stores the starting cursor position, in screen coordinates, and the panel's location.
		/// MouseMove uses both as the fixed origin for the whole drag, so the panel does not drift
		/// as it moves.
		/// </summary>
		private void lblHeding_MouseDown(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			dragging = true;
			//Record the panel's Location
			dragCursorPoint = Cursor.Position;
			dragFormPoint = Panel.Location;

		}

		/// <summary>
		/// Ends the drag, so later mouse moves over the label no longer shift the panel.
		/// </summary>
		private void lblHeding_MouseUp(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			dragging = false;
		}

		/// <summary>
		/// When disposing, releases the designer-created components container, then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
