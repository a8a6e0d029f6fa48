/*
 * Lets the user edit one of three in-memory tables (rsAdditionalPlaces, rsOtherPlaces or rsBank)
 * in a shared panel with one grid, and routes the form's smaller events. A _cmd button sets its
 * Flag_ field, copies that table into Datagrid, shows Panel, and disables fraMain and the parent's
 * toolbars and menu. btnOk_Click then rebuilds the flagged table from the grid's non-empty rows,
 * while btnCancel_Click leaves the tables untouched. Both reset the three flags and re-enable the
 * disabled controls. The remaining handlers pair up combo boxes, validate text boxes, drag Panel,
 * choose the toolbar when the form is activated, and open the activity code form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmPart2 : Form, Itest
    {
        /// <summary>
        /// btnOk_Click later checks the flag set here to decide which table gets the grid rows. The
        /// grid is cleared before it is filled, so Rows[Count] addresses the row just added. For
        /// example, with 2 table rows, grid rows 0 and 1 get table rows 0 and 1.
        /// </summary>
        private void _cmd_0_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            // Puts the grid just under the heading with a 4 pixel gap. For example, a heading 23
            // pixels high gives Top = 27.
            Datagrid.Top = lblHeding.Height + 4;
            this.lblHeding.Text = "Additional Places of Business";
            Flag_AdditionalPlace = 1;
            SetDatagrid();
            Datagrid.Rows.Clear();

            if (rsAdditionalPlaces.Rows.Count > 0)
            {
                for (int Count = 0; Count < rsAdditionalPlaces.Rows.Count; Count++)
                {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[Count].Cells["ADDITIONALPLACES"].Value = rsAdditionalPlaces.Rows[Count]["AdditionalPlaces"].ToString();
                    Datagrid.Rows[Count].Cells["BUILDINGNAME"].Value = rsAdditionalPlaces.Rows[Count]["buildingname"].ToString();
                    Datagrid.Rows[Count].Cells["STREET"].Value = rsAdditionalPlaces.Rows[Count]["street"].ToString();
                    Datagrid.Rows[Count].Cells["CITY"].Value = rsAdditionalPlaces.Rows[Count]["city"].ToString();
                    Datagrid.Rows[Count].Cells["PINCODE"].Value = rsAdditionalPlaces.Rows[Count]["pincode"].ToString();
                    Datagrid.Rows[Count].Cells["DISTRICT"].Value = rsAdditionalPlaces.Rows[Count]["district"].ToString();
                }
            }
            else
            {
                // An empty table still shows one blank row, so there is a row to type into.
                Datagrid.Rows.Add();
            }

            Panel.Visible = true;
            // Turning off fraMain, both toolbars and the menu keeps the rest of the UI out of
            // reach until OK or Cancel turns them back on.
            MDIMain MDI = (MDIMain)this.MdiParent;
            MDI.toolStrip.Enabled = false;
            MDI.toolStrip1.Enabled = false;
            MDI.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }

        /// <summary>
        /// Adds a grid row only when the first cell of the current last row holds a value. For
        /// example, with 3 rows it checks row 2, cell 0. With no rows, LastRow is -1 and the
        /// indexer throws; the catch below shows that message. Each flag gets its own independent
        /// if, so the result depends on which flags are 1.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int LastRow = Datagrid.RowCount - 1;
                if (Flag_AdditionalPlace == 1)
                {
                    if (Datagrid.Rows[LastRow].Cells[0].Value == null)
                        MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        Datagrid.Rows.Add();
                }
                if (Flag_OtherPlaces == 1)
                {
                    if (Datagrid.Rows[LastRow].Cells[0].Value == null)
                        MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        Datagrid.Rows.Add();
                }
                if (Flag_Bank == 1)
                {
                    if (Datagrid.Rows[LastRow].Cells[0].Value == null)
                        MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        Datagrid.Rows.Add();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
        }

        /// <summary>
        /// Runs only when the user answers Yes. The grid is emptied without copying anything back,
        /// so the tables keep the rows they had when the panel opened.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Panel.Visible = false;
                Flag_AdditionalPlace = 0;
                Flag_OtherPlaces = 0;
                Flag_Bank = 0;
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain M = (MDIMain)MdiParent;
                M.toolStrip.Enabled = true;
                M.toolStrip1.Enabled = true;
                M.menuStrip.Enabled = true;
            }
        }

        /// <summary>
        /// Only the table whose flag is 1 is rewritten from the grid. Afterwards the flags are
        /// reset, the panel is hidden and the main controls are re-enabled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Flag_AdditionalPlace == 1)
            {
                // Clearing first means the table is replaced by the grid's contents, not merged
                // with them. Deleted grid rows are therefore gone from the table too.
                rsAdditionalPlaces.Clear();

                // Despite its name, Blank becomes 1 when any cell in the row holds a value. A row
                // whose cells are all null is skipped.
                int Blank = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    Blank = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        // The Panel.Visible test is part of the condition, so while the panel is
                        // hidden no row counts as filled.
                        if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            Blank = 1;
                    }
                    if (Blank == 1)
                    {
                        DataRow drow = rsAdditionalPlaces.NewRow();
                        // Convert.ToString turns a null cell into an empty string. A row with only
                        // CITY typed is therefore stored with empty strings in its other columns.
                        drow["AdditionalPlaces"] = Convert.ToString(Datagrid.Rows[i].Cells["ADDITIONALPLACES"].Value);
                        drow["buildingname"] = Convert.ToString(Datagrid.Rows[i].Cells["BUILDINGNAME"].Value);
                        drow["street"] = Convert.ToString(Datagrid.Rows[i].Cells["STREET"].Value);
                        drow["city"] = Convert.ToString(Datagrid.Rows[i].Cells["CITY"].Value);
                        drow["pincode"] = Convert.ToString(Datagrid.Rows[i].Cells["PINCODE"].Value);
                        drow["district"] = Convert.ToString(Datagrid.Rows[i].Cells["DISTRICT"].Value);
                        rsAdditionalPlaces.Rows.Add(drow);
                    }
                }
            }
            if (Flag_OtherPlaces == 1)
            {
                // Same rebuild as above, but for divisions. RCNO replaces the ADDITIONALPLACES
                // column.
                rsOtherPlaces.Clear();

                int Blank = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    Blank = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            Blank = 1;
                    }
                    if (Blank == 1)
                    {
                        System.Data.DataRow drow = rsOtherPlaces.NewRow();
                        // The loader reads this column as "RCNo". DataTable column lookup by name
                        // falls back to a case-insensitive match, so both spellings reach the same
                        // column when only one such column exists.
                        drow["RCNO"] = Convert.ToString(Datagrid.Rows[i].Cells["RCNO"].Value);
                        drow["buildingname"] = Convert.ToString(Datagrid.Rows[i].Cells["BUILDINGNAME"].Value);
                        drow["street"] = Convert.ToString(Datagrid.Rows[i].Cells["STREET"].Value);
                        drow["city"] = Convert.ToString(Datagrid.Rows[i].Cells["CITY"].Value);
                        drow["pincode"] = Convert.ToString(Datagrid.Rows[i].Cells["PINCODE"].Value);
                        drow["district"] = Convert.ToString(Datagrid.Rows[i].Cells["DISTRICT"].Value);
                        rsOtherPlaces.Rows.Add(drow);
                    }
                }
            }
            if (Flag_Bank == 1)
            {
                // Bank rows carry three columns. Their names are spelled in different cases here
                // and in _cmd_2_Click.
                rsBank.Clear();

                int Blank = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    Blank = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                            Blank = 1;
                    }
                    if (Blank == 1)
                    {
                        System.Data.DataRow drow = rsBank.NewRow();
                        drow["BANKNAME"] = Convert.ToString(Datagrid.Rows[i].Cells["BankName"].Value);
                        drow["Branch"] = Convert.ToString(Datagrid.Rows[i].Cells["Branch"].Value);
                        drow["ACCOUNTNO"] = Convert.ToString(Datagrid.Rows[i].Cells["AccountNo"].Value);
                        rsBank.Rows.Add(drow);
                    }
                }
            }
            Flag_AdditionalPlace = 0;
            Flag_OtherPlaces = 0;
            Flag_Bank = 0;
            Panel.Visible = false;
            // Fun.Check_require receives the whole form once the tables have been written and the
            // panel hidden.
            Fun.Check_require(this);
            // DataSource is cleared before RowCount is set, because setting RowCount on a
            // data-bound DataGridView throws InvalidOperationException.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            fraMain.Enabled = true;
            MDIMain M = (MDIMain)MdiParent;
            M.toolStrip.Enabled = true;
            M.toolStrip1.Enabled = true;
            M.menuStrip.Enabled = true;
        }

        /// <summary>
        /// Only a right button press opens Strip, at the pointer's screen position.
        /// </summary>
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Strip.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Enter (character 13) is sent on as Tab, so pressing Enter moves on like Tab instead of
        /// doing its default action in the grid.
        /// </summary>
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same flow as _cmd_0_Click, for divisions with separate books. Unlike that handler, it is
        /// wrapped in try/catch and reaches the parent through Program.MDI instead of casting
        /// MdiParent.
        /// </summary>
        private void _cmd_1_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Datagrid.Top = lblHeding.Height + 4;
                this.lblHeding.Text = "Divisions or units under same constitution for which separate books of A/C are maintained";
                Flag_OtherPlaces = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsOtherPlaces.Rows.Count > 0)
                {
                    for (int Count = 0; Count < rsOtherPlaces.Rows.Count; Count++)
                    {
                        Datagrid.Rows.Add();
                        // The grid cell is RCNO, while the table column is read as "RCNo".
                        Datagrid.Rows[Count].Cells["RCNO"].Value = rsOtherPlaces.Rows[Count]["RCNo"].ToString();
                        Datagrid.Rows[Count].Cells["BUILDINGNAME"].Value = rsOtherPlaces.Rows[Count]["buildingname"].ToString();
                        Datagrid.Rows[Count].Cells["STREET"].Value = rsOtherPlaces.Rows[Count]["street"].ToString();
                        Datagrid.Rows[Count].Cells["CITY"].Value = rsOtherPlaces.Rows[Count]["city"].ToString();
                        Datagrid.Rows[Count].Cells["PINCODE"].Value = rsOtherPlaces.Rows[Count]["pincode"].ToString();
                        Datagrid.Rows[Count].Cells["DISTRICT"].Value = rsOtherPlaces.Rows[Count]["district"].ToString();
                    }
                }
                else
                    Datagrid.Rows.Add();
                Panel.Visible = true;
                Program.MDI.toolStrip.Enabled = false;
                Program.MDI.toolStrip1.Enabled = false;
                Program.MDI.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow for bank details, filling three cells per row.
        /// </summary>
        private void _cmd_2_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Datagrid.Top = lblHeding.Height + 4;
                this.lblHeding.Text = "Bank Details";
                Flag_Bank = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();

                if (rsBank.Rows.Count > 0)
                {
                    for (int Count = 0; Count < rsBank.Rows.Count; Count++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[Count].Cells["BANKNAME"].Value = rsBank.Rows[Count]["BankName"].ToString();
                        Datagrid.Rows[Count].Cells["BRANCH"].Value = rsBank.Rows[Count]["Branch"].ToString();
                        Datagrid.Rows[Count].Cells["ACCOUNTNO"].Value = rsBank.Rows[Count]["AccountNo"].ToString();

                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }

                Panel.Visible = true;
                MDIMain MDI = (MDIMain)this.MdiParent;
                MDI.toolStrip.Enabled = false;
                MDI.toolStrip1.Enabled = false;
                MDI.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Picks the parent's toolbar from the form state. If fraMain is enabled, ToolBarAdd is
        /// used. Otherwise, with BrowseFlag 0 or 1: iClose true or BrowseFlag 0 leads to
        /// ToolBarBrowse when FindFlag is 1, else to ToolBarFrmLoad. iClose false with BrowseFlag 1
        /// leads to ToolBarBrowse. Any other BrowseFlag value changes nothing. For example, fraMain
        /// disabled, BrowseFlag 1, iClose false gives ToolBarBrowse.
        /// </summary>
        private void frmPart2_Activated(object sender, EventArgs e)
        {
            if (fraMain.Enabled == true)
            {
                Program.MDI.ToolBarAdd();
            }
            else if (fraMain.Enabled == false && (Fun.BrowseFlag == 1 || Fun.BrowseFlag == 0))
            {
                if (frmBrowse.iClose == true || Fun.BrowseFlag == 0)
                {
                    if (Fun.FindFlag == 1)
                    {
                        MDIMain MDI = (MDIMain)this.MdiParent;
                        MDI.ToolBarBrowse();
                    }

                    else
                    {
                        MDIMain MDI = (MDIMain)this.MdiParent;
                        MDI.ToolBarFrmLoad();
                        // Resetting iClose means a later activation with BrowseFlag 1 takes the
                        // ToolBarBrowse branch instead of this one.
                        frmBrowse.iClose = false;
                    }
                }
                else if (frmBrowse.iClose == false && Fun.BrowseFlag == 1)
                {
                    MDIMain MDI = (MDIMain)this.MdiParent;
                    MDI.ToolBarBrowse();
                }
            }
        }

        /// <summary>
        /// Six combo pairs are linked both ways. A change in a "d" combo passes its text to
        /// comboChange with the partner combo, and a change in the plain combo uses comboChange1
        /// with its "d" partner.
        /// </summary>
        private void part2_3_1d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_1, part2_3_1d.Text.ToString());
        }
        private void part2_3_2d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_2, part2_3_2d.Text.ToString());
        }
        private void part2_3_3d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_3, part2_3_3d.Text.ToString());
        }
        private void part2_3_4d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_4, part2_3_4d.Text.ToString());
        }
        private void part2_3_5d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_5, part2_3_5d.Text.ToString());
        }
        private void part2_3_6d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_6, part2_3_6d.Text.ToString());
        }

        private void part2_3_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_1d, part2_3_1.Text.ToString());
        }
        private void part2_3_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_2d, part2_3_2.Text.ToString());
        }
        private void part2_3_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_3d, part2_3_3.Text.ToString());
        }
        private void part2_3_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_4d, part2_3_4.Text.ToString());
        }
        private void part2_3_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_5d, part2_3_5.Text.ToString());
        }
        private void part2_3_6_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_6d, part2_3_6.Text.ToString());
        }
        /// <summary>
        /// Each "to" and "t" text box runs CheckValidation on itself at every text change,
        /// including each keystroke.
        /// </summary>
        private void part2_3_1to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_1to);
        }
        private void part2_3_2to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_2to);
        }
        private void part2_3_3to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_3to);
        }
        private void part2_3_4to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_4to);
        }
        private void part2_3_5to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_5to);
        }
        private void part2_3_6to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_6to);
        }
        private void part2_3_1t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_1t);
        }
        private void part2_3_2t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_2t);
        }
        private void part2_3_3t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_3t);
        }
        private void part2_3_4t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_4t);
        }
        private void part2_3_5t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_5t);
        }
        private void part2_3_6t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_6t);
        }
        /// <summary>
        /// While dragging, Panel moves by the same amount the cursor has moved since the mouse went
        /// down. For example, the cursor starts at (100,100) with Panel at (50,40) and moves to
        /// (130,110). The difference is (30,10), so Panel goes to (80,50). Screen coordinates are
        /// used for both points, so the offset does not depend on which control reports the move.
        /// </summary>
        private void frmPart2_MouseMove(object sender, MouseEventArgs e)
        {

            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }
        /// <summary>
        /// Records the starting cursor and panel positions that frmPart2_MouseMove measures
        /// against.
        /// </summary>
        private void frmPart2_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }
        private void frmPart2_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Opens a new frmActivityCode as a child of the same MDI parent, then switches the
        /// parent's toolbar with ToolBarActivityCodeOld.
        /// </summary>
        private void Command1_Click(System.Object sender, System.EventArgs e)
        {
            frmActivityCode FACT = new frmActivityCode();
            FACT.MdiParent = this.MdiParent;
            FACT.Show();
            Program.MDI.ToolBarActivityCodeOld();
        }
    }
}
