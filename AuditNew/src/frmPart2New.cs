/*
 * Edits three lists attached to an audit record in one shared DataGridView on a floating Panel:
 * divisions or units with separate books, additional places of business, and bank accounts. A
 * click handler sets one of the Flag_ mode fields and calls SetDatagrid to build that mode's
 * columns. It then copies the matching DataTable into the grid and disables the main frame and the
 * MDI parent's toolbars and menu, so only the panel can be used. btnOk writes the non-blank grid
 * rows back into that DataTable, and btnCancel discards the grid. SaveGrid later inserts every row
 * of the three DataTables into the database, and CheckBlankData checks required header fields,
 * including at least one stored bank row. Function keys in text boxes open lookup dialogs through
 * ShowList, which hand values back through static fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmPart2New : Form ,Interfaces.Itest
    {
        /// <summary>
        /// Builds the grid columns for whichever mode flag is 1. Each block clears the columns
        /// first, so if more than one flag were 1 the last matching block (bank) would decide the
        /// layout. If no flag is 1 the columns are left as they were. The column Name values are
        /// the keys that btnOk and the click handlers use to read and write cells, so renaming a
        /// column means changing those lookups as well.
        /// </summary>
        public void SetDatagrid()
        {

            // Divisions or units layout: six text columns, with RCNO first and allowing 150
            // characters.
            if (Flag_OtherPlaces == 1)
            {
                // Removes the previous mode's columns so the layouts never mix.
                Datagrid.Columns.Clear();

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.Name = "RCNO"; column2.HeaderText = "Name of the Division or unit"; column2.Width = 300; column2.MaxInputLength = 150;
                Datagrid.Columns.Add(column2);

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.Name = "BUILDINGNAME"; column3.HeaderText = "Floor And Building Name"; column3.Width = 250; column3.MaxInputLength = 255;
                Datagrid.Columns.Add(column3);


                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.Name = "STREET"; column4.HeaderText = "PlotNo,Street And Area"; column4.Width = 250; column4.MaxInputLength = 255;
                Datagrid.Columns.Add(column4);

                DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
                column5.Name = "CITY"; column5.HeaderText = "City"; column5.Width = 100; column5.MaxInputLength = 255;
                Datagrid.Columns.Add(column5);

                DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
                column6.Name = "PINCODE"; column6.HeaderText = "Pin Code"; column6.Width = 100; column6.MaxInputLength = 255;
                Datagrid.Columns.Add(column6);

                DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
                column7.Name = "DISTRICT"; column7.HeaderText = "District"; column7.Width = 100; column7.MaxInputLength = 255;
                Datagrid.Columns.Add(column7);

            }

            // Additional places layout: the same five address columns as above, but the first
            // column is ADDITIONALPLACES with a 75-character limit.
            if (Flag_AdditionalPlace == 1)
            {
                Datagrid.Columns.Clear();

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.Name = "ADDITIONALPLACES"; column1.HeaderText = " Name of Additional Places of Bussiness"; column1.Width = 300; column1.MaxInputLength = 75;
                Datagrid.Columns.Add(column1);

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.Name = "BUILDINGNAME"; column3.HeaderText = "Floor And Building Name"; column3.Width = 250; column3.MaxInputLength = 255;
                Datagrid.Columns.Add(column3);


                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.Name = "STREET"; column4.HeaderText = "PlotNo,Street And Area"; column4.Width = 250; column4.MaxInputLength = 255;
                Datagrid.Columns.Add(column4);

                DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
                column5.Name = "CITY"; column5.HeaderText = "City"; column5.Width = 100; column5.MaxInputLength = 255;
                Datagrid.Columns.Add(column5);

                DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
                column6.Name = "PINCODE"; column6.HeaderText = "Pin Code"; column6.Width = 100; column6.MaxInputLength = 255;
                Datagrid.Columns.Add(column6);

                DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
                column7.Name = "DISTRICT"; column7.HeaderText = "District"; column7.Width = 100; column7.MaxInputLength = 255;
                Datagrid.Columns.Add(column7);

            }

            // Bank layout: three columns, with the account number limited to 50 characters.
            if (Flag_Bank == 1)
            {

                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.Name = "BANKNAME"; column1.HeaderText = "Name of Bank"; column1.Width = 300; column1.MaxInputLength = 75;
                Datagrid.Columns.Add(column1);

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.Name = "BRANCH"; column2.HeaderText = "Branch"; column2.Width = 150; column2.MaxInputLength = 255;
                Datagrid.Columns.Add(column2);

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.Name = "ACCOUNTNO"; column3.HeaderText = "Account No"; column3.Width = 150; column3.MaxInputLength = 50;
                Datagrid.Columns.Add(column3);

            }
        }

        /// <summary>
        /// Writes the contents of all three DataTables to the database with one parameterized
        /// INSERT per row. Each table is handled in turn whatever mode was last edited. Values are
        /// sent as strings through ToString, so a DBNull field is stored as an empty string. If an
        /// insert throws, the exception goes to the caller and the rows already inserted stay,
        /// because no transaction wraps the loops.
        /// </summary>
        public void SaveGrid()
        {
            // Closing first means the Open call below cannot fail on a connection that was left
            // open.
            if (Con.State == ConnectionState.Open) Con.Close();
            Con.Open();

            if (rsAdditionalPlaces.Rows.Count > 0)
            {
                for (int row = 0; row < rsAdditionalPlaces.Rows.Count; row++)
                {
                    string sql = "";
                    // The field names read below must exist in rsAdditionalPlaces, or the DataRow
                    // indexer throws before the insert runs.
                    sql = "INSERT INTO additionalplaces13new(ID,AuditID,AdditionalPlaces,buildingname,street,city,pincode,district)";
                    sql += " VALUES (@ID,@AuditID,@AdditionalPlaces,@buildingname,@street,@city,";
                    sql += " @pincode,@district)";
                    Cmd = new SqlCommand(sql, Con);
                    // ID is the 1-based position of the row in its own table, so three rows under
                    // one AuditID get IDs 1, 2 and 3. The numbering starts again at 1 for each of
                    // the three tables.
                    Cmd.Parameters.AddWithValue("@ID", row + 1);
                    Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                    Cmd.Parameters.AddWithValue("@AdditionalPlaces", rsAdditionalPlaces.Rows[row]["AdditionalPlaces"].ToString());
                    Cmd.Parameters.AddWithValue("@buildingname", rsAdditionalPlaces.Rows[row]["buildingname"].ToString());
                    Cmd.Parameters.AddWithValue("@street", rsAdditionalPlaces.Rows[row]["street"].ToString());
                    Cmd.Parameters.AddWithValue("@city", rsAdditionalPlaces.Rows[row]["city"].ToString());
                    Cmd.Parameters.AddWithValue("@pincode", rsAdditionalPlaces.Rows[row]["pincode"].ToString());
                    Cmd.Parameters.AddWithValue("@district", rsAdditionalPlaces.Rows[row]["district"].ToString());
                    Cmd.ExecuteNonQuery();
                }

            }

            if (rsOtherPlaces.Rows.Count > 0)
            {
                for (int row = 0; row < rsOtherPlaces.Rows.Count; row++)
                {

                    string sql = "";
                    // Same pattern for the divisions or units table.
                    sql = "INSERT INTO OtherPlaces13new(ID,AuditID,SECTION,RCNo,buildingname,street,city,pincode,district)";
                    // SECTION is a literal '9' written into the SQL text rather than a parameter,
                    // so every row inserted here carries that value.
                    sql += " VALUES (@ID,@AuditID,'9',@RCNo,@buildingname,@street,@city,";
                    sql += " @pincode,@district)";
                    Cmd = new SqlCommand(sql, Con);
                    Cmd.Parameters.AddWithValue("@ID", row + 1);
                    Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                    Cmd.Parameters.AddWithValue("@RCNo", rsOtherPlaces.Rows[row]["RCNo"].ToString());
                    Cmd.Parameters.AddWithValue("@buildingname", rsOtherPlaces.Rows[row]["buildingname"].ToString());
                    Cmd.Parameters.AddWithValue("@street", rsOtherPlaces.Rows[row]["street"].ToString());
                    Cmd.Parameters.AddWithValue("@city", rsOtherPlaces.Rows[row]["city"].ToString());
                    Cmd.Parameters.AddWithValue("@pincode", rsOtherPlaces.Rows[row]["pincode"].ToString());
                    Cmd.Parameters.AddWithValue("@district", rsOtherPlaces.Rows[row]["district"].ToString());
                    Cmd.ExecuteNonQuery();
                }

            }

            if (rsBank.Rows.Count > 0)
            {
                for (int row = 0; row < rsBank.Rows.Count; row++)
                {

                    string sql = "";
                    // Bank rows carry only three values besides ID and AuditID.
                    sql = "INSERT INTO AuditBank13new(ID,AuditID,BankName,Branch,AccountNo)";
                    sql += " VALUES (@ID,@AuditID,@BankName,@Branch,@AccountNo)";
                    Cmd = new SqlCommand(sql, Con);
                    Cmd.Parameters.AddWithValue("@ID", row + 1);
                    Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                    Cmd.Parameters.AddWithValue("@BankName", rsBank.Rows[row]["BankName"].ToString());
                    Cmd.Parameters.AddWithValue("@Branch", rsBank.Rows[row]["Branch"].ToString());
                    Cmd.Parameters.AddWithValue("@AccountNo", rsBank.Rows[row]["AccountNo"].ToString());
                    Cmd.ExecuteNonQuery();
                }

            }

            Con.Close();


        }

        #region Events
        /// <summary>
        /// Appends a row only when the first cell of the last row has a value. A row with only its
        /// later cells filled still counts as blank. If the grid has no rows, index is -1 and
        /// Rows[-1] throws, and the catch shows the exception message. When no mode flag is set,
        /// nothing happens.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                int index = Datagrid.RowCount - 1;
                if (Flag_AdditionalPlace == 1)
                {
                    if (Datagrid.Rows[index].Cells[0].Value == null) MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else Datagrid.Rows.Add();
                }
                if (Flag_OtherPlaces == 1)
                {
                    if (Datagrid.Rows[index].Cells[0].Value == null) MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else Datagrid.Rows.Add();
                }
                if (Flag_Bank == 1)
                {
                    if (Datagrid.Rows[index].Cells[0].Value == null) MessageBox.Show("Current Row Blank.", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else Datagrid.Rows.Add();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works on the shared Datagrid, whichever mode is active.
            Fun.RemoveRow(Datagrid);
        }

        /// <summary>
        /// After confirmation, hides the panel, clears all three mode flags, empties the grid and
        /// re-enables the main frame and the MDI toolbars and menu. The DataTables are not touched,
        /// so grid edits made since the panel opened are dropped and the stored rows stay as they
        /// were.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
             if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Panel.Visible = false;
                Flag_AdditionalPlace = 0;
                Flag_OtherPlaces = 0;
                Flag_Bank = 0;
                // Setting RowCount to 0 removes every row, but the columns stay until SetDatagrid
                // next clears them.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                // The cast needs the form to be hosted as an MDI child of MDIMain; without a
                // parent, M is null and the next line throws.
                MDIMain M = (MDIMain)MdiParent;
                M.toolStrip.Enabled = true;
                M.toolStrip1.Enabled = true;
                M.menuStrip.Enabled = true;
            }
        }
 
        /// <summary>
        /// For the active mode, clears the DataTable and re-adds each grid row that has at least
        /// one non-null cell, so the grid becomes the full new contents of that table. For example,
        /// three grid rows with the middle one completely empty leave two rows in the table. Empty
        /// cells in a kept row are stored as "" through Convert.ToString. The method then clears
        /// the modes, hides and empties the grid, and unlocks the rest of the UI.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Flag_AdditionalPlace == 1)
            {
                rsAdditionalPlaces.Clear();
                int flag = 0;
                for (int Row = 0; Row < Datagrid.Rows.Count; ++Row)
                {
                    flag = 0;
                    for (int i = 0; i < Datagrid.Columns.Count; i++)
                    {
                        // Panel.Visible is still true here because it is only set to false further
                        // down. If the panel were hidden at this point, no row would qualify and
                        // the table would be left empty.
                        if (Datagrid.Rows[Row].Cells[i].Value != null && Panel.Visible) flag = 1;
                    }
                    if (flag == 1)
                    {
                        DataRow toInsert = rsAdditionalPlaces.NewRow();
                        // The grid cell keys are the column Names from SetDatagrid. The DataRow
                        // keys must match the columns of rsAdditionalPlaces.
                        toInsert["AdditionalPlaces"] = Convert.ToString(Datagrid.Rows[Row].Cells["ADDITIONALPLACES"].Value);
                        toInsert["buildingname"] = Convert.ToString(Datagrid.Rows[Row].Cells["BUILDINGNAME"].Value);
                        toInsert["street"] = Convert.ToString(Datagrid.Rows[Row].Cells["STREET"].Value);
                        toInsert["city"] = Convert.ToString(Datagrid.Rows[Row].Cells["CITY"].Value);
                        toInsert["pincode"] = Convert.ToString(Datagrid.Rows[Row].Cells["PINCODE"].Value);
                        toInsert["district"] = Convert.ToString(Datagrid.Rows[Row].Cells["DISTRICT"].Value);
                        rsAdditionalPlaces.Rows.Add(toInsert);
                    }
                }
            }

            if (Flag_OtherPlaces == 1)
            {
                rsOtherPlaces.Clear();
                int flag = 0;
                for (int Row = 0; Row < Datagrid.Rows.Count; ++Row)
                {
                    flag = 0;
                    for (int i = 0; i < Datagrid.Columns.Count; i++)
                    {
                        if (Datagrid.Rows[Row].Cells[i].Value != null && Panel.Visible) flag = 1;

                    }
                    if (flag == 1)
                    {
                        DataRow toInsert = rsOtherPlaces.NewRow();
                        // The key is RCNO here but RCNo in SaveGrid. DataTable column lookup tries
                        // a case-insensitive match when no exact match exists, so both names reach
                        // the same column as long as only one column differs by case.
                        toInsert["RCNO"] = Convert.ToString(Datagrid.Rows[Row].Cells["RCNO"].Value);
                        toInsert["buildingname"] = Convert.ToString(Datagrid.Rows[Row].Cells["BUILDINGNAME"].Value);
                        toInsert["street"] = Convert.ToString(Datagrid.Rows[Row].Cells["STREET"].Value);
                        toInsert["city"] = Convert.ToString(Datagrid.Rows[Row].Cells["CITY"].Value);
                        toInsert["pincode"] = Convert.ToString(Datagrid.Rows[Row].Cells["PINCODE"].Value);
                        toInsert["district"] = Convert.ToString(Datagrid.Rows[Row].Cells["DISTRICT"].Value);
                        rsOtherPlaces.Rows.Add(toInsert);
                    }
                }
            }

            if (Flag_Bank == 1)
            {
                rsBank.Clear();
                int flag = 0;
                for (int Row = 0; Row < Datagrid.Rows.Count; ++Row)
                {
                    flag = 0;
                    for (int i = 0; i < Datagrid.Columns.Count; i++)
                    {
                        if (Datagrid.Rows[Row].Cells[i].Value != null && Panel.Visible) flag = 1;

                    }
                    if (flag == 1)
                    {
                        DataRow toInsert = rsBank.NewRow();
                        // The grid cells are looked up as BankName, Branch and AccountNo even
                        // though SetDatagrid names the columns in capitals.
                        toInsert["BANKNAME"] = Convert.ToString(Datagrid.Rows[Row].Cells["BankName"].Value);
                        toInsert["Branch"] = Convert.ToString(Datagrid.Rows[Row].Cells["Branch"].Value);
                        toInsert["ACCOUNTNO"] = Convert.ToString(Datagrid.Rows[Row].Cells["AccountNo"].Value);

                        rsBank.Rows.Add(toInsert);
                    }
                }

            }
            // Every mode flag is cleared, so the next click handler starts from a single active
            // mode.
            Flag_AdditionalPlace = 0;
            Flag_OtherPlaces = 0;
            Flag_Bank = 0;
            Panel.Visible = false;
            // Called after the tables have been refreshed and the panel hidden, with the form
            // itself as the argument.
            Fun.Check_require(this);
            // The DataSource is cleared before RowCount is set because DataGridView does not allow
            // RowCount to be set while the grid is bound.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            string Sql = "";
            fraMain.Enabled = true;
            MDIMain M = (MDIMain)MdiParent;
            M.toolStrip.Enabled = true;
            M.toolStrip1.Enabled = true;
            M.menuStrip.Enabled = true;
        }
 
        /// <summary>
        /// Control.MousePosition is in screen coordinates, so the menu opens at the pointer
        /// wherever the panel has been dragged.
        /// </summary>
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                Strip.Show(Control.MousePosition);
        }

        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns Enter into Tab so that pressing Enter moves to the next cell instead of the
            // next row.
            if (e.KeyChar == '\r') SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Opens the editor in divisions or units mode. The flag must be set before SetDatagrid,
        /// because SetDatagrid picks the layout from the flags. Rows are cleared after the columns
        /// are rebuilt, then filled from rsOtherPlaces, or given one blank row when the table is
        /// empty. The last step locks everything outside the panel. Any exception is shown in a
        /// message box.
        /// </summary>
        private void _cmd_1_Click(object sender, EventArgs e) //Divisions or units with separate books of account
        {
            try
            {
                Panel.BringToFront();

                Datagrid.Top = lblHeding.Height + 4;//Set Position On Panel
                lblHeding.Text = "Divisions or units under same constitution for which separate books of A/C are maintained";
                Flag_OtherPlaces = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();

                if (rsOtherPlaces.Rows.Count > 0)
                {
                    for (int i = 0; i < rsOtherPlaces.Rows.Count; i++)
                    {
                        // Grid row i is filled from table row i. This depends on the grid being
                        // empty after Rows.Clear, so that each Add makes row index i.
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
                    // One blank row gives the user a place to type and gives the add-row handler a
                    // last row to check.
                    Datagrid.Rows.Add();
                }

                Panel.Top = 200; Panel.Left = 390;//Set Position On fraMain
                MDIMain M = (MDIMain)MdiParent;
                M.toolStrip.Enabled = false;
                M.toolStrip1.Enabled = false;
                M.menuStrip.Enabled = false;
                // With fraMain and the MDI strips disabled, only the panel can be used until OK or
                // Cancel enables them again.
                fraMain.Enabled = false;
                Panel.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
  
        /// <summary>
        /// Opens the editor in bank mode, following the same order as the divisions handler. Here
        /// the panel is shown before it is positioned, and the end result is the same.
        /// </summary>
        private void _cmd_2_Click(object sender, EventArgs e)//Add Bank Details 
        {
            try
            {

                Panel.BringToFront();

                Datagrid.Top = lblHeding.Height + 4;//Set Position On Panel
                lblHeding.Text = "Bank Details";
                Flag_Bank = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();

                if (rsBank.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBank.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // Cells are filled by the bank column Names set in SetDatagrid.
                        Datagrid.Rows[i].Cells["BANKNAME"].Value = rsBank.Rows[i]["BankName"].ToString();
                        Datagrid.Rows[i].Cells["BRANCH"].Value = rsBank.Rows[i]["Branch"].ToString();
                        Datagrid.Rows[i].Cells["ACCOUNTNO"].Value = rsBank.Rows[i]["AccountNo"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }

                MDIMain M = (MDIMain)MdiParent;
                M.toolStrip.Enabled = false;
                M.toolStrip1.Enabled = false;
                M.menuStrip.Enabled = false;
                fraMain.Enabled = false;
                Panel.Visible = true;
                Panel.Top = 200;
                Panel.Left = 390;//Set Position On fraMain
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }


        }

        /// <summary>
        /// Sets the MDI parent's toolbar state from the static MDIMain.flgpart1new: "" loads the
        /// default toolbar, "Add" or "Edit" the editing toolbar, and "Display" the browse toolbar.
        /// Any other value, including null, leaves the toolbar unchanged.
        /// </summary>
        private void frmPart2New_Activated(object sender, EventArgs e)
        {
            MDIMain M = (MDIMain)MdiParent;
            if (MDIMain.flgpart1new == "") M.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new == "Add" || MDIMain.flgpart1new == "Edit") M.ToolBarAdd();
            else if (MDIMain.flgpart1new == "Display") M.ToolBarBrowse();

        }

        /// <summary>
        /// Moves the panel by the distance the cursor has travelled since mouse-down. For example,
        /// a panel at (390,200) with the cursor pressed at (500,300) and now at (520,310) moves by
        /// (20,10) to (410,210). Both cursor readings are screen coordinates, so their difference
        /// is the same in any coordinate space.
        /// </summary>
        private void frmPart2New_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position,new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        /// <summary>
        /// Any mouse button starts a drag and records the starting cursor and panel positions used
        /// by MouseMove.
        /// </summary>
        private void frmPart2New_MouseDown(object sender, MouseEventArgs e)
        {
            
                dragging = true;
                dragCursorPoint = Cursor.Position;
                dragFormPoint = Panel.Location;

        }

        private void frmPart2New_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Adds one line to the message for each missing required field. If any line was added, it
        /// shows them all in a single box, moves focus to the first missing field in the same order
        /// as the message, and returns false. Otherwise it reports success in the status bar and
        /// returns true. For the commodities, one filled box out of the five is enough. The bank
        /// check reads rsBank, so rows must have been committed with OK, not just typed into the
        /// grid.
        /// </summary>
        public Boolean CheckBlankData()
        {
            string str = "";
            str = "Following fields are required:- \n";

            if (tinvat.Text.Trim() == "") str = str + "Tax payers Identification Number is compulsory..\n";
            if (auditee_email.Text.Trim() == "") str = str + "Email ID of Audit is Compulsory\n";
            if (panno.Text.Trim() == "") str = str + "Permanent Account Number is Compulsory.\n";
            if (name.Text.Trim() == "") str = str + "Name of the Dealer is Compulsory.\n";
            if (part2_2b.Text.Trim() == "") str = str + "Business Activity in Brief is Compulsory.\n";
            if (part2_2c_1.Text.Trim() == "" && part2_2c_2.Text.Trim() == "" && part2_2c_3.Text.Trim() == "" && part2_2c_4.Text.Trim() == "" && part2_2c_5.Text.Trim() == "") str = str + "Commodity Dealt is Compulsory.\n";
            if (part2_3_1d.Text.Trim() == "") str = str + "At least one Activity code Should be Selected in Section 3\n";
            if (rsBank.Rows.Count == 0) str = str + "At least one Bank Details Should be Selected in Section 4\n";

            MDIMain M = (MDIMain)MdiParent;
            // A message longer than its fixed header means at least one check failed.
            if (str.Length > "Following fields are required:- \n".Length)
            {
                M.toolStripStatusLabel1.Text = "Invalid data...";
                MessageBox.Show(str, "Invalid Data - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // These checks repeat those above in the same order, so focus goes only to the
                // first field that failed.
                if (tinvat.Text.Trim() == "")
                {
                    tinvat.Focus();
                    return false;
                }
                if (auditee_email.Text.Trim() == "")
                {
                    auditee_email.Focus();
                    return false;
                }
                if (panno.Text.Trim() == "")
                {
                    panno.Focus();
                    return false;
                }
                if (name.Text.Trim() == "")
                {
                    name.Focus();
                    return false;
                }
                if (part2_2b.Text.Trim() == "")
                {
                    part2_2b.Focus();
                    return false;
                }
                if (part2_2c_1.Text.Trim() == "" && part2_2c_2.Text.Trim() == "" && part2_2c_3.Text.Trim() == "" && part2_2c_4.Text.Trim() == "" && part2_2c_5.Text.Trim() == "")
                {
                    part2_2c_1.Focus();
                    return false;
                }

                if (part2_3_1d.Text.Trim() == "")
                {
                    part2_3_1d.Focus();
                    return false;

                }
                if (rsBank.Rows.Count == 0)
                {
                    _cmd_2.Focus();
                    return false;

                }
            }
            M.toolStripStatusLabel1.Text = "Data validated";
            return true;
        }

        #endregion Events

        #region SuportFunctions
        /// <summary>
        /// Handles function keys for a text box. F2 and F3 open lookup dialogs, but only for the
        /// ten commodity boxes: five names part2_2c_1 to part2_2c_5 and five paired schedule boxes
        /// part2_2c_s1 to part2_2c_s5. Any other box gets a green status message instead. F12 works
        /// for any box.
        /// </summary>
        private void ShowList(TextBox iTextBox, KeyEventArgs e)
        {
            MDIMain M = (MDIMain)MdiParent;
            if (e.KeyCode == Keys.F2)
            {

                if (iTextBox.Name == "part2_2c_1" || iTextBox.Name == "part2_2c_2" || iTextBox.Name == "part2_2c_3" || iTextBox.Name == "part2_2c_4" || iTextBox.Name == "part2_2c_5" || iTextBox.Name == "part2_2c_s1" || iTextBox.Name == "part2_2c_s2" || iTextBox.Name == "part2_2c_s3" || iTextBox.Name == "part2_2c_s4" || iTextBox.Name == "part2_2c_s5")
                {
                    M.toolStripStatusLabel1.Text = "";
                    M.toolStripStatusLabel1.BackColor = Color.Transparent;

                    frmCommodity frm = new frmCommodity();
                    // The customer id is set on the class as a static field before the dialog
                    // opens. The result is read back from static fields after ShowDialog returns.
                    frmCommodity.m_CustomerID = frmPart1New.CustomerId;
                    frm.ShowDialog();
                    // Both the name and the schedule type must be non-empty. A choice fills the
                    // box pressed and also its partner, for example part2_2c_3 together with
                    // part2_2c_s3.
                    if (frmCommodity.str_name != "" && frmCommodity.m_ScheduleType != "")
                    {
                        if (iTextBox.Name == "part2_2c_1") { iTextBox.Text = frmCommodity.str_name; part2_2c_s1.Text = frmCommodity.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_2") { iTextBox.Text = frmCommodity.str_name; part2_2c_s2.Text = frmCommodity.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_3") { iTextBox.Text = frmCommodity.str_name; part2_2c_s3.Text = frmCommodity.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_4") { iTextBox.Text = frmCommodity.str_name; part2_2c_s4.Text = frmCommodity.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_5") { iTextBox.Text = frmCommodity.str_name; part2_2c_s5.Text = frmCommodity.m_ScheduleType; }

                        if (iTextBox.Name == "part2_2c_s1") { iTextBox.Text = frmCommodity.m_ScheduleType; part2_2c_1.Text = frmCommodity.str_name; }
                        if (iTextBox.Name == "part2_2c_s2") { iTextBox.Text = frmCommodity.m_ScheduleType; part2_2c_2.Text = frmCommodity.str_name; }
                        if (iTextBox.Name == "part2_2c_s3") { iTextBox.Text = frmCommodity.m_ScheduleType; part2_2c_3.Text = frmCommodity.str_name; }
                        if (iTextBox.Name == "part2_2c_s4") { iTextBox.Text = frmCommodity.m_ScheduleType; part2_2c_4.Text = frmCommodity.str_name; }
                        if (iTextBox.Name == "part2_2c_s5") { iTextBox.Text = frmCommodity.m_ScheduleType; part2_2c_5.Text = frmCommodity.str_name; }
                    }
                    // Clearing str_name means the next dialog's result is not confused with this
                    // one.
                    frmCommodity.str_name = "";
                }
                else
                {
                    M.toolStripStatusLabel1.Text = "F2 is not allowed for this cell";
                    M.toolStripStatusLabel1.ForeColor = Color.White;
                    M.toolStripStatusLabel1.BackColor = Color.Green;

                }
            }
            if (e.KeyCode == Keys.F3)
            {
                if (iTextBox.Name == "part2_2c_1" || iTextBox.Name == "part2_2c_2" || iTextBox.Name == "part2_2c_3" || iTextBox.Name == "part2_2c_4" || iTextBox.Name == "part2_2c_5" || iTextBox.Name == "part2_2c_s1" || iTextBox.Name == "part2_2c_s2" || iTextBox.Name == "part2_2c_s3" || iTextBox.Name == "part2_2c_s4" || iTextBox.Name == "part2_2c_s5")
                {
                    M.toolStripStatusLabel1.Text = "";
                    M.toolStripStatusLabel1.BackColor = Color.Transparent;

                    Mvat_Computation.frmAlpha frm = new Mvat_Computation.frmAlpha();
                    // The alphabetical index takes the year from the yearid box instead of a
                    // customer id.
                    Mvat_Computation.frmAlpha.YearID = yearid.Text;
                    frm.ShowDialog();
                    // Same pairing rule as for F2: a name box also fills its schedule box, and a
                    // schedule box also fills its name box.
                    if (Mvat_Computation.frmAlpha.str_name != "" && Mvat_Computation.frmAlpha.m_ScheduleType != "")
                    {
                        if (iTextBox.Name == "part2_2c_1") { iTextBox.Text = Mvat_Computation.frmAlpha.str_name; part2_2c_s1.Text = Mvat_Computation.frmAlpha.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_2") { iTextBox.Text = Mvat_Computation.frmAlpha.str_name; part2_2c_s2.Text = Mvat_Computation.frmAlpha.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_3") { iTextBox.Text = Mvat_Computation.frmAlpha.str_name; part2_2c_s3.Text = Mvat_Computation.frmAlpha.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_4") { iTextBox.Text = Mvat_Computation.frmAlpha.str_name; part2_2c_s4.Text = Mvat_Computation.frmAlpha.m_ScheduleType; }
                        if (iTextBox.Name == "part2_2c_5") { iTextBox.Text = Mvat_Computation.frmAlpha.str_name; part2_2c_s5.Text = Mvat_Computation.frmAlpha.m_ScheduleType; }

                        if (iTextBox.Name == "part2_2c_s1") { iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType; part2_2c_1.Text = Mvat_Computation.frmAlpha.str_name; }
                        if (iTextBox.Name == "part2_2c_s2") { iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType; part2_2c_2.Text = Mvat_Computation.frmAlpha.str_name; }
                        if (iTextBox.Name == "part2_2c_s3") { iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType; part2_2c_3.Text = Mvat_Computation.frmAlpha.str_name; }
                        if (iTextBox.Name == "part2_2c_s4") { iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType; part2_2c_4.Text = Mvat_Computation.frmAlpha.str_name; }
                        if (iTextBox.Name == "part2_2c_s5") { iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType; part2_2c_5.Text = Mvat_Computation.frmAlpha.str_name; }
                    }
                    Mvat_Computation.frmAlpha.str_name = "";
                }
                else
                {
                    M.toolStripStatusLabel1.Text = "F3 is not allowed for this cell";
                    M.toolStripStatusLabel1.ForeColor = Color.White;
                    M.toolStripStatusLabel1.BackColor = Color.Green;

                }
            }
            // The status bar shows the key help, then the remarks dialog opens with the text box
            // name passed in both static field-name slots.
            if (e.KeyCode == Keys.F12)
            {
                M.toolStripStatusLabel1.Text = "F2 - Dealer Commodities     F3 - Alphabetical Index      F12 - Observation and Remarks";
                M.toolStripStatusLabel1.ForeColor = Color.White;
                M.toolStripStatusLabel1.BackColor = Color.Green;

                frmComments09new frm = new frmComments09new();
                frmComments09new.m_FieldName = iTextBox.Name;
                frmComments09new.m_FieldName1 = iTextBox.Name;
                frm.ShowDialog();

                if (frmComments09new.str_name != "")
                {
                    // The chosen remark is appended after a space, so "Stock verified" plus a
                    // remark "as on year end" becomes "Stock verified as on year end".
                    iTextBox.Text = iTextBox.Text + " " + frmComments09new.str_name;
                }
                frmComments09new.str_name = "";
            }

        }

        #endregion SuportFunctions

        #region TextBox Function Keys

        private void auditee_phone_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F12 is passed on, so this box gets remarks but no commodity lookup.
            if (e.KeyCode == Keys.F12) ShowList(auditee_phone, e);
        }

        /// <summary>
        /// F2 and F3 are passed on too, but ShowList only answers them for the commodity boxes, so
        /// here they just show the "not allowed" status message.
        /// </summary>
        private void part2_1b_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part2_1b_2, e);
            if (e.KeyCode == Keys.F3) ShowList(part2_1b_2, e);
            if (e.KeyCode == Keys.F12) ShowList(part2_1b_2, e);
        }

        

        private void address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) ShowList(address, e);
        }

       #endregion TextBox Function Keys
    }
}
