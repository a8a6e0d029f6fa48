/*
 * Runs the pop-up detail grid behind two Schedule III lines. A "...More" button fills Datagrid
 * from rsBtn32 or rsBtn33, edits in the grid keep the matching schedule text boxes filled with
 * running totals, and OK or Cancel ends the session. Flag_Btn32 and Flag_Btn33 record which table
 * the open grid belongs to, and SetDatagrid, both calculation methods, OK and Cancel all branch on
 * them, so a button handler must set its flag before any of them runs. While the panel is open,
 * the main frame and the MDI parent's toolbars and menu are disabled. OK copies grid rows back
 * into the table, and Cancel writes back the schedule fields saved when the grid opened.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    // Schedule III (2012-13): the rate-wise detail grid behind the "...More" buttons (cmd_32: section
    // S3_7 into rsBtn32 and lines 8a; cmd_33: section SI233 into rsBtn33 and line 9ba), as in frmSch3New.
    public partial class frmSch3New13
    {
        /// <summary>
        /// Values of the schedule fields that the running totals overwrite, saved when a grid opens
        /// so that btnCancel_Click can write them back: 9ba return and audit for cmd_33, and
        /// 8ap/8at return and audit for cmd_32.
        /// </summary>
        private string saved9bar, saved9baa, saved8apr, saved8atr, saved8apa, saved8ata;

        private void cmd_32_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // BringToFront makes the panel draw over the schedule controls it sits on, and it
                // opens at the same fixed spot each time.
                Panel.BringToFront();
                Panel.Top = 120;
                Panel.Left = 320;

                // Puts the grid just below the heading label, whose height can change with its
                // text.
                Datagrid.Top = lblHeding.Height + 4;

                lblHeding.Text = "Tax Paid on Purchase from registered dealer";
                // The fields are saved before MakeCaluletion starts overwriting them with totals,
                // so Cancel can put back what was there before the grid opened.
                if (Flag_Btn32 == 0) { saved8apr = sch3_8ap_r.Text; saved8atr = sch3_8at_r.Text; saved8apa = sch3_8ap_a.Text; saved8ata = sch3_8at_a.Text; }
                // This must come before SetDatagrid, which picks the column layout from this flag;
                // with the flag still 0, no columns would be built and the Cells lookups below
                // would fail.
                Flag_Btn32 = 1;
                SetDatagrid();
                // Clears any rows left from an earlier session before this section's rows are
                // loaded.
                Datagrid.Rows.Clear();
                // An empty table still gets one blank row, so the user has a row to type into.
                if (rsBtn32.Rows.Count > 0)
                {
                    for (int row = 0; row < rsBtn32.Rows.Count; row++)
                    {
                        Datagrid.Rows.Add();
                        // Each cell name must match a column name from SetDatagrid. ToString turns
                        // DBNull into an empty string, so loaded cells are never null, and
                        // btnOk_Click's null test treats every loaded row as data.
                        Datagrid.Rows[row].Cells["DESCRIPTION"].Value = rsBtn32.Rows[row]["description"].ToString();
                        Datagrid.Rows[row].Cells["RATE"].Value = rsBtn32.Rows[row]["Rate"].ToString();
                        Datagrid.Rows[row].Cells["TAXABLE"].Value = rsBtn32.Rows[row]["Taxable"].ToString();
                        Datagrid.Rows[row].Cells["TAX"].Value = rsBtn32.Rows[row]["Tax"].ToString();
                        Datagrid.Rows[row].Cells["SETOFF"].Value = rsBtn32.Rows[row]["SetOff"].ToString();
                        Datagrid.Rows[row].Cells["TAXABLE1"].Value = rsBtn32.Rows[row]["Taxable1"].ToString();
                        Datagrid.Rows[row].Cells["QTY"].Value = rsBtn32.Rows[row]["qty"].ToString();
                        Datagrid.Rows[row].Cells["TAX1"].Value = rsBtn32.Rows[row]["Tax1"].ToString();
                        Datagrid.Rows[row].Cells["SETOFF1"].Value = rsBtn32.Rows[row]["SetOff1"].ToString();
                        Datagrid.Rows[row].Cells["DIFF"].Value = rsBtn32.Rows[row]["Diff"].ToString();
                        Datagrid.Rows[row].Cells["GROSS"].Value = rsBtn32.Rows[row]["Gross"].ToString();
                    }
                }
                else
                    Datagrid.Rows.Add();
                Panel.Visible = true;
                // The form must be shown as an MDI child of MDIMain. Otherwise mdi is null, the
                // next line throws, and the exception reaches RaiseError with the panel already
                // visible.
                MDIMain mdi = (MDIMain)MdiParent;
                mdi.toolStrip.Enabled = false;
                mdi.toolStrip1.Enabled = false;
                mdi.menuStrip.Enabled = false;
                // With fraMain disabled, the panel is the only usable part of the form until
                // btnOk_Click or btnCancel_Click enables it again.
                this.fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                // The method name and file name passed here only label the error for
                // Fun.RaiseError.
                Fun.RaiseError(ex, "cmd_32_click", "frmSch3New13.cs");
            }
        }

        private void cmd_33_Click(object sender, System.EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Top = 120;
                Panel.Left = 320;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Liable to Tax";
                // These are saved only while the flag is still 0, so the values kept are the ones
                // from before this session's totals.
                if (Flag_Btn33 == 0) { saved9bar = sch3_9ba_r.Text; saved9baa = sch3_9ba_a.Text; }
                Flag_Btn33 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn33.Rows.Count > 0 )
                {
                    for (int i = 0; i < rsBtn33.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn33.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn33.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn33.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn33.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn33.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn33.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn33.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn33.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn33.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn33.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn33.Rows[i]["Gross"].ToString();
                    }
                }
                else Datagrid.Rows.Add();

                Panel.Visible = true;
                MDIMain frmMain = (MDIMain)MdiParent;
                frmMain.toolStrip.Enabled = false;
                frmMain.toolStrip1.Enabled = false;
                frmMain.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_33_click", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// Rebuilds Datagrid's columns for whichever grid is open. Both layouts use the same eleven
        /// names in the same order, DESCRIPTION, RATE, TAXABLE, TAX, SETOFF, TAXABLE1, QTY, TAX1,
        /// SETOFF1, DIFF, GROSS, at indexes 0 to 10, which the load loops, btnOk_Click and
        /// Datagrid_EditingControlShowing depend on.
        /// </summary>
        public void SetDatagrid()
        {
            // When neither flag is 1, the existing columns are left as they are.
            if (Flag_Btn33 == 1)
            {
                // Clearing the columns also removes every grid row, so the callers load rows only
                // after this method returns.
                this.Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn colDescription = new DataGridViewTextBoxColumn();
                // DESCRIPTION is hidden but still holds the loaded text, so it goes back into the
                // table on OK. It also takes up index 0, which addNewRowToolStripMenuItem_Click
                // tests.
                colDescription.Name = "DESCRIPTION"; colDescription.HeaderText = "DESCRIPTION"; colDescription.Width = colDescription.MinimumWidth; colDescription.Visible = false; colDescription.MaxInputLength = 500;
                this.Datagrid.Columns.Add(colDescription);

                DataGridViewTextBoxColumn colRate = new DataGridViewTextBoxColumn();
                colRate.Name = "RATE"; colRate.HeaderText = "Rate of Tax"; colRate.Width = 150; colRate.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colRate);

                DataGridViewTextBoxColumn colTaxable = new DataGridViewTextBoxColumn();
                colTaxable.Name = "TAXABLE"; colTaxable.HeaderText = "Taxable Value"; colTaxable.Width = 150; colTaxable.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTaxable);

                DataGridViewTextBoxColumn colTax = new DataGridViewTextBoxColumn();
                colTax.Name = "TAX"; colTax.HeaderText = "Tax Amount"; colTax.Width = 150; colTax.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTax);

                DataGridViewTextBoxColumn colSetOff = new DataGridViewTextBoxColumn();
                // SETOFF, QTY, SETOFF1 and GROSS are hidden in the same way. Their loaded values
                // are carried back to the table unchanged, and empty ones become "0".
                colSetOff.Name = "SETOFF"; colSetOff.HeaderText = "S/Off in Return"; colSetOff.Width = colSetOff.MinimumWidth; colSetOff.Visible = false; colSetOff.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colSetOff);

                DataGridViewTextBoxColumn colTaxable1 = new DataGridViewTextBoxColumn();
                colTaxable1.Name = "TAXABLE1"; colTaxable1.HeaderText = "Tax.Value As per Audit"; colTaxable1.Width = 250; colTaxable1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTaxable1);

                DataGridViewTextBoxColumn colqty = new DataGridViewTextBoxColumn();
                colqty.Name = "QTY"; colqty.HeaderText = "Quantity"; colqty.Width = colqty.MinimumWidth; colqty.Visible = false; colqty.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colqty);

                DataGridViewTextBoxColumn colTax1 = new DataGridViewTextBoxColumn();
                colTax1.Name = "TAX1"; colTax1.HeaderText = "Tax As per Audit"; colTax1.Width = 200; colTax1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTax1);

                DataGridViewTextBoxColumn colSetOff1 = new DataGridViewTextBoxColumn();
                colSetOff1.Name = "SETOFF1"; colSetOff1.HeaderText = "S/Off in Audit"; colSetOff1.Width = colSetOff1.MinimumWidth; colSetOff1.Visible = false; colSetOff1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colSetOff1);

                DataGridViewTextBoxColumn colDiff = new DataGridViewTextBoxColumn();
                colDiff.Name = "DIFF"; colDiff.HeaderText = "Difference"; colDiff.Width = 150; colDiff.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colDiff);

                DataGridViewTextBoxColumn colgross = new DataGridViewTextBoxColumn();
                colgross.Name = "GROSS"; colgross.HeaderText = "GROSS"; colgross.Width = colgross.MinimumWidth; colgross.Visible = false; colgross.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colgross);
            }
            // The purchase layout differs only in the TAXABLE heading and some widths. If both
            // flags were 1, this block would run second and its layout would replace the first.
            if (Flag_Btn32 == 1)
            {
                this.Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn colDescription = new DataGridViewTextBoxColumn();
                colDescription.Name = "DESCRIPTION"; colDescription.HeaderText = "DESCRIPTION"; colDescription.Width = colDescription.MinimumWidth; colDescription.Visible = false; colDescription.MaxInputLength = 500;
                this.Datagrid.Columns.Add(colDescription);

                DataGridViewTextBoxColumn colRate = new DataGridViewTextBoxColumn();
                colRate.Name = "RATE"; colRate.HeaderText = "Rate of Tax"; colRate.Width = 150; colRate.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colRate);

                DataGridViewTextBoxColumn colTaxable = new DataGridViewTextBoxColumn();
                colTaxable.Name = "TAXABLE"; colTaxable.HeaderText = "Taxable Purchase Price"; colTaxable.Width = 250; colTaxable.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTaxable);

                DataGridViewTextBoxColumn colTax = new DataGridViewTextBoxColumn();
                colTax.Name = "TAX"; colTax.HeaderText = "Tax Amount"; colTax.Width = 150; colTax.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTax);

                DataGridViewTextBoxColumn colSetOff = new DataGridViewTextBoxColumn();
                colSetOff.Name = "SETOFF"; colSetOff.HeaderText = "S/Off in Return"; colSetOff.Width = colSetOff.MinimumWidth; colSetOff.Visible = false; colSetOff.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colSetOff);

                DataGridViewTextBoxColumn colTaxable1 = new DataGridViewTextBoxColumn();
                colTaxable1.Name = "TAXABLE1"; colTaxable1.HeaderText = "Tax.Value As per Audit"; colTaxable1.Width = 250; colTaxable1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTaxable1);

                DataGridViewTextBoxColumn colqty = new DataGridViewTextBoxColumn();
                colqty.Name = "QTY"; colqty.HeaderText = "Quantity"; colqty.Width = colqty.MinimumWidth; colqty.Visible = false; colqty.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colqty);

                DataGridViewTextBoxColumn colTax1 = new DataGridViewTextBoxColumn();
                colTax1.Name = "TAX1"; colTax1.HeaderText = "Tax As per Audit"; colTax1.Width = 250; colTax1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colTax1);

                DataGridViewTextBoxColumn colSetOff1 = new DataGridViewTextBoxColumn();
                colSetOff1.Name = "SETOFF1"; colSetOff1.HeaderText = "S/Off in Audit"; colSetOff1.Width = colSetOff1.MinimumWidth; colSetOff1.Visible = false; colSetOff1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colSetOff1);

                DataGridViewTextBoxColumn colDiff = new DataGridViewTextBoxColumn();
                colDiff.Name = "DIFF"; colDiff.HeaderText = "Difference"; colDiff.Width = 150; colDiff.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colDiff);

                DataGridViewTextBoxColumn colgross = new DataGridViewTextBoxColumn();
                colgross.Name = "GROSS"; colgross.HeaderText = "GROSS"; colgross.Width = colgross.MinimumWidth; colgross.Visible = false; colgross.MaxInputLength = 15;
                this.Datagrid.Columns.Add(colgross);
            }
        }

        /// <summary>
        /// Discards the edits. rsBtn32 and rsBtn33 are left as they were, the schedule fields the
        /// running totals overwrote are put back, and both flags are cleared so later grid events
        /// compute nothing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the panel open with all edits kept.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Panel.Visible = false;
                // Only the fields of the grid that was open are put back, which undoes whatever
                // MakeCaluletion wrote during the session.
                if (Flag_Btn33 == 1) { sch3_9ba_r.Text = saved9bar; sch3_9ba_a.Text = saved9baa; }
                if (Flag_Btn32 == 1) { sch3_8ap_r.Text = saved8apr; sch3_8at_r.Text = saved8atr; sch3_8ap_a.Text = saved8apa; sch3_8at_a.Text = saved8ata; }
                Flag_Btn33 = 0;
                Flag_Btn32 = 0;
                // Empties the grid, so the next button press rebuilds it from the unchanged rsBtn
                // table.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain mdi = (MDIMain)MdiParent;
                mdi.toolStrip.Enabled = true;
                mdi.toolStrip1.Enabled = true;
                mdi.menuStrip.Enabled = true;

            }

        }

        /// <summary>
        /// Commits the open grid. The matching rsBtn table is emptied and rebuilt from the grid
        /// rows that hold data, with empty amount cells stored as "0". Then the panel closes and
        /// the form is unlocked. The schedule fields keep the totals MakeCaluletion wrote, because
        /// no saved values are restored here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {

                if (Flag_Btn33 == 1)
                {
                    DataRow row;
                    // Clearing first makes the table mirror the grid, so rows deleted in the grid
                    // disappear and OK pressed again does not add duplicates.
                    rsBtn33.Clear();

                    int flag = 0;
                    for (int row1 = 0; row1 < Datagrid.Rows.Count; row1++)
                    {
                        // The flag is reset for each row, so a row is copied when any of its cells
                        // is non-null. Panel.Visible is still true at this point, since the panel
                        // is hidden only after both copy blocks.
                        flag = 0;
                        for (int col = 0; col < Datagrid.Columns.Count; col++)
                        {
                            if (Datagrid.Rows[row1].Cells[col].Value != null && Panel.Visible == true)
                                flag = 1;
                        }
                        if (flag == 1)
                        {
                            // NewRow takes its columns from rsBtn33, which must already have
                            // columns named description, Rate, Taxable, qty, Tax, SetOff,
                            // Taxable1, Gross, Tax1, SetOff1 and Diff, or the assignments below
                            // throw.
                            row = rsBtn33.NewRow();
                            row["description"] = Convert.ToString(Datagrid.Rows[row1].Cells["DESCRIPTION"].Value);
                            // The grid looks up columns by name without regard to case, so "Rate"
                            // finds RATE. A null cell is set to "0" in the grid itself before it
                            // is copied; for example, a row with only TAXABLE 1000 is stored with
                            // Rate "0", Tax "0" and so on.
                            if (Datagrid.Rows[row1].Cells["Rate"].Value == null)
                                Datagrid.Rows[row1].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[row1].Cells["Rate"].Value);
                            if (Datagrid.Rows[row1].Cells["Taxable"].Value == null)
                                Datagrid.Rows[row1].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[row1].Cells["Taxable"].Value);

                            if (Datagrid.Rows[row1].Cells["qty"].Value == null)
                                Datagrid.Rows[row1].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[row1].Cells["qty"].Value);

                            if (Datagrid.Rows[row1].Cells["Tax"].Value == null)
                                Datagrid.Rows[row1].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[row1].Cells["Tax"].Value);
                            if (Datagrid.Rows[row1].Cells["SetOff"].Value == null)
                                Datagrid.Rows[row1].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[row1].Cells["SetOff"].Value);
                            if (Datagrid.Rows[row1].Cells["Taxable1"].Value == null)
                                Datagrid.Rows[row1].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[row1].Cells["Taxable1"].Value);
                            if (Datagrid.Rows[row1].Cells["Gross"].Value == null)
                                Datagrid.Rows[row1].Cells["Gross"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[row1].Cells["Gross"].Value);
                            if (Datagrid.Rows[row1].Cells["Tax1"].Value == null)
                                Datagrid.Rows[row1].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[row1].Cells["Tax1"].Value);
                            if (Datagrid.Rows[row1].Cells["SetOff1"].Value == null)
                                Datagrid.Rows[row1].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[row1].Cells["SetOff1"].Value);
                            if (Datagrid.Rows[row1].Cells["Diff"].Value == null)
                                Datagrid.Rows[row1].Cells["Diff"].Value = "0";
                            row["Diff"] = Convert.ToString(Datagrid.Rows[row1].Cells["Diff"].Value);
                            // A row that throws partway through is never added, and the catch
                            // below skips the closing steps, so the panel stays open.
                            rsBtn33.Rows.Add(row);
                        }
                    }
                }
                if (Flag_Btn32 == 1)
                {
                    DataRow row;
                    // The same rebuild for rsBtn32, filling the same column names.
                    rsBtn32.Clear();

                    int flag = 0;
                    for (int row1 = 0; row1 < Datagrid.Rows.Count; row1++)
                    {
                        // Fun.rowHasData decides first which rows are looked at; only those go on
                        // to the flag test and copy.
                        if (Fun.rowHasData(Datagrid, row1))
                        {
                            for (int col = 0; col < Datagrid.Columns.Count; col++)
                            {

                                if (Datagrid.Rows[row1].Cells[col].Value != null && Panel.Visible == true)
                                    flag = 1;
                            }
                            // Here flag is set before the loop over rows, not per row as in the
                            // rsBtn33 block, so the test behaves differently from the one above.
                            if (flag == 1)
                            {
                                row = rsBtn32.NewRow();
                                row["description"] = Convert.ToString(Datagrid.Rows[row1].Cells["DESCRIPTION"].Value);
                                if (Datagrid.Rows[row1].Cells["Rate"].Value == null)
                                    Datagrid.Rows[row1].Cells["Rate"].Value = "0";
                                row["Rate"] = Convert.ToString(Datagrid.Rows[row1].Cells["Rate"].Value);
                                if (Datagrid.Rows[row1].Cells["Taxable"].Value == null)
                                    Datagrid.Rows[row1].Cells["Taxable"].Value = "0";
                                row["Taxable"] = Convert.ToString(Datagrid.Rows[row1].Cells["Taxable"].Value);

                                if (Datagrid.Rows[row1].Cells["qty"].Value == null)
                                    Datagrid.Rows[row1].Cells["qty"].Value = "0";
                                row["qty"] = Convert.ToString(Datagrid.Rows[row1].Cells["qty"].Value);

                                if (Datagrid.Rows[row1].Cells["Tax"].Value == null)
                                    Datagrid.Rows[row1].Cells["Tax"].Value = "0";
                                row["Tax"] = Convert.ToString(Datagrid.Rows[row1].Cells["Tax"].Value);
                                if (Datagrid.Rows[row1].Cells["SetOff"].Value == null)
                                    Datagrid.Rows[row1].Cells["SetOff"].Value = "0";
                                row["SetOff"] = Convert.ToString(Datagrid.Rows[row1].Cells["SetOff"].Value);
                                if (Datagrid.Rows[row1].Cells["Taxable1"].Value == null)
                                    Datagrid.Rows[row1].Cells["Taxable1"].Value = "0";
                                row["Taxable1"] = Convert.ToString(Datagrid.Rows[row1].Cells["Taxable1"].Value);
                                if (Datagrid.Rows[row1].Cells["Gross"].Value == null)
                                    Datagrid.Rows[row1].Cells["Gross"].Value = "0";
                                row["Gross"] = Convert.ToString(Datagrid.Rows[row1].Cells["Gross"].Value);
                                if (Datagrid.Rows[row1].Cells["Tax1"].Value == null)
                                    Datagrid.Rows[row1].Cells["Tax1"].Value = "0";
                                row["Tax1"] = Convert.ToString(Datagrid.Rows[row1].Cells["Tax1"].Value);
                                if (Datagrid.Rows[row1].Cells["SetOff1"].Value == null)
                                    Datagrid.Rows[row1].Cells["SetOff1"].Value = "0";
                                row["SetOff1"] = Convert.ToString(Datagrid.Rows[row1].Cells["SetOff1"].Value);
                                if (Datagrid.Rows[row1].Cells["Diff"].Value == null)
                                    Datagrid.Rows[row1].Cells["Diff"].Value = "0";
                                row["Diff"] = Convert.ToString(Datagrid.Rows[row1].Cells["Diff"].Value);
                                rsBtn32.Rows.Add(row);

                            }
                        }
                    }
                }

                // With both flags cleared, later grid events reach neither branch of
                // makeCAlculation or MakeCaluletion, so emptying the grid below does not zero the
                // schedule fields.
                Flag_Btn33 = 0;
                Flag_Btn32 = 0;
                Panel.Visible = false;

                Fun.Check_require(this);

                // Removing any data source and setting RowCount to 0 leaves the grid empty for the
                // next button press.
                Datagrid.DataSource = null;
                Datagrid.RowCount = 0;
                Grid_Flag = 0;
                fraMain.Enabled = true;
                MDIMain mdi = (MDIMain)MdiParent;
                mdi.toolStrip.Enabled = true;
                mdi.toolStrip1.Enabled = true;
                mdi.menuStrip.Enabled = true;

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "btnOK", "frmSch3New13.cs");
            }
        }

        private void tx1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
            }
            else if ((!(System.Char.IsNumber(e.KeyChar)) && e.KeyChar != 8))
                e.Handled = true;
        }

        /// <summary>
        /// Attaches or detaches the numeric key filter on the grid's editing TextBox according to
        /// the column being edited.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            // Indexes 1 to 10 are every column except DESCRIPTION at index 0, so all amount, rate
            // and hidden numeric columns get the filter.
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
            {
                tb.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
            {
                // Removing a handler that is not attached does nothing, so this is harmless when
                // editing starts in column 0.
                tb.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            }
        }

        /// <summary>
        /// A right click opens the Strip context menu, which holds the add-row and delete-row
        /// items, at the cursor's screen position.
        /// </summary>
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Strip.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Enter is turned into Tab, so the cursor moves to the next cell instead of the row below.
        /// </summary>
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && Datagrid.Rows.Count > 0)
                SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Adds a blank row at the end of the grid, but only when the last row's first cell, the
        /// hidden DESCRIPTION column, holds a value; otherwise it shows a message.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // idx is the last row; when the grid has no rows it is -1.
            int idx = Datagrid.RowCount - 1;
            if (Flag_Btn33 == 1)
            {
                if (Datagrid.Rows[idx].Cells[0].Value == null)
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }
            if (Flag_Btn32 == 1)
            {
                if (Datagrid.Rows[idx].Cells[0].Value == null)
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }
        }

        /// <summary>
        /// After Fun.RemoveRow works on the grid, the totals and schedule fields are recalculated
        /// to match the remaining rows.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }

        void MakeCaluletion()
        {
            try
            {
                if (Flag_Btn33 == 1)
                {
                    // The sums are whole numbers, because every cell is read with Convert.ToInt64.
                    long Ampunt = 0;
                    long tax = 0;
                    long Ampunt1 = 0;
                    long tax1 = 0;
                    for (int irow = 0; irow < Datagrid.RowCount; irow++)
                    {
                        // A null cell counts as 0. A cell holding a non-integer string such as
                        // "10.5" makes Convert.ToInt64 throw, the error goes to RaiseError, and
                        // none of the total boxes change.
                        Ampunt = Ampunt + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAXABLE"].Value);
                        tax = tax + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAX"].Value);
                        Ampunt1 = Ampunt1 + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAXABLE1"].Value);
                        tax1 = tax1 + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Ampunt);
                    txtInterestTotal.Text = Convert.ToString(tax); ;
                    txtAmountTotal1.Text = Convert.ToString(Ampunt1); ;
                    txtInterestTotal1.Text = Convert.ToString(tax1);
                    // The difference is audit tax minus return tax; for example, TAX total 125 and
                    // TAX1 total 150 give 25.
                    txtTotalAmountTotal.Text  = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // The return total goes to the _r field and the audit total to the _a field;
                    // btnCancel_Click restores both from the saved values.
                    this.sch3_9ba_r.Text = txtInterestTotal.Text;
                    this.sch3_9ba_a.Text = txtInterestTotal1.Text;
                }
                if (Flag_Btn32 == 1)
                {
                    long Ampunt = 0;
                    long tax = 0;
                    long Ampunt1 = 0;
                    long tax1 = 0;
                    for (int irow = 0; irow < Datagrid.RowCount; irow++)
                    {
                        Ampunt = Ampunt + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAXABLE"].Value);
                        tax = tax + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAX"].Value);
                        Ampunt1 = Ampunt1 + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAXABLE1"].Value);
                        tax1 = tax1 + Convert.ToInt64(Datagrid.Rows[irow].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Ampunt);
                    txtInterestTotal.Text = Convert.ToString(tax); ;
                    txtAmountTotal1.Text = Convert.ToString(Ampunt1); ;
                    txtInterestTotal1.Text = Convert.ToString(tax1);
                    txtTotalAmountTotal.Text  = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    this.sch3_8ap_r.Text = txtAmountTotal.Text;
                    this.sch3_8at_r.Text = txtInterestTotal.Text;
                    this.sch3_8ap_a.Text = txtAmountTotal1.Text;
                    this.sch3_8at_a.Text = txtInterestTotal1.Text;
                }


            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "MakeCaluletion", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// Recalculates one row of grd and then the totals. For the sales grid it derives TAX and
        /// TAX1 from the rate; for the purchase grid it only refreshes DIFF from the tax the user
        /// entered.
        /// </summary>
        void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if (Flag_Btn33 == 1)
                {
                    // DIFF is first computed from the tax values currently in the row, so it is
                    // still set even when the rate test below skips the tax recalculation.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    // Tax is derived only when both the value and the rate are above 0. For
                    // example, TAXABLE 1000 at RATE 12.5 gives Math.Round(125.0) = 125. Math.Round
                    // rounds halves to the even number, so 1010 at 5 gives 50.5 and becomes 50.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && (Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0))
                    {
                        grd.Rows[irow].Cells["TAX"].Value = Math.Round((Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100));
                    }
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && (Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0))
                    {
                        // The stored tax is a double, not a string. Convert.ToInt64 reads it back
                        // in later calls without parsing.
                        grd.Rows[irow].Cells["TAX1"].Value = Math.Round((Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100));
                    }
                    // DIFF is computed again so it reflects the tax just derived; for example, TAX
                    // 125 and TAX1 150 give 25.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    MakeCaluletion();
                }
                if (Flag_Btn32 == 1)
                {
                    // The purchase grid has no rate-based tax, so DIFF follows the Tax and Tax1
                    // values typed by the user.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["Tax1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["Tax"].Value);
                    MakeCaluletion();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "makeCAlculation", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// This uses the current row rather than the row in the event arguments, so the row being
        /// recalculated is the one holding the cursor.
        /// </summary>
        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }

        /// <summary>
        /// Each value change, including the ones makeCAlculation writes, recomputes the totals.
        /// This keeps the schedule fields current while the user types.
        /// </summary>
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }

        /// <summary>
        /// Having this handler keeps the grid from showing its default error dialog when a cell
        /// value cannot be formatted or committed.
        /// </summary>
        private void Datagrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Moves the panel by the cursor's offset since the mouse went down; for example, a press
        /// at (500,300) with the panel at (320,120), then a move to (530,310), puts the panel at
        /// (350,130).
        /// </summary>
        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dragCursorMovement = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dragCursorMovement));
            }
        }

        /// <summary>
        /// Records the cursor's screen position and the panel's location. lblHeding_MouseMove
        /// measures the drag from these two points.
        /// </summary>
        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;  // Set dragging to true
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false; // Clear dragging so the panel does not move
        }

        private void Panel_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
