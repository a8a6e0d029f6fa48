/*
 * Keeps the Schedule 6 difference boxes and three detail grids in step with what the user types.
 * Each _r/_a text box pair validates its own box, passes it to dbtxt_Change and rewrites its _diff
 * box as the _a figure minus the _r figure. cmd_1, cmd_2 and cmd_3 share one Panel and Datagrid.
 * Each sets its own Flag_Btn value, clears the other two, rebuilds the columns and loads rows from
 * rsBtn1, rsBtn2 or rsBtn3. Grid edits recompute a row's tax, then sum the grid into the total
 * boxes and that schedule line's _r and _a fields. btnCancel restores the values saved before the
 * panel opened and closes it.
 */
using System;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch6New : Form, Itest
    {
        /// <summary>
        /// Snapshots of the sch6_cst81/82/85 _r and _a fields, taken when a panel first opens.
        /// MakeCaluletion overwrites those fields with grid totals, and btnCancel writes these
        /// copies back to undo that.
        /// </summary>
        private string savedCst81r, savedCst81a, savedCst82r, savedCst82a, savedCst85r, savedCst85a;

        private void sch6_6d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_6d_a);
            dbtxt_Change(sch6_6d_a);
            sch6_6d_diff.Text = (Fun.setValue(sch6_6d_a.Text) - Fun.setValue(sch6_6d_r.Text)).ToString();
        }

        /// <summary>
        /// Each _r/_a handler below follows one pattern. It calls CheckValidation and dbtxt_Change
        /// on the box that changed, then recomputes the shared _diff box from both boxes. Because
        /// of this, editing either side keeps the difference current.
        /// </summary>
        private void sch6_7a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7a_r);
            dbtxt_Change(sch6_7a_r);
            sch6_7a_diff.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7a_r.Text)).ToString();
        }

        private void sch6_7a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7a_a);
            dbtxt_Change(sch6_7a_a);
            sch6_7a_diff.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7a_r.Text)).ToString();
        }

        private void sch6_7b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7b_r);
            dbtxt_Change(sch6_7b_r);
            sch6_7b_diff.Text = (Fun.setValue(sch6_7b_a.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
        }

        private void sch6_7b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7b_a);
            dbtxt_Change(sch6_7b_a);
            sch6_7b_diff.Text = (Fun.setValue(sch6_7b_a.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
        }

        private void sch6_7c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7c_r);
            dbtxt_Change(sch6_7c_r);
            sch6_7c_diff.Text = (Fun.setValue(sch6_7c_a.Text) - Fun.setValue(sch6_7c_r.Text)).ToString();
        }

        private void sch6_7c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7c_a);
            dbtxt_Change(sch6_7c_a);
            sch6_7c_diff.Text = (Fun.setValue(sch6_7c_a.Text) - Fun.setValue(sch6_7c_r.Text)).ToString();
        }

        private void sch6_7d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7d_r);
            dbtxt_Change(sch6_7d_r);
            sch6_7d_diff.Text = (Fun.setValue(sch6_7d_a.Text) - Fun.setValue(sch6_7d_r.Text)).ToString();
        }

        private void sch6_7d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7d_a);
            dbtxt_Change(sch6_7d_a);
            sch6_7d_diff.Text = (Fun.setValue(sch6_7d_a.Text) - Fun.setValue(sch6_7d_r.Text)).ToString();
        }

        private void sch6_7f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7f_r);
            dbtxt_Change(sch6_7f_r);
            sch6_7f_diff.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_7f_r.Text)).ToString();
        }

        private void sch6_7f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7f_a);
            dbtxt_Change(sch6_7f_a);
            sch6_7f_diff.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_7f_r.Text)).ToString();
        }

        private void sch6_8a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8a_r);
            dbtxt_Change(sch6_8a_r);
            sch6_8a_diff.Text = (Fun.setValue(sch6_8a_a.Text) - Fun.setValue(sch6_8a_r.Text)).ToString();
        }

        private void sch6_8a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8a_a);
            dbtxt_Change(sch6_8a_a);
            sch6_8a_diff.Text = (Fun.setValue(sch6_8a_a.Text) - Fun.setValue(sch6_8a_r.Text)).ToString();
        }

        private void sch6_8b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8b_r);
            dbtxt_Change(sch6_8b_r);
            sch6_8b_diff.Text = (Fun.setValue(sch6_8b_a.Text) - Fun.setValue(sch6_8b_r.Text)).ToString();
        }

        private void sch6_8b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8b_a);
            dbtxt_Change(sch6_8b_a);
            sch6_8b_diff.Text = (Fun.setValue(sch6_8b_a.Text) - Fun.setValue(sch6_8b_r.Text)).ToString();
        }

        private void sch6_8c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8c_r);
            dbtxt_Change(sch6_8c_r);
            sch6_8c_diff.Text = (Fun.setValue(sch6_8c_a.Text) - Fun.setValue(sch6_8c_r.Text)).ToString();
        }

        private void sch6_8c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8c_a);
            dbtxt_Change(sch6_8c_a);
            sch6_8c_diff.Text = (Fun.setValue(sch6_8c_a.Text) - Fun.setValue(sch6_8c_r.Text)).ToString();
        }

        private void sch6_8d_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_1_r);
            dbtxt_Change(sch6_8d_1_r);
            sch6_8d_1_diff.Text = (Fun.setValue(sch6_8d_1_a.Text) - Fun.setValue(sch6_8d_1_r.Text)).ToString();
        }

        private void sch6_8d_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_1_a);
            dbtxt_Change(sch6_8d_1_a);
            sch6_8d_1_diff.Text = (Fun.setValue(sch6_8d_1_a.Text) - Fun.setValue(sch6_8d_1_r.Text)).ToString();
        }

        private void sch6_8d_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_2_r);
            dbtxt_Change(sch6_8d_2_r);
            sch6_8d_2_diff.Text = (Fun.setValue(sch6_8d_2_a.Text) - Fun.setValue(sch6_8d_2_r.Text)).ToString();
        }

        private void sch6_8d_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_2_a);
            dbtxt_Change(sch6_8d_2_a);
            sch6_8d_2_diff.Text = (Fun.setValue(sch6_8d_2_a.Text) - Fun.setValue(sch6_8d_2_r.Text)).ToString();
        }

        private void sch6_8e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8e_r);
            dbtxt_Change(sch6_8e_r);
            sch6_8e_diff.Text = (Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
        }

        private void sch6_8e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8e_a);
            dbtxt_Change(sch6_8e_a);
            sch6_8e_diff.Text = (Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
        }

        private void sch6_9_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_9_r);
            dbtxt_Change(sch6_9_r);
            sch6_9_diff.Text = (Fun.setValue(sch6_9_a.Text) - Fun.setValue(sch6_9_r.Text)).ToString();
        }

        private void sch6_9_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_9_a);
            dbtxt_Change(sch6_9_a);
            sch6_9_diff.Text = (Fun.setValue(sch6_9_a.Text) - Fun.setValue(sch6_9_r.Text)).ToString();
        }

        private void sch6_10_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_10_r);
            dbtxt_Change(sch6_10_r);
            sch6_10_diff.Text = (Fun.setValue(sch6_10_a.Text) - Fun.setValue(sch6_10_r.Text)).ToString();
        }

        private void sch6_10_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_10_a);
            dbtxt_Change(sch6_10_a);
            sch6_10_diff.Text = (Fun.setValue(sch6_10_a.Text) - Fun.setValue(sch6_10_r.Text)).ToString();
        }

        /// <summary>
        /// Rebuilds the grid's eleven columns, but only while one of the three panels is flagged
        /// open; with no flag set the grid is left as it is. Columns are added in a fixed order:
        /// DESCRIPTION (0), RATE (1), TAXABLE (2), TAX (3), SETOFF (4), TAXABLE1 (5), QTY (6), TAX1
        /// (7), SETOFF1 (8), DIFF (9), GROSS (10). Datagrid_EditingControlShowing picks cells by
        /// these index numbers, so reordering the columns changes which cells get the digit filter.
        /// </summary>
        public void SetDatagrid()
        {
            if ((Flag_Btn1 == 1) || (Flag_Btn2 == 1)|| (Flag_Btn3 == 1))
            {
                // Clearing first means repeated clicks on the cmd buttons rebuild the same column
                // set instead of adding duplicates.
                Datagrid.Columns.Clear();

                // Hidden columns (DESCRIPTION, SETOFF, QTY, SETOFF1 and GROSS) still carry values.
                // The cmd handlers fill them from the data rows, so they exist to hold data rather
                // than to show it.
                DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
                col8.Name = "DESCRIPTION";
                col8.HeaderText = "DESCRIPTION";
                col8.Width = col8.MinimumWidth;
                col8.Visible = false;
                // MaxInputLength caps the characters typed into an editing cell: 500 for the
                // description and 15 for every numeric column.
                col8.MaxInputLength = 500;
                Datagrid.Columns.Add(col8);


                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.Name = "RATE";
                col1.HeaderText = "Rate of Tax";
                col1.Width = 100;
                col1.MaxInputLength = 15;
                Datagrid.Columns.Add(col1);

                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.Name = "TAXABLE";
                col2.HeaderText = "Taxable Value";
                col2.Width = 100;
                col2.MaxInputLength = 15;
                Datagrid.Columns.Add(col2);

                DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                col3.Name = "TAX";
                col3.HeaderText = "Tax Amount";
                col3.Width = 100;
                col3.MaxInputLength = 15;
                Datagrid.Columns.Add(col3);

                DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
                col4.Name = "SETOFF";
                col4.HeaderText = "S/Off in Return";
                col4.Width = col4.MinimumWidth;
                col4.Visible = false;
                col4.MaxInputLength = 15;
                Datagrid.Columns.Add(col4);

                DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
                col5.Name = "TAXABLE1";
                col5.HeaderText = "Tax.Value As per Audit";
                col5.Width = 160;
                col5.MaxInputLength = 15;
                Datagrid.Columns.Add(col5);

                DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
                col6.Name = "QTY";
                col6.HeaderText = "Quantity";
                col6.Width = col6.MinimumWidth;
                col6.Visible = false;
                col6.MaxInputLength = 15;
                Datagrid.Columns.Add(col6);

                DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
                col7.Name = "TAX1";
                col7.HeaderText = "Tax As per Audit";
                col7.Width = 120;
                col7.MaxInputLength = 15;
                Datagrid.Columns.Add(col7);

                DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
                col9.Name = "SETOFF1";
                col9.HeaderText = "S/Off in Audit";
                col9.Width = col9.MinimumWidth;
                col9.Visible = false;
                col9.MaxInputLength = 15;
                Datagrid.Columns.Add(col9);

                DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
                col10.Name = "DIFF";
                col10.HeaderText = "Difference";
                col10.Width = 90;
                col10.MaxInputLength = 15;
                Datagrid.Columns.Add(col10);


                DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
                col11.Name = "GROSS";
                col11.HeaderText = "GROSS";
                col11.Width = col11.MinimumWidth;
                col11.Visible = false;
                col11.MaxInputLength = 15;
                Datagrid.Columns.Add(col11);
            }
        }

        /// <summary>
        /// Opens the panel for the 8(1) detail grid. The steps run in this order: position the
        /// panel, switch the flags, snapshot the schedule fields, rebuild the columns, load rows,
        /// then show the panel and lock the parent window's menus. If anything throws,
        /// Fun.RaiseError receives it.
        /// </summary>
        private void cmd_1_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Taxable U/s 8(1)";

                // The other two flags are cleared so MakeCaluletion and btnCancel act only on 8(1)
                // while this panel is open.
                Flag_Btn2 = 0;
                Flag_Btn3 = 0;
                // The snapshot is taken only when Flag_Btn1 was 0, meaning after Cancel or after
                // another cmd button cleared it. Reopening 8(1) while it is already flagged keeps
                // the first copy instead of one already replaced by totals. It is taken before the
                // grid is filled, because filling cells can run Datagrid_CellValueChanged and so
                // overwrite sch6_cst81r/a.
                if (Flag_Btn1 == 0) { savedCst81r = sch6_cst81r.Text; savedCst81a = sch6_cst81a.Text; }
                Flag_Btn1 = 1;
                SetDatagrid();
                // Rows are cleared after the columns are rebuilt, so each Rows.Add in the loop
                // lands at index i and the Rows[i] lookups address the row just added.
                Datagrid.Rows.Clear();

                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // Each grid cell is filled from the data column of the same meaning,
                        // converted with ToString. Numeric values therefore arrive as text and are
                        // parsed again by the Convert calls in the calculation methods.
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn1.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn1.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn1.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn1.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn1.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn1.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn1.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn1.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn1.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn1.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn1.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // With no saved rows, one empty row is added so the user has a place to type
                    // and addNewRow has a last row to inspect.
                    Datagrid.Rows.Add();
                }
                    Panel.Visible = true;
                    MDIMain MDIParentFrm;
                    // The parent form is cast to MDIMain. A parent of another type or no parent
                    // makes the next lines throw into the catch, and by then the panel has already
                    // been made visible.
                    MDIParentFrm = (MDIMain)this.MdiParent;
                    // The toolbars and menu stay disabled until btnCancel enables them again,
                    // which keeps the user inside this panel while it is open.
                    MDIParentFrm.toolStrip.Enabled = false;
                    MDIParentFrm.toolStrip1.Enabled = false;
                    MDIParentFrm.menuStrip.Enabled = false;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_1_Click", "frmSch6New.cs");
            }
        }

        /// <summary>
        /// Same steps as cmd_1_Click, but for 8(2): data comes from rsBtn2, Flag_Btn2 is set, and
        /// sch6_cst82r/a are snapshotted into savedCst82r/a.
        /// </summary>
        private void cmd_2_Click(object sender, System.EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Taxable U/s 8(2)";

                Flag_Btn1 = 0;
                Flag_Btn3 = 0;
                // Saved only on the first open since the flag was last cleared, for the same
                // reason as in cmd_1_Click.
                if (Flag_Btn2 == 0) { savedCst82r = sch6_cst82r.Text; savedCst82a = sch6_cst82a.Text; }
                Flag_Btn2 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                                
                // Rows are copied column by column by name. The data source must have every column
                // named here, or the indexer throws and the catch reports it.
                if (rsBtn2.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn2.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn2.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn2.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn2.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn2.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn2.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn2.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn2.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn2.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn2.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn2.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn2.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                MDIMain MDIParentFrm;
                MDIParentFrm = (MDIMain)this.MdiParent;
                MDIParentFrm.toolStrip.Enabled = false;
                MDIParentFrm.toolStrip1.Enabled = false;
                MDIParentFrm.menuStrip.Enabled = false;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_2_Click", "frmSch6New.cs");
            }
        }

        /// <summary>
        /// Same steps again, for the deferment-of-tax line: data comes from rsBtn3, Flag_Btn3 is
        /// set, and sch6_cst85r/a are the fields saved and later totalled.
        /// </summary>
        private void cmd_3_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";

                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                // Taken before SetDatagrid and the row load, which may run MakeCaluletion and
                // write new totals into sch6_cst85r/a.
                if (Flag_Btn3 == 0) { savedCst85r = sch6_cst85r.Text; savedCst85a = sch6_cst85a.Text; }
                Flag_Btn3 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();

                // The empty-source case adds a single blank row, as the other two panels do.
                if (rsBtn3.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn3.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn3.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn3.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn3.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn3.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn3.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn3.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn3.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn3.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn3.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn3.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn3.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }
                    Panel.Visible = true;
                    MDIMain MDIParentFrm;
                    MDIParentFrm = (MDIMain)this.MdiParent;
                    MDIParentFrm.toolStrip.Enabled = false;
                    MDIParentFrm.toolStrip1.Enabled = false;
                    MDIParentFrm.menuStrip.Enabled = false;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_3_Click", "frmSch6New.cs");
            }
        }

        //Right Click Menu
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This looks at the last row of the grid. A new row is added only when a cell of that
            // row holds a value. Otherwise the user is told the row is blank.
            int currentRIndex = Datagrid.RowCount - 1;
            // Nothing happens unless one of the panels is flagged open. Fun.RowIsBlank decides
            // whether the last row counts as blank.
            if ((Flag_Btn1 == 1) || (Flag_Btn2 == 1) || (Flag_Btn3 == 1))
            {
                if (Fun.RowIsBlank(Datagrid.Rows[currentRIndex]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }
        }

        /// <summary>
        /// After Fun.RemoveRow removes a row, the totals are recomputed, so the total boxes and
        /// schedule fields stop counting the deleted row.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }

        /// <summary>
        /// Key filter for numeric cells. A '.', a digit or backspace ((char)8) passes through. Any
        /// other key is marked handled, so the text box never inserts it. char.IsNumber accepts any
        /// Unicode numeric character, and nothing stops a second '.'.
        /// </summary>
        private void tx1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
            }
            else if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The grid reuses one editing TextBox for every cell, so the filter is attached or
        /// detached each time editing starts. Indices 1 to 10 are every column except DESCRIPTION
        /// at 0, going by SetDatagrid's column order. The description cell therefore accepts free
        /// text.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1;
            tx1 = e.Control as TextBox;

            if ((Datagrid.CurrentCell.ColumnIndex == 1) || (Datagrid.CurrentCell.ColumnIndex == 2) || (Datagrid.CurrentCell.ColumnIndex == 3) || (Datagrid.CurrentCell.ColumnIndex == 4) || (Datagrid.CurrentCell.ColumnIndex == 5) || (Datagrid.CurrentCell.ColumnIndex == 6) || (Datagrid.CurrentCell.ColumnIndex == 7) || (Datagrid.CurrentCell.ColumnIndex == 8) || (Datagrid.CurrentCell.ColumnIndex == 9) || (Datagrid.CurrentCell.ColumnIndex == 10))
            {
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
            {
                // Removing the handler when the description cell is edited keeps the filter from
                // carrying over from a numeric cell edited earlier.
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            }
        }

        /// <summary>
        /// Turns Enter into Tab so the user moves across the row cell by cell instead of down the
        /// column. The Rows.Count check skips this when the grid has no rows.
        /// </summary>
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && Datagrid.Rows.Count > 0)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            //If Rigt Mouse Button Clicked
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Control.MousePosition is in screen coordinates, which is what Show expects, so
                // the context menu opens at the pointer.
                Strip.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Having a handler here keeps the grid's default data-error dialog from appearing. Setting
        /// Cancel marks the failed operation as cancelled.
        /// </summary>
        private void Datagrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Every committed cell change, including the ones made by makeCAlculation and the cmd row
        /// loads, triggers a full re-total of the grid.
        /// </summary>
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }

        /// <summary>
        /// Runs the per-row calculation for the row holding the current cell after that cell passes
        /// validation. That call then re-totals the whole grid.
        /// </summary>
        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }

        /// <summary>
        /// Sums the TAXABLE, TAX, TAXABLE1 and TAX1 columns over every row into four Int64 totals.
        /// It then writes them to the total boxes and copies the two tax totals into the open
        /// schedule line's _r and _a fields. The three blocks are identical except for the fields
        /// they write. Each cmd handler clears the other two flags, so one block runs for the open
        /// panel.
        /// </summary>
        private void MakeCaluletion()
        {
            try
            {
                Int64 TotalAmount, TotalTax, TotalAmount1, TotalTax1;
                if (Flag_Btn1 == 1)
                {
                    TotalAmount = 0;
                    TotalTax = 0;
                    TotalAmount1 = 0;
                    TotalTax1 = 0;

                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        // A null cell counts as 0, so blank rows add nothing. A value with a
                        // decimal part is read as a number and rounded to a whole amount.
                        TotalAmount = TotalAmount + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        TotalTax = TotalTax + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value));
                        TotalAmount1 = TotalAmount1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        TotalTax1 = TotalTax1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value));
                    }
                    txtAmountTotal.Text = Convert.ToString(TotalAmount);
                    txtInterestTotal.Text = Convert.ToString(TotalTax);
                    txtAmountTotal1.Text = Convert.ToString(TotalAmount1);
                    txtInterestTotal1.Text = Convert.ToString(TotalTax1);
                    // The grand difference is the TAX1 total minus the TAX total, both read back
                    // through Fun.setValue. In the example above that is 180 minus 150.
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // The TAX total goes to the _r field and the TAX1 total to the _a field. These
                    // writes are what btnCancel later undoes from the saved copies.
                    sch6_cst81r.Text = txtInterestTotal.Text;
                    sch6_cst81a.Text = txtInterestTotal1.Text;
                }

                if (Flag_Btn2 == 1)
                {
                    TotalAmount = 0;
                    TotalTax = 0;
                    TotalAmount1 = 0;
                    TotalTax1 = 0;

                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        TotalAmount = TotalAmount + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        TotalTax = TotalTax + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value));
                        TotalAmount1 = TotalAmount1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        TotalTax1 = TotalTax1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value));
                    }
                    txtAmountTotal.Text = Convert.ToString(TotalAmount);
                    txtInterestTotal.Text = Convert.ToString(TotalTax);
                    txtAmountTotal1.Text = Convert.ToString(TotalAmount1);
                    txtInterestTotal1.Text = Convert.ToString(TotalTax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // For 8(2) the same totals go to sch6_cst82r and sch6_cst82a.
                    sch6_cst82r.Text = txtInterestTotal.Text;
                    sch6_cst82a.Text = txtInterestTotal1.Text;

                }

                if (Flag_Btn3 == 1)
                {
                    TotalAmount = 0;
                    TotalTax = 0;
                    TotalAmount1 = 0;
                    TotalTax1 = 0;

                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        TotalAmount = TotalAmount + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        TotalTax = TotalTax + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value));
                        TotalAmount1 = TotalAmount1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        TotalTax1 = TotalTax1 + Convert.ToInt64(Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value));
                    }
                    txtAmountTotal.Text = Convert.ToString(TotalAmount);
                    txtInterestTotal.Text = Convert.ToString(TotalTax);
                    txtAmountTotal1.Text = Convert.ToString(TotalAmount1);
                    txtInterestTotal1.Text = Convert.ToString(TotalTax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // For the deferment line the totals go to sch6_cst85r and sch6_cst85a.
                    sch6_cst85r.Text = txtInterestTotal.Text;
                    sch6_cst85a.Text = txtInterestTotal1.Text;

                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "MakeCaluletion", "frmSch6New.cs");
            }
        }

        /// <summary>
        /// Recomputes one row, then re-totals. Tax is worked out as taxable × rate / 100, rounded
        /// to a whole number, separately for the TAX and TAX1 sides. DIFF is TAX1 minus TAX.
        /// Nothing happens unless a panel is flagged open.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if ((Flag_Btn1 == 1) || (Flag_Btn2 == 1) || (Flag_Btn3 == 1))
                {

                    // Convert.ToInt64 on a text cell parses a whole number; a blank (null) cell
                    // counts as 0. Text it cannot parse throws, and the catch passes the error to
                    // Fun.RaiseError.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);

                    // Tax is recalculated only when both the taxable value and the rate are above
                    // 0. Otherwise a tax the user typed is left as is.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0)
                    {
                        if (Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                        {
                            // Example: TAXABLE 1005 and RATE 12.5 give 1005 × 12.5 / 100 =
                            // 125.625, which Math.Round turns into 126. Math.Round on a double
                            // uses banker's rounding, so an exact half goes to the even number:
                            // 12.5 becomes 12.
                            grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                        }
                    }
                    // Same rule on the TAXABLE1 side. The shared RATE column is applied to the
                    // TAXABLE1 value, and the result goes into TAX1.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0)
                    {
                        if (Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                        {
                            grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                        }
                    }

                    // DIFF is worked out again after both tax cells may have changed. Example: TAX
                    // 126 and TAX1 150 give DIFF 24.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);

                    // Each cell assignment above can also fire Datagrid_CellValueChanged, which
                    // re-totals the grid. This final call still leaves the totals matching the
                    // row's last values.
                    MakeCaluletion();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "makeCAlculation", "frmSch6New.cs");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // After confirmation, this hides the panel, puts back the schedule fields the running
            // totals overwrote, clears all three flags and the grid rows, and enables the
            // parent's menus and toolbars again.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The panel is hidden first, so the restored field values are written while the
                // grid is out of view.
                Panel.Visible = false;
                // Only the line whose flag is set is restored. The cmd handlers clear the other
                // two flags, so at most that one line's fields were overwritten by totals.
                if (Flag_Btn1 == 1) { sch6_cst81r.Text = savedCst81r; sch6_cst81a.Text = savedCst81a; }
                if (Flag_Btn2 == 1) { sch6_cst82r.Text = savedCst82r; sch6_cst82a.Text = savedCst82a; }
                if (Flag_Btn3 == 1) { sch6_cst85r.Text = savedCst85r; sch6_cst85a.Text = savedCst85a; }
                // With all three flags at 0, MakeCaluletion and makeCAlculation do nothing, so
                // later grid events cannot write to the schedule fields. The next cmd click takes
                // a fresh snapshot.
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                Flag_Btn3 = 0;
                // Removes every row, so the next cmd click starts from an empty grid before
                // loading its data.
                Datagrid.RowCount = 0;
                MDIMain MDIParentFrm;
                MDIParentFrm = (MDIMain)this.MdiParent;
                // These lines undo the locks set when a cmd button opened the panel, handing
                // control of the parent window back to the user.
                MDIParentFrm.toolStrip.Enabled = true;
                MDIParentFrm.toolStrip1.Enabled = true;
                MDIParentFrm.menuStrip.Enabled = true;
            }
        }
    }
}
