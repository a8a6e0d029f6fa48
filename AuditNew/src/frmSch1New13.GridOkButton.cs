/*
 * Event handlers for a schedule form with a pop-up grid panel used to enter detail rows.
 * _cmd_1_Click loads the rsBtn1 table into Datagrid, disables the MDI parent's tool strips, its
 * menu strip and fraMain, and shows Panel. btnOk_Click_1 copies the grid back into rsBtn0 or
 * rsBtn1 and then re-enables those controls. The fields Flag_Btn0 and Flag_Btn1 are shared state
 * that tell the OK handler which table the grid was opened for. Mouse handlers let Panel be
 * dragged, and the sch1 text-box handlers pass each edit to dbtxt_Change, with the 6b handlers
 * also recomputing a difference box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1New13 : Form, Itest
    {
        #region Event Handler

        /// <summary>
        /// Saves the grid into whichever table is flagged, clears the grid and hides Panel, then
        /// hands control back to the main frame and the MDI parent's strips.
        /// </summary>
        private void btnOk_Click_1(System.Object eventSender, System.EventArgs eventArgs)
        {

            try
            {
                int j, k, i1, i;
                int f2;
                DataRow row;

                // The table is cleared before copying, so afterwards it holds only the rows now in
                // the grid. If both flags are 1, both passes read the same grid, and rsBtn0 and
                // rsBtn1 get the same rows.
                if (Flag_Btn0 == 1)
                {
                    rsBtn0.Clear();
                    j = 0;
                    k = 0;

                    // Rows are read straight from the grid. The flag j is reset for each row, so
                    // only rows with a value are copied.
                    for (; k < Datagrid.Rows.Count; k++)
                    {
                        j = 0;
                        for (i = 0; i < Datagrid.Columns.Count; i++)
                        {
                            // Panel.Visible is part of the test, so when the panel is hidden no
                            // row qualifies and the cleared table stays empty.
                            if (Datagrid.Rows[k].Cells[i].Value != null && Panel.Visible == true)
                            {
                                j = 1;
                            }
                        }
                        if (j == 1)
                        {
                            row = rsBtn0.NewRow();

                            // Convert.ToString turns a null description into an empty string, so a
                            // blank description is stored as "" rather than DBNull.
                            row["description"] = Convert.ToString(Datagrid.Rows[k].Cells["DESCRIPTION"].Value);

                            // A null cell is set to "0" in the grid itself before it is copied.
                            // For example, a row with only DESCRIPTION "Steel" filled in is stored
                            // as "Steel" with "0" in every numeric column.
                            if (Datagrid.Rows[k].Cells["GROSS"].Value == null) Datagrid.Rows[k].Cells["GROSS"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value);

                            if (Datagrid.Rows[k].Cells["Rate"].Value == null) Datagrid.Rows[k].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[k].Cells["Rate"].Value);

                            if (Datagrid.Rows[k].Cells["Taxable"].Value == null) Datagrid.Rows[k].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[k].Cells["Taxable"].Value);

                            if (Datagrid.Rows[k].Cells["qty"].Value == null) Datagrid.Rows[k].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[k].Cells["qty"].Value);

                            if (Datagrid.Rows[k].Cells["Tax"].Value == null) Datagrid.Rows[k].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[k].Cells["Tax"].Value);

                            if (Datagrid.Rows[k].Cells["SetOff"].Value == null) Datagrid.Rows[k].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[k].Cells["SetOff"].Value);

                            if (Datagrid.Rows[k].Cells["Taxable1"].Value == null) Datagrid.Rows[k].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[k].Cells["Taxable1"].Value);

                            if (Datagrid.Rows[k].Cells["Gross"].Value == null) Datagrid.Rows[k].Cells["GROSS"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["Gross"].Value);

                            if (Datagrid.Rows[k].Cells["Tax1"].Value == null) Datagrid.Rows[k].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[k].Cells["Tax1"].Value);

                            if (Datagrid.Rows[k].Cells["SetOff1"].Value == null) Datagrid.Rows[k].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[k].Cells["SetOff1"].Value);

                            if (Datagrid.Rows[k].Cells["Diff"].Value == null) Datagrid.Rows[k].Cells["Diff"].Value = "0";
                            row["Diff"] = Convert.ToString(Datagrid.Rows[k].Cells["Diff"].Value);
                            rsBtn0.Rows.Add(row);
                        }

                    }
                }

                if (Flag_Btn1 == 1)
                {
                    rsBtn1.Clear();
                    f2 = 0;
                    k = 0;
                    // This pass mirrors the rsBtn0 pass but has no GROSS step before Rate. Its
                    // flag f2 is reset for each row as well.
                    for (; k < Datagrid.Rows.Count; k++)
                    {
                        // Any single non-null cell is enough to keep the row, so a row where only
                        // Rate was typed is still copied, with its description stored as "".
                        f2 = 0;
                        for (i1 = 0; i1 < Datagrid.Columns.Count; i1++)
                        {
                            if (Datagrid.Rows[k].Cells[i1].Value != null && Panel.Visible == true)
                            {
                                f2 = 1;
                            }
                        }
                        if (f2 == 1)
                        {
                            row = rsBtn1.NewRow();

                            row["description"] = Convert.ToString(Datagrid.Rows[k].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[k].Cells["Rate"].Value == null) Datagrid.Rows[k].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[k].Cells["Rate"].Value);

                            if (Datagrid.Rows[k].Cells["Taxable"].Value == null) Datagrid.Rows[k].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[k].Cells["Taxable"].Value);

                            if (Datagrid.Rows[k].Cells["qty"].Value == null) Datagrid.Rows[k].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[k].Cells["qty"].Value);

                            if (Datagrid.Rows[k].Cells["Tax"].Value == null) Datagrid.Rows[k].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[k].Cells["Tax"].Value);

                            if (Datagrid.Rows[k].Cells["SetOff"].Value == null) Datagrid.Rows[k].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[k].Cells["SetOff"].Value);

                            if (Datagrid.Rows[k].Cells["Taxable1"].Value == null) Datagrid.Rows[k].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[k].Cells["Taxable1"].Value);

                            if (Datagrid.Rows[k].Cells["Gross"].Value == null) Datagrid.Rows[k].Cells["Gross"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["Gross"].Value);

                            if (Datagrid.Rows[k].Cells["Tax1"].Value == null) Datagrid.Rows[k].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[k].Cells["Tax1"].Value);

                            if (Datagrid.Rows[k].Cells["SetOff1"].Value == null) Datagrid.Rows[k].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[k].Cells["SetOff1"].Value);

                            if (Datagrid.Rows[k].Cells["Diff"].Value == null) Datagrid.Rows[k].Cells["Diff"].Value = "0";
                            row["Diff"] = Convert.ToString(Datagrid.Rows[k].Cells["Diff"].Value);

                            rsBtn1.Rows.Add(row);
                        }
                    }
                }

                // Clearing both flags means a later OK copies nothing until a button handler sets
                // a flag again. It also makes the next _cmd_1_Click save the sch1_5a text boxes
                // again.
                Flag_Btn0 = 0;
                Flag_Btn1 = 0;
                Panel.Visible = false;

                Fun.Check_require(this);
                // DataSource is cleared first because the DataGridView RowCount setter throws
                // InvalidOperationException while the grid is data-bound.
                Datagrid.DataSource = null;
                Datagrid.RowCount = 0;
                Grid_Flag = 0;
                string filter = "";

                // Undoes the lockout set by _cmd_1_Click, so the form and the MDI parent's strips
                // become usable again only once OK is pressed.
                fraMain.Enabled = true;
                // If MdiParent is not an MDIMain, the cast throws. If it is null, the next line
                // throws. Either way control goes to the catch and the lines after it are skipped.
                MDIMain mnu = (MDIMain)MdiParent;
                mnu.toolStrip.Enabled = true;
                mnu.toolStrip1.Enabled = true;
                mnu.menuStrip.Enabled = true;

            }
            catch (Exception exc)
            {
                // The string arguments label the failing handler and file for Fun.RaiseError. The
                // exception does not propagate further.
                Fun.RaiseError(exc, "btn_ok", "frmSch1New13.cs");
            }
        }


        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, so the context menu appears where the
            // mouse is, wherever the grid sits.
            if (e.Button == MouseButtons.Right)
                Strip.Show(Cursor.Position);
        }

        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is turned into a Tab keystroke, so pressing Enter in the grid
            // moves on as Tab does.
            if (e.KeyChar == 13)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Opens the grid panel for rsBtn1, fills it from that table and locks the rest of the UI
        /// until btnOk_Click_1 runs.
        /// </summary>
        private void _cmd_1_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {

                Panel.BringToFront();
                // The panel is put back at the same spot on every opening, so any earlier drag
                // position is discarded.
                Panel.Top = 120;
                Panel.Left = 320;
                // Places the grid 4 pixels below the heading label.
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Tax Paid on Purchase from registered dealer";
                // The four sch1_5a values are saved only when Flag_Btn1 is still 0. Clicking the
                // button again before OK therefore keeps the values from the first opening.
                if (Flag_Btn1 == 0) { saved5apr = sch1_5a_pr.Text; saved5atr = sch1_5a_tr.Text; saved5apa = sch1_5a_pa.Text; saved5ata = sch1_5a_ta.Text; }
                Flag_Btn1 = 1;

                // SetDatagrid runs before the rows are cleared and refilled.
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn1.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = Convert.ToDouble(rsBtn1.Rows[i]["Rate"].ToString());
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn1.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn1.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn1.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn1.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn1.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn1.Rows[i]["Gross"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn1.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn1.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn1.Rows[i]["Diff"].ToString();
                    }
                }
                else
                {
                    // With an empty table, one blank row is added so the user has somewhere to
                    // type.
                    Datagrid.Rows.Add();
                }
                MDIMain mnu = (MDIMain)MdiParent;
                // Disabling the MDI parent's strips and fraMain leaves only Panel usable;
                // btnOk_Click_1 reverses this.
                mnu.toolStrip.Enabled = false;
                mnu.toolStrip1.Enabled = false;
                mnu.menuStrip.Enabled = false;
                fraMain.Enabled = false;
                // Panel is made visible last, and btnOk_Click_1 copies grid rows only while Panel
                // is visible.
                Panel.Visible = true;

            }
            catch (Exception exc)
            {
                Fun.RaiseError(exc, "cmd_1_click", "frmSch1New13.cs");
            }

        }

        private void frmSch1New_Activated(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Shows the wait cursor while the parent's toolbar is set up, and restores the default
            // cursor afterwards.
            Cursor.Current = Cursors.WaitCursor;
            MDIMain frmMainObj = (MDIMain)MdiParent;

            // An empty MDIMain.flgpart1new13 calls ToolBarFrmLoad and "Display" calls
            // ToolBarBrowse. Any other value leaves the toolbar unchanged.
            if (MDIMain.flgpart1new13 == "")
            {
                frmMainObj.ToolBarFrmLoad();
            }
            else if (MDIMain.flgpart1new13 == "Display")
            {
                frmMainObj.ToolBarBrowse();
            }
            Cursor.Current = Cursors.Default;
        }

		private void frmSch1New_MouseMove(object sender, MouseEventArgs e)
		{
            // The panel moves by the cursor's offset since mouse-down. For example, pressing at
            // (500,300) with Panel at (320,120) and moving to (530,310) gives an offset of
            // (30,10), so Panel goes to (350,130).
            if (dragging)
            {

                // Get the difference between the two points
                Point diff = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));

                // Move the panel to the new location
                Panel.Location = Point.Add(dragFormPoint, new Size(diff));
            }
		}

        private void frmSch1New_MouseDown(object sender, MouseEventArgs e)
		{
            // Set point to clicked position
            dragging = true;
            // Both start points are recorded at press time, because every move is measured from
            // them rather than from the previous move.
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;

		}

		/// <summary>
		/// Clearing dragging stops later MouseMove events from moving the panel.
		/// </summary>
		private void frmSch1New_MouseUp(object sender, MouseEventArgs e)
		{
            // Make sure that the panel is released
            dragging = false;
		}
        #endregion

        #region 2014-2015
        private void sch1_5a_pr_TextChanged(object sender, EventArgs e)
        {
            // Each sch1_5 handler passes its own text box to dbtxt_Change; none of them computes
            // anything itself.
            dbtxt_Change(sch1_5a_pr);
        }

        private void sch1_5b_1pr_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_1pr);
        }

        private void sch1_5b_2pr_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_2pr);
        }

        private void sch1_5b_2pa_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_2pa);
        }

        private void sch1_5b_1pa_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_1pa);
        }
        
        private void sch1_5a_pa_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5a_pa);
        }

        private void sch1_5b_2diff_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_2diff);
        }

        private void sch1_5b_1diff_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5b_1diff);
        }

        private void sch1_5a_diff_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5a_diff);
        }

        private void sch1_5c_pr_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5c_pr);
        }

        private void sch1_5e_pr_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5e_pr);
        }

        private void sch1_5c_pa_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5c_pa);
        }

        private void sch1_5e_pa_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5e_pa);
        }

        private void sch1_5e_diff_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5e_diff);
        }

        private void sch1_5c_diff_TextChanged(object sender, EventArgs e)
        {
            dbtxt_Change(sch1_5c_diff);
        }

        #endregion

        private void sch1_6b_a1_r_TextChanged(object sender, EventArgs e)
        {
            // CheckValidation runs before dbtxt_Change, and both run before the difference is
            // recomputed. The difference is the "a" box minus the "r" box: if Fun.setValue gives
            // 1500 and 1200, sch1_6b_a1_diff reads "300".
            CheckValidation(sch1_6b_a1_r);
            dbtxt_Change(sch1_6b_a1_r);
            sch1_6b_a1_diff.Text = (Fun.setValue(sch1_6b_a1_a.Text) - Fun.setValue(sch1_6b_a1_r.Text)).ToString();
        }

        private void sch1_6b_a1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_a1_a);
            dbtxt_Change(sch1_6b_a1_a);
            // The "a" and "r" handlers both recompute the same difference, so it follows an edit
            // to either box.
            sch1_6b_a1_diff.Text = (Fun.setValue(sch1_6b_a1_a.Text) - Fun.setValue(sch1_6b_a1_r.Text)).ToString();
        }

        private void sch1_6b_h1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h1_r);
            dbtxt_Change(sch1_6b_h1_r);
            // The h1, h2 and h3 pairs follow the same pattern, each writing only to its own diff
            // box.
            sch1_6b_h1_diff.Text = (Fun.setValue(sch1_6b_h1_a.Text) - Fun.setValue(sch1_6b_h1_r.Text)).ToString();
        }

        private void sch1_6b_h1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h1_a);
            dbtxt_Change(sch1_6b_h1_a);
            sch1_6b_h1_diff.Text = (Fun.setValue(sch1_6b_h1_a.Text) - Fun.setValue(sch1_6b_h1_r.Text)).ToString();
        }

        private void sch1_6b_h2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h2_r);
            dbtxt_Change(sch1_6b_h2_r);
            sch1_6b_h2_diff.Text = (Fun.setValue(sch1_6b_h2_a.Text) - Fun.setValue(sch1_6b_h2_r.Text)).ToString();
        }

        private void sch1_6b_h2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h2_a);
            dbtxt_Change(sch1_6b_h2_a);
            sch1_6b_h2_diff.Text = (Fun.setValue(sch1_6b_h2_a.Text) - Fun.setValue(sch1_6b_h2_r.Text)).ToString();
        }

        private void sch1_6b_h3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h3_r);
            dbtxt_Change(sch1_6b_h3_r);
            sch1_6b_h3_diff.Text = (Fun.setValue(sch1_6b_h3_a.Text) - Fun.setValue(sch1_6b_h3_r.Text)).ToString();
        }

        private void sch1_6b_h3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h3_a);
            dbtxt_Change(sch1_6b_h3_a);
            sch1_6b_h3_diff.Text = (Fun.setValue(sch1_6b_h3_a.Text) - Fun.setValue(sch1_6b_h3_r.Text)).ToString();
        }

        private void sch1_3n_diff_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void otherDeduction_diff1_TextChanged(object sender, EventArgs e)
        {

        }

        private void _Label7_120_Click(object sender, EventArgs e)
        {

        }

        private void _Shape2_5_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call. base.Dispose runs
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
