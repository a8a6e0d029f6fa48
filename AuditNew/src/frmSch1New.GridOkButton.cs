/*
 * Runs a pop-up grid panel where itemised rows are entered for a schedule line, and handles a few
 * small form events. _cmd_1_Click sets Flag_Btn1, loads rsBtn1 into Datagrid, disables fraMain and
 * the MDI parent's toolbars and menu, and shows Panel. btnOk_Click_1 then copies the grid back
 * into rsBtn0 or rsBtn1, according to whichever flag is set, and undoes all of that lockout. The
 * shared flags, recordsets and Panel state tie the two handlers together, so OK has to follow an
 * opening click. The remaining handlers drag Panel, turn Enter into Tab, show a context menu, pick
 * the toolbar mode on activation and pass textbox changes to dbtxt_Change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1New : Form, Itest
    {
        /// <summary>
        /// Saves the grid into the recordset for each panel button whose flag is 1, then closes the
        /// panel and re-enables the form, toolbars and menu. Any exception skips the remaining
        /// steps and goes to Fun.RaiseError, so the form can stay locked with the panel open.
        /// </summary>
        private void btnOk_Click_1(object sender, EventArgs e)
        {

            try
            {
                //if function was called from panel button-0
                if (Flag_Btn0 == 1)
                {
                    // The recordset is emptied first, so after OK it holds only the rows currently
                    // in the grid.
                    rsBtn0.Clear();
                    int Blank = 0;
                    for (int r = 0; r < Datagrid.Rows.Count; r++)
                    {
                        // Blank is reset for each row and becomes 1 when any cell in that row is
                        // non-null. Because the test also requires Panel.Visible, a hidden panel
                        // copies no rows and leaves rsBtn0 empty.
                        Blank = 0;
                        for (int c = 0; c < Datagrid.Columns.Count; c++)
                        {

                            if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
                            {
                                Blank = 1;
                            }

                        }
                        if (Blank == 1)
                        {
                            DataRow row = rsBtn0.NewRow();
                            row["description"] = Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
                            // Each empty cell is written back to the grid as "0" before it is
                            // copied. For example, a row with only DESCRIPTION filled is stored
                            // with Rate "0", Tax "0" and so on, and the grid shows those zeros
                            // too.
                            if (Datagrid.Rows[r].Cells["GROSS"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[r].Cells["GROSS"].Value);

                            if (Datagrid.Rows[r].Cells["Rate"].Value == null) Datagrid.Rows[r].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[r].Cells["Rate"].Value);

                            if (Datagrid.Rows[r].Cells["Taxable"].Value == null) Datagrid.Rows[r].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[r].Cells["Taxable"].Value);

                            if (Datagrid.Rows[r].Cells["qty"].Value == null) Datagrid.Rows[r].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[r].Cells["qty"].Value);

                            if (Datagrid.Rows[r].Cells["Tax"].Value == null) Datagrid.Rows[r].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[r].Cells["Tax"].Value);

                            if (Datagrid.Rows[r].Cells["SetOff"].Value == null) Datagrid.Rows[r].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[r].Cells["SetOff"].Value);

                            if (Datagrid.Rows[r].Cells["Taxable1"].Value == null) Datagrid.Rows[r].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[r].Cells["Taxable1"].Value);

                            // row["Gross"] is assigned a second time here from the same cell,
                            // after the first assignment above.
                            if (Datagrid.Rows[r].Cells["Gross"].Value == null) Datagrid.Rows[r].Cells["GROSS"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[r].Cells["Gross"].Value);

                            if (Datagrid.Rows[r].Cells["Tax1"].Value == null) Datagrid.Rows[r].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[r].Cells["Tax1"].Value);

                            if (Datagrid.Rows[r].Cells["SetOff1"].Value == null) Datagrid.Rows[r].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[r].Cells["SetOff1"].Value);

                            if (Datagrid.Rows[r].Cells["Diff"].Value == null) Datagrid.Rows[r].Cells["Diff"].Value = "0";
                            row["Diff"] = Convert.ToString(Datagrid.Rows[r].Cells["Diff"].Value);

                            rsBtn0.Rows.Add(row);
                        }
                    }


                }

                //if function was called from panel button-1
                if (Flag_Btn1 == 1)
                {
                    // Same copy as the button-0 branch, but into rsBtn1. Gross is handled once
                    // here, alongside the other columns.
                    rsBtn1.Clear();
                    int Blank = 0;
                    for (int r = 0; r < Datagrid.Rows.Count; r++)
                    {
                        Blank = 0;
                        for (int c = 0; c < Datagrid.Columns.Count; c++)
                        {
                            // As in the button-0 branch, a row counts only if at least one cell is
                            // non-null while Panel is visible.
                            if (Datagrid.Rows[r].Cells[c].Value != null && Panel.Visible == true)
                            {
                                Blank = 1;
                            }
                        }
                        if (Blank == 1)
                        {
                            DataRow row = rsBtn1.NewRow();
                            row["description"] = Convert.ToString(Datagrid.Rows[r].Cells["DESCRIPTION"].Value);
                            if (Datagrid.Rows[r].Cells["Rate"].Value == null) Datagrid.Rows[r].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[r].Cells["Rate"].Value);

                            if (Datagrid.Rows[r].Cells["Taxable"].Value == null) Datagrid.Rows[r].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[r].Cells["Taxable"].Value);

                            if (Datagrid.Rows[r].Cells["qty"].Value == null) Datagrid.Rows[r].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[r].Cells["qty"].Value);

                            if (Datagrid.Rows[r].Cells["Tax"].Value == null) Datagrid.Rows[r].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[r].Cells["Tax"].Value);

                            if (Datagrid.Rows[r].Cells["SetOff"].Value == null) Datagrid.Rows[r].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[r].Cells["SetOff"].Value);

                            if (Datagrid.Rows[r].Cells["Taxable1"].Value == null) Datagrid.Rows[r].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[r].Cells["Taxable1"].Value);

                            if (Datagrid.Rows[r].Cells["Gross"].Value == null) Datagrid.Rows[r].Cells["Gross"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[r].Cells["Gross"].Value);

                            if (Datagrid.Rows[r].Cells["Tax1"].Value == null) Datagrid.Rows[r].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[r].Cells["Tax1"].Value);

                            if (Datagrid.Rows[r].Cells["SetOff1"].Value == null) Datagrid.Rows[r].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[r].Cells["SetOff1"].Value);

                            if (Datagrid.Rows[r].Cells["Diff"].Value == null) Datagrid.Rows[r].Cells["Diff"].Value = "0";
                            row["Diff"] = Convert.ToString(Datagrid.Rows[r].Cells["Diff"].Value);

                            rsBtn1.Rows.Add(row);
                        }
                    }


                }

                //button Value is changed to zeros
                Flag_Btn0 = 0;
                // Clearing both flags means a later OK copies nothing until a panel button sets a
                // flag again.
                Flag_Btn1 = 0;
                Panel.Visible = false;
                Fun.Check_require(this);
                // DataSource is detached before RowCount is set to 0, so the grid is left with no
                // rows until the next opening click reloads it.
                Datagrid.DataSource = null;
                Datagrid.RowCount = 0;
                Grid_Flag = 0;
                //fraMain is enabled 
                fraMain.Enabled = true;
                //MdiParent is accessed and toolbars and menu bar are enabled
                MDIMain MdiTemp = (MDIMain)MdiParent;
                // MdiParent is cast to MDIMain. If the form is not hosted in an MDIMain, this
                // fails and the catch handles it.
                MdiTemp.toolStrip.Enabled = true;
                MdiTemp.toolStrip1.Enabled = true;
                MdiTemp.menuStrip.Enabled = true;
            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "btnOK", "frmSch1New.cs");
                return;
            }
        }
        /// <summary>
        /// A right-click shows Strip at Control.MousePosition, which is in screen coordinates.
        /// </summary>
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                Strip.Show(Control.MousePosition);

        }
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key, seen as '\r' in KeyPress, is replaced by a Tab keystroke so the focus
            // moves to the next cell.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Opens the panel for button-1 and loads its saved rows. btnOk_Click_1 reverses the
        /// locking done at the end of this method.
        /// </summary>
        private void _cmd_1_Click(object sender, EventArgs e)
        {
            try
            {
                //Datagrid panel location is set
                Panel.BringToFront();
                // Panel is placed at a fixed position, and the grid sits just below the heading
                // label.
                Panel.Top = 120;
                Panel.Left = 320;
                Datagrid.Top = lblHeding.Height + 4;
                //Panel heading is assigned
                lblHeding.Text = "Tax Paid on Purchase from registered dealer";
                // The four sch1_5a values are snapshotted only when Flag_Btn1 is 0. Clicking again
                // while the panel is still flagged keeps the first snapshot.
                if (Flag_Btn1 == 0) { saved5apr = sch1_5a_pr.Text; saved5atr = sch1_5a_tr.Text; saved5apa = sch1_5a_pa.Text; saved5ata = sch1_5a_ta.Text; }
                //Panel button-1 value is assigned
                Flag_Btn1 = 1;
                //SetDatagrid function is called
                SetDatagrid();
                //Every row of the datagrid is clear
                Datagrid.Rows.Clear();

                //if record set has any row
                if (rsBtn1.Rows.Count > 0)
                {
                    // The grid was cleared just before, so row index r in the grid matches row r
                    // of rsBtn1. The grid addresses columns in upper case, such as "RATE", while
                    // the recordset uses its own names, such as "Rate".
                    for (int r = 0; r < rsBtn1.Rows.Count; r++)
                    {
                        //a row is added to the datagrid
                        Datagrid.Rows.Add();
                        //Below data is added from record set to datagrid
                        Datagrid.Rows[r].Cells["DESCRIPTION"].Value = rsBtn1.Rows[r]["description"].ToString();
                        Datagrid.Rows[r].Cells["RATE"].Value = rsBtn1.Rows[r]["Rate"].ToString();
                        Datagrid.Rows[r].Cells["TAXABLE"].Value = rsBtn1.Rows[r]["Taxable"].ToString();
                        Datagrid.Rows[r].Cells["QTY"].Value = rsBtn1.Rows[r]["qty"].ToString();
                        Datagrid.Rows[r].Cells["TAX"].Value = rsBtn1.Rows[r]["Tax"].ToString();
                        Datagrid.Rows[r].Cells["SETOFF"].Value = rsBtn1.Rows[r]["SetOff"].ToString();
                        Datagrid.Rows[r].Cells["TAXABLE1"].Value = rsBtn1.Rows[r]["Taxable1"].ToString();
                        Datagrid.Rows[r].Cells["GROSS"].Value = rsBtn1.Rows[r]["Gross"].ToString();
                        Datagrid.Rows[r].Cells["TAX1"].Value = rsBtn1.Rows[r]["Tax1"].ToString();
                        Datagrid.Rows[r].Cells["SETOFF1"].Value = rsBtn1.Rows[r]["SetOff1"].ToString();
                        Datagrid.Rows[r].Cells["DIFF"].Value = rsBtn1.Rows[r]["Diff"].ToString();
                    }
                }
                else
                {
                    // With no saved rows, one empty row is added so there is a row to type into.
                    Datagrid.Rows.Add();
                }

                //Datagrid panel is visible and gropBox frmMain and toolbars and menu bar are disabled
                MDIMain MdiTemp = (MDIMain)MdiParent;
                // The toolbars, menu and fraMain are disabled while the panel is open, which keeps
                // input on the grid until OK.
                MdiTemp.toolStrip.Enabled = false;
                MdiTemp.toolStrip1.Enabled = false;
                MdiTemp.menuStrip.Enabled = false;
                fraMain.Enabled = false;
                Panel.Visible = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_1", "frmSch1New.cs");
                return;
            }
        }
        /// <summary>
        /// Sets the MDI toolbar mode from MDIMain.flgpart1new each time the form is activated. ""
        /// selects ToolBarFrmLoad, "Display" selects ToolBarBrowse, and any other value leaves the
        /// toolbar as it is.
        /// </summary>
        private void frmSch1New_Activated(object sender, EventArgs e)
        {
            // The wait cursor is shown only for the duration of the toolbar switch.
            Cursor.Current = Cursors.WaitCursor;
            MDIMain MdiTemp = (MDIMain)MdiParent;

            if (MDIMain.flgpart1new == "")
            {
                MdiTemp.ToolBarFrmLoad();
            }
            else if (MDIMain.flgpart1new == "Display")
            {
                MdiTemp.ToolBarBrowse();
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Moves Panel by the cursor's offset since the mouse went down. For example, a press at
        /// (500,300) with Panel at (320,120), followed by a move to (530,310), gives dif (30,10)
        /// and places Panel at (350,130).
        /// </summary>
        private void frmSch1New_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }
        private void frmSch1New_MouseDown(object sender, MouseEventArgs e)
        {
            // Both the cursor position and Panel's location are recorded at the press, because
            // MouseMove measures its offset from these two points.
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }
        private void frmSch1New_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag stops MouseMove from repositioning Panel.
            dragging = false;
        }

        /// <summary>
        /// Each TextChanged handler from here down passes its own textbox to dbtxt_Change. A new
        /// field of this kind needs a matching handler of the same form.
        /// </summary>
        private void sch1_5a_pr_TextChanged(object sender, EventArgs e)
        {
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
    }
}
