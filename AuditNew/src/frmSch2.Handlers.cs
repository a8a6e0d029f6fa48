/*
 * Compares paired figures on the schedule form and runs a pop-up grid panel for editing detail
 * rows, with Flag_Btn1 or Flag_Btn2 deciding which layout the grid uses and which DataTable
 * (rsBtn1 or rsBtn2) it reads and writes. cal_diff fills each diff box as the "a" value minus the
 * "r" value. _cmd_1_Click sets Flag_Btn1, builds the columns through SetDatagrid, copies rsBtn1
 * into the grid and locks fraMain and the MDI parent's strips. Cell edits go through
 * makeCAlculation for one row and MakeCaluletion for the totals; in purchase mode the totals also
 * overwrite the 12a boxes. btnOk writes the non-empty grid rows back into the active table,
 * btnCancel drops them, and both clear the flags and unlock the main form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;


namespace AuditNew
{
    public partial class frmSch2 : Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Each diff box is Fun.setValue of its "a" box minus Fun.setValue of its "r" box, written
        /// back as text. For example, if setValue gives 500 and 350, the diff box shows 150. Each
        /// line stands alone, so their order only matters for the sch2_10o pair below.
        /// </summary>
        private void cal_diff()
        {
            sch2_1_diff.Text = Convert.ToString(Fun.setValue(sch2_1_a.Text) - Fun.setValue(sch2_1_r.Text));
            sch2_2_diff.Text = Convert.ToString(Fun.setValue(sch2_2_a.Text) - Fun.setValue(sch2_2_r.Text));
            sch2_3_diff.Text = Convert.ToString(Fun.setValue(sch2_3_a.Text) - Fun.setValue(sch2_3_r.Text));
            sch2_4a_diff.Text = Convert.ToString(Fun.setValue(sch2_4a_a.Text) - Fun.setValue(sch2_4a_r.Text));
            sch2_4b_diff.Text = Convert.ToString(Fun.setValue(sch2_4b_a.Text) - Fun.setValue(sch2_4b_r.Text));
            sch2_4c_diff.Text = Convert.ToString(Fun.setValue(sch2_4c_a.Text) - Fun.setValue(sch2_4c_r.Text));
            sch2_4d_diff.Text = Convert.ToString(Fun.setValue(sch2_4d_a.Text) - Fun.setValue(sch2_4d_r.Text));
            sch2_5a_diff.Text = Convert.ToString(Fun.setValue(sch2_5a_a.Text) - Fun.setValue(sch2_5a_r.Text));
            sch2_6a_diff.Text = Convert.ToString(Fun.setValue(sch2_6a_a.Text) - Fun.setValue(sch2_6a_r.Text));
            sch2_7a_diff.Text = Convert.ToString(Fun.setValue(sch2_7a_a.Text) - Fun.setValue(sch2_7a_r.Text));
            sch2_7b_diff.Text = Convert.ToString(Fun.setValue(sch2_7b_a.Text) - Fun.setValue(sch2_7b_r.Text));
            sch2_7c_diff.Text = Convert.ToString(Fun.setValue(sch2_7c_a.Text) - Fun.setValue(sch2_7c_r.Text));
            sch2_8_diff.Text = Convert.ToString(Fun.setValue(sch2_8_a.Text) - Fun.setValue(sch2_8_r.Text));
            sch2_10a_diff.Text = Convert.ToString(Fun.setValue(sch2_10a_a.Text) - Fun.setValue(sch2_10a_r.Text));
            sch2_10b_diff.Text = Convert.ToString(Fun.setValue(sch2_10b_a.Text) - Fun.setValue(sch2_10b_r.Text));
            sch2_10c_diff.Text = Convert.ToString(Fun.setValue(sch2_10c_a.Text) - Fun.setValue(sch2_10c_r.Text));
            sch2_10d_diff.Text = Convert.ToString(Fun.setValue(sch2_10d_a.Text) - Fun.setValue(sch2_10d_r.Text));
            sch2_10e_diff.Text = Convert.ToString(Fun.setValue(sch2_10e_a.Text) - Fun.setValue(sch2_10e_r.Text));
            sch2_10f_diff.Text = Convert.ToString(Fun.setValue(sch2_10f_a.Text) - Fun.setValue(sch2_10f_r.Text));
            sch2_10g_diff.Text = Convert.ToString(Fun.setValue(sch2_10g_a.Text) - Fun.setValue(sch2_10g_r.Text));
            sch2_10h_diff.Text = Convert.ToString(Fun.setValue(sch2_10h_a.Text) - Fun.setValue(sch2_10h_r.Text));
            sch2_10i_diff.Text = Convert.ToString(Fun.setValue(sch2_10i_a.Text) - Fun.setValue(sch2_10i_r.Text));
            sch2_10j_diff.Text = Convert.ToString(Fun.setValue(sch2_10j_a.Text) - Fun.setValue(sch2_10j_r.Text));
            sch2_10k_diff.Text = Convert.ToString(Fun.setValue(sch2_10k_a.Text) - Fun.setValue(sch2_10k_r.Text));
            sch2_10l_diff.Text = Convert.ToString(Fun.setValue(sch2_10l_a.Text) - Fun.setValue(sch2_10l_r.Text));
            sch2_10m_diff.Text = Convert.ToString(Fun.setValue(sch2_10m_a.Text) - Fun.setValue(sch2_10m_r.Text));
            sch2_10n_diff.Text = Convert.ToString(Fun.setValue(sch2_10n_a.Text) - Fun.setValue(sch2_10n_r.Text));
            sch2_10o_diff.Text = Convert.ToString(Fun.setValue(sch2_10o_a.Text) - Fun.setValue(sch2_10o_r.Text));
            // This reads the sch2_10o_diff value written by the line above, so the two lines must
            // stay in this order. The result is numerically the same r: with a = 900 and r = 400,
            // the diff is 500, and r becomes 900 - 500 = 400, written back through
            // Convert.ToString.
            sch2_10o_r.Text = Convert.ToString(Fun.setValue(sch2_10o_a.Text) - Fun.setValue(sch2_10o_diff.Text));
            // The 12a, 12b and 12c rows subtract their _tr boxes from their _ta boxes, not _r from
            // _a. In purchase mode MakeCaluletion writes sch2_12a_ta and sch2_12a_tr, so this diff
            // follows the purchase grid totals the next time cal_diff runs.
            sch2_12a_diff.Text = Convert.ToString(Fun.setValue(sch2_12a_ta.Text) - Fun.setValue(sch2_12a_tr.Text));
            sch2_12b_1_diff.Text = Convert.ToString(Fun.setValue(sch2_12b_1_ta.Text) - Fun.setValue(sch2_12b_1_tr.Text));
            sch2_12b_2_diff.Text = Convert.ToString(Fun.setValue(sch2_12b_2_ta.Text) - Fun.setValue(sch2_12b_2_tr.Text));
            sch2_12c_diff.Text = Convert.ToString(Fun.setValue(sch2_12c_ta.Text) - Fun.setValue(sch2_12c_tr.Text));
            sch2_13a_a_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_a_a.Text) - Fun.setValue(sch2_13a_a_r.Text));
            sch2_13a_b_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_b_a.Text) - Fun.setValue(sch2_13a_b_r.Text));
            sch2_13a_c_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_c_a.Text) - Fun.setValue(sch2_13a_c_r.Text));
            sch2_13a_d_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_d_a.Text) - Fun.setValue(sch2_13a_d_r.Text));
            sch2_13a_e_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_e_a.Text) - Fun.setValue(sch2_13a_e_r.Text));
            sch2_13a_f_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_f_a.Text) - Fun.setValue(sch2_13a_f_r.Text));
            sch2_13a_g_diff.Text = Convert.ToString(Fun.setValue(sch2_13a_g_a.Text) - Fun.setValue(sch2_13a_g_r.Text));
            sch2_13b_a_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_a_a.Text) - Fun.setValue(sch2_13b_a_r.Text));
            sch2_13b_b_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_b_a.Text) - Fun.setValue(sch2_13b_b_r.Text));
            sch2_13b_c_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_c_a.Text) - Fun.setValue(sch2_13b_c_r.Text));
            sch2_13b_d_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_d_a.Text) - Fun.setValue(sch2_13b_d_r.Text));
            sch2_13b_h_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_h_a.Text) - Fun.setValue(sch2_13b_h_r.Text));
            sch2_13b_e_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_e_a.Text) - Fun.setValue(sch2_13b_e_r.Text));
            sch2_13b_f_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_f_a.Text) - Fun.setValue(sch2_13b_f_r.Text));
            sch2_13b_g_diff.Text = Convert.ToString(Fun.setValue(sch2_13b_g_a.Text) - Fun.setValue(sch2_13b_g_r.Text));
            sch2_13c_a_diff.Text = Convert.ToString(Fun.setValue(sch2_13c_a_a.Text) - Fun.setValue(sch2_13c_a_r.Text));
            sch2_13c_b_diff.Text = Convert.ToString(Fun.setValue(sch2_13c_b_a.Text) - Fun.setValue(sch2_13c_b_r.Text));
            sch2_13c_c_diff.Text = Convert.ToString(Fun.setValue(sch2_13c_c_a.Text) - Fun.setValue(sch2_13c_c_r.Text));
            sch2_13c_d_diff.Text = Convert.ToString(Fun.setValue(sch2_13c_d_a.Text) - Fun.setValue(sch2_13c_d_r.Text));
        }

        /// <summary>
        /// The recalculation runs on every change to the text, so it runs once per keystroke.
        /// </summary>
        private void sch2_1_r_TextChanged(object sender, EventArgs e)
        {
            TextBoxCalculation();
        }

        /// <summary>
        /// Turns Enter (character 13) into a Tab, so Enter moves focus to the next control. A form
        /// only sees its children's key presses when KeyPreview is on.
        /// </summary>
        private void frmSch2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Setting Handled to true drops the character. Digits and control characters such as
        /// backspace get through, but '.', '-' and letters are blocked, so these boxes take only
        /// whole, non-negative numbers typed from the keyboard.
        /// </summary>
        private void sch2_1_r_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #region "Button_Activity"

        /// <summary>
        /// Opens the sales grid. Flag_Btn1 must be set before SetDatagrid, because SetDatagrid
        /// picks the column layout from the flag. The rows must be cleared after the columns are
        /// rebuilt and before the saved rows are copied in.
        /// </summary>
        private void _cmd_1_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            // Puts the grid 4 pixels below the heading label, whatever height the label has.
            Datagrid.Top = this.lblHeding.Height + 4;
            lblHeding.Text = "Sales Liable to Tax";
            Flag_Btn1 = 1;
            SetDatagrid();
            Datagrid.Rows.Clear();
            // Each saved rsBtn1 row is copied cell by cell, by column name, as a string, hidden
            // columns included. An empty table gets a single blank row so there is something to
            // type into, and the five total boxes are cleared. When rows are loaded, this method
            // leaves the totals alone.
            if (rsBtn1.Rows.Count > 0)
            {
                for (int sLoop = 0; sLoop < rsBtn1.Rows.Count; sLoop++)
                {
                    // The rows were cleared above, so the row added on pass sLoop sits at index
                    // sLoop and the indexed writes below hit it.
                    Datagrid.Rows.Add();
                    Datagrid.Rows[sLoop].Cells["DESCRIPTION"].Value = rsBtn1.Rows[sLoop]["description"].ToString();
                    Datagrid.Rows[sLoop].Cells["RATE"].Value = rsBtn1.Rows[sLoop]["Rate"].ToString();
                    Datagrid.Rows[sLoop].Cells["TAXABLE"].Value = rsBtn1.Rows[sLoop]["Taxable"].ToString();
                    Datagrid.Rows[sLoop].Cells["QTY"].Value = rsBtn1.Rows[sLoop]["qty"].ToString();
                    Datagrid.Rows[sLoop].Cells["TAX"].Value = rsBtn1.Rows[sLoop]["Tax"].ToString();
                    Datagrid.Rows[sLoop].Cells["SETOFF"].Value = rsBtn1.Rows[sLoop]["SetOff"].ToString();
                    Datagrid.Rows[sLoop].Cells["TAXABLE1"].Value = rsBtn1.Rows[sLoop]["Taxable1"].ToString();
                    Datagrid.Rows[sLoop].Cells["GROSS"].Value = rsBtn1.Rows[sLoop]["Gross"].ToString();
                    Datagrid.Rows[sLoop].Cells["TAX1"].Value = rsBtn1.Rows[sLoop]["Tax1"].ToString();
                    Datagrid.Rows[sLoop].Cells["SETOFF1"].Value = rsBtn1.Rows[sLoop]["SetOff1"].ToString();
                    Datagrid.Rows[sLoop].Cells["DIFF"].Value = rsBtn1.Rows[sLoop]["Diff"].ToString();
                }
            }
            else
            {
                Datagrid.Rows.Add();
                txtAmountTotal.Text = "";
                txtInterestTotal.Text = "";
                txtAmountTotal1.Text = "";
                txtInterestTotal1.Text = "";
                txtTotalAmountTotal.Text = "";
            }
            // With the main frame and the MDIMain toolbars and menu disabled, the panel is the
            // only thing the user can work with until OK or Cancel enables them again. The cast
            // needs this form to be an MDI child of MDIMain.
            fraMain.Enabled = false;
            MDIMain f = (MDIMain)this.MdiParent;
            f.toolStrip.Enabled = false;
            f.toolStrip1.Enabled = false;
            f.menuStrip.Enabled = false;
            Panel.Visible = true;
        }

        /// <summary>
        /// Rebuilds every column from scratch for the active flag. Both layouts add the same eleven
        /// columns in the same order: DESCRIPTION 0, RATE 1, TAXABLE 2, TAX 3, SETOFF 4, TAXABLE1
        /// 5, QTY 6, TAX1 7, SETOFF1 8, DIFF 9, GROSS 10. Datagrid_EditingControlShowing and
        /// tx1_KeyPress test these index numbers, so reordering the columns changes which cells are
        /// filtered and which one accepts a decimal point. If both flags are 1, the second block
        /// runs last and its layout wins.
        /// </summary>
        public void SetDatagrid()
        {
            if (Flag_Btn1 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                DESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(DESCRIPTION);

                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 150;
                // MaxInputLength 15 caps a typed value at 999,999,999,999,999, well below the
                // Int64 maximum of 9,223,372,036,854,775,807, so a single cell always fits the
                // Int64 parsing used by the totals.
                RATE.MaxInputLength = 15;
                Datagrid.Columns.Add(RATE);

                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Value";
                TAXABLE.Width = 150;
                TAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE);

                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 150;
                TAX.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX);

                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF);

                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 150;
                TAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE1);

                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                Datagrid.Columns.Add(QTY);

                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 250;
                TAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX1);

                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF1);

                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 100;
                DIFF.MaxInputLength = 15;
                Datagrid.Columns.Add(DIFF);

                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(GROSS);
            }
            // The purchase layout differs from the sales one only in the TAXABLE header and in the
            // 250-pixel width of TAXABLE and TAXABLE1. The hidden columns are still created so
            // that rsBtn2 rows round-trip through them.
            if (Flag_Btn2 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                DESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(DESCRIPTION);

                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 150;
                RATE.MaxInputLength = 15;
                Datagrid.Columns.Add(RATE);

                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Purchase Price";
                TAXABLE.Width = 250;
                TAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE);

                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 150;
                TAX.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX);

                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF);

                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 250;
                TAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE1);

                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                Datagrid.Columns.Add(QTY);

                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 250;
                TAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX1);

                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF1);

                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 100;
                DIFF.MaxInputLength = 15;
                Datagrid.Columns.Add(DIFF);

                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(GROSS);

            }
        }

        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the last row is checked. It counts as blank only when none of its cells holds
            // a value.
            int irow = Datagrid.RowCount - 1;
            // Indexing the last row needs at least one row in the grid, since irow is -1 on an
            // empty one; _cmd_1_Click always leaves one row. When neither flag is set, nothing is
            // added.
            if (Flag_Btn1 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[irow]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }
            // This uses the same blank-row test as the sales branch, so a new row is added only
            // when the last row holds some value.
            if (Flag_Btn2 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[irow]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }

        }

        /// <summary>
        /// Totals are recomputed right after the removal, so the total boxes, and in purchase mode
        /// the 12a boxes, drop the deleted row's figures.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No changes nothing, and the panel stays open with the main form still
            // locked.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Panel.Visible = false;
                // The restore is guarded by Flag_Btn2, so it must run before the flags are cleared
                // on the next lines.
                if (Flag_Btn2 == 1) { sch2_12a_pr.Text = saved12apr; sch2_12a_tr.Text = saved12atr; sch2_12a_pa.Text = saved12apa; sch2_12a_ta.Text = saved12ata; }
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                // Cancel drops the grid rows without touching rsBtn1 or rsBtn2, so the saved rows
                // come back the next time the grid opens, and puts back the 12a figures the
                // purchase grid's running totals overwrote.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain f = (MDIMain)this.MdiParent;
                f.toolStrip.Enabled = true;
                f.toolStrip1.Enabled = true;
                f.menuStrip.Enabled = true;
            }
        }

        /// <summary>
        /// The cell's editing TextBox is passed in here each time a cell enters edit. Columns 1 to
        /// 10 get the numeric key filter, and column 0 (DESCRIPTION) has the handler removed so it
        /// can take free text. Removing with a new delegate works because C# delegates match on
        /// target and method.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
            {
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }

        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) are let through, plus one decimal point in the rate
            // column (1). Other decimal points and minus signs are blocked, which matches the Int64
            // parsing in the totals.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && !(e.KeyChar == '.' && Datagrid.CurrentCell.ColumnIndex == 1 && !((TextBox)sender).Text.Contains(".")))
            {
                // Handled = true drops the key before it reaches the cell.
                e.Handled = true;
            }
        }

        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the Strip menu opens where the
            // cursor is, not relative to the grid.
            if (e.Button == MouseButtons.Right)
                this.Strip.Show(Control.MousePosition);
        }

        /// <summary>
        /// Enter is sent on as Tab, so pressing Enter moves to the next cell instead of the next
        /// row.
        /// </summary>
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Saves the grid back into the table chosen by the flag. Clearing the table first makes
        /// the saved set match the grid exactly, so rows deleted in the grid are gone from the
        /// table too.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Flag_Btn1 == 1)
            {
                rsBtn1.Clear();
                int k = 0;
                for (int ss = 0; ss < Datagrid.Rows.Count; ss++)
                {
                    k = 0;
                    // A row counts as soon as one cell is not null, and an empty string is not
                    // null. A row loaded from saved data with every field "" is therefore saved
                    // again. The Panel.Visible test means that if the panel is hidden, no row is
                    // saved and the table is left empty by the Clear above.
                    for (int n = 0; n < Datagrid.Columns.Count; n++)
                    {
                        // k is reset for each row, so only rows with at least one non-null cell
                        // are saved.
                        if (Datagrid.Rows[ss].Cells[n].Value != null && Panel.Visible == true)
                            k = 1;
                    }
                    if (k == 1)
                    {

                        DataRow x = rsBtn1.NewRow();
                        // Convert.ToString turns a null cell into an empty string, so empty
                        // visible columns are saved as "", not "0".
                        x["description"] = Convert.ToString(Datagrid.Rows[ss].Cells["DESCRIPTION"].Value);
                        x["Rate"] = Convert.ToString(Datagrid.Rows[ss].Cells["RATE"].Value);
                        x["Taxable"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAXABLE"].Value);
                        // If row ss's hidden QTY cell is empty, that saved row gets "0". The
                        // SETOFF, GROSS and SETOFF1 lines below follow the same rule.
                        x["qty"] = Datagrid.Rows[ss].Cells["QTY"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["QTY"].Value);
                        x["Tax"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAX"].Value);
                        x["SetOff"] = Datagrid.Rows[ss].Cells["SETOFF"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["SETOFF"].Value);
                        x["Taxable1"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAXABLE1"].Value);
                        x["Gross"] = Datagrid.Rows[ss].Cells["GROSS"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["GROSS"].Value);
                        x["Tax1"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAX1"].Value);
                        x["SetOff1"] = Datagrid.Rows[ss].Cells["SETOFF1"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["SETOFF1"].Value);
                        x["Diff"] = Convert.ToString(Datagrid.Rows[ss].Cells["DIFF"].Value);
                        rsBtn1.Rows.Add(x);
                    }
                }
            }
            // The purchase branch uses the same copy rules as the sales branch, but the rows go
            // into rsBtn2.
            if (Flag_Btn2 == 1)
            {
                rsBtn2.Clear();
                int k = 0;
                for (int ss = 0; ss < Datagrid.Rows.Count; ss++)
                {
                    k = 0;
                    for (int n = 0; n < Datagrid.Columns.Count; n++)
                    {
                        if (Datagrid.Rows[ss].Cells[n].Value != null && Panel.Visible == true)
                            k = 1;
                    }
                    if (k == 1)
                    {

                        DataRow x = rsBtn2.NewRow();
                        x["description"] = Convert.ToString(Datagrid.Rows[ss].Cells["DESCRIPTION"].Value);
                        x["Rate"] = Convert.ToString(Datagrid.Rows[ss].Cells["RATE"].Value);
                        x["Taxable"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAXABLE"].Value);
                        x["qty"] = Datagrid.Rows[ss].Cells["QTY"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["QTY"].Value);
                        x["Tax"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAX"].Value);
                        x["SetOff"] = Datagrid.Rows[ss].Cells["SETOFF"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["SETOFF"].Value);
                        x["Taxable1"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAXABLE1"].Value);
                        x["Gross"] = Datagrid.Rows[ss].Cells["GROSS"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["GROSS"].Value);
                        x["Tax1"] = Convert.ToString(Datagrid.Rows[ss].Cells["TAX1"].Value);
                        x["SetOff1"] = Datagrid.Rows[ss].Cells["SETOFF1"].Value == null ? "0" : Convert.ToString(Datagrid.Rows[ss].Cells["SETOFF1"].Value);
                        x["Diff"] = Convert.ToString(Datagrid.Rows[ss].Cells["DIFF"].Value);
                        rsBtn2.Rows.Add(x);
                    }
                }
            }


            // The flags are cleared only after saving, because the save branches above depend on
            // them. Until a grid is opened again, MakeCaluletion and makeCAlculation do nothing.
            Flag_Btn1 = 0;
            Flag_Btn2 = 0;
            Panel.Visible = false;
            Fun.Check_require(this);
            // Detaching any data source before setting RowCount to 0 empties the grid, so the next
            // opening starts from the saved table rather than leftover rows.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            string sSetDate = "";

            // This re-enables what _cmd_1_Click disabled and has the same need for an MDIMain
            // parent.
            fraMain.Enabled = true;
            MDIMain f = (MDIMain)this.MdiParent;
            f.toolStrip.Enabled = true;
            f.toolStrip1.Enabled = true;
            f.menuStrip.Enabled = true;
        }

        /// <summary>
        /// Trim makes whitespace-only text count as 0 too, while " 42 " gives 42 and "-5" gives -5,
        /// since Convert.ToInt64 accepts a leading sign.
        /// </summary>
        private long CellToLong(object value)
        {
            string s = Convert.ToString(value);
            return s.Trim() == "" ? 0 : Convert.ToInt64(s);
        }

        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over every grid row, so the running totals always
        /// reflect the whole grid, not only the edited row. RATE is never summed, which is why it
        /// is the only column the key filter lets take a decimal point.
        /// </summary>
        private void MakeCaluletion()
        {
            if (Flag_Btn1 == 1)
            {
                long AmountTotal = 0;
                long InterestTotal = 0;
                long AmountTotal1 = 0;
                long InterestTotal1 = 0;
                // CellToLong turns an empty cell (null or empty string) into 0, but it throws on
                // non-integer text. Cells filled from saved rows hold strings, so a row saved with
                // a blank tax counts as 0.
                for (int irow = 0; irow < Datagrid.RowCount; irow++)
                {
                    // A row whose cells are still null, such as a freshly added row, adds 0 to
                    // each total.
                    AmountTotal += CellToLong(Datagrid.Rows[irow].Cells["TAXABLE"].Value);
                    InterestTotal += CellToLong(Datagrid.Rows[irow].Cells["TAX"].Value);
                    AmountTotal1 += CellToLong(Datagrid.Rows[irow].Cells["TAXABLE1"].Value);
                    InterestTotal1 += CellToLong(Datagrid.Rows[irow].Cells["TAX1"].Value);
                }
                txtAmountTotal.Text = Convert.ToString(AmountTotal);
                txtInterestTotal.Text = Convert.ToString(InterestTotal);
                txtAmountTotal1.Text = Convert.ToString(AmountTotal1);
                txtInterestTotal1.Text = Convert.ToString(InterestTotal1);
                // The last box is the TAX1 total minus the TAX total. For example, TAX cells of
                // 180 and 90 and TAX1 cells of 200 and 90 give 270 and 290, so the box shows 20.
                txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
            }
            // The purchase totals are worked out the same way and then copied into the four 12a
            // boxes, replacing whatever they held. btnCancel puts those boxes back from the
            // saved12a fields.
            if (Flag_Btn2 == 1)
            {
                long AmountTotal = 0;
                long InterestTotal = 0;
                long AmountTotal1 = 0;
                long InterestTotal1 = 0;
                for (int irow = 0; irow < Datagrid.RowCount; irow++)
                {
                    AmountTotal += CellToLong(Datagrid.Rows[irow].Cells["TAXABLE"].Value);
                    InterestTotal += CellToLong(Datagrid.Rows[irow].Cells["TAX"].Value);
                    AmountTotal1 += CellToLong(Datagrid.Rows[irow].Cells["TAXABLE1"].Value);
                    InterestTotal1 += CellToLong(Datagrid.Rows[irow].Cells["TAX1"].Value);
                }
                txtAmountTotal.Text = Convert.ToString(AmountTotal);
                txtInterestTotal.Text = Convert.ToString(InterestTotal);
                txtAmountTotal1.Text = Convert.ToString(AmountTotal1);
                txtInterestTotal1.Text = Convert.ToString(InterestTotal1);
                txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                sch2_12a_pr.Text = txtAmountTotal.Text;
                sch2_12a_tr.Text = txtInterestTotal.Text;
                sch2_12a_pa.Text = txtAmountTotal1.Text;
                sch2_12a_ta.Text = txtInterestTotal1.Text;
            }
        }

        private void makeCAlculation(DataGridView grd, int irow)
        {
            if (Flag_Btn1 == 1)
            {
                // DIFF is set once before the taxes are recomputed and again after. Only the
                // second value survives into the totals.
                grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                {
                    // TAX is recomputed only when both TAXABLE and RATE are positive; otherwise
                    // the typed TAX stays. Math.Round rounds halves to even: 1000 at rate 12.5
                    // gives 125, 1004 gives 125.5, which becomes 126, and 1012 gives 126.5, which
                    // becomes 126.
                    grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                }
                if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                {
                    // TAX1 follows the same rule from TAXABLE1 and the same RATE.
                    grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                }
                // With TAX now 125 and TAX1 150, DIFF becomes 150 - 125 = 25.
                grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);

                // The totals are refreshed after the row's own cells are updated, so they include
                // the new TAX and TAX1.
                MakeCaluletion();
            }
            // In purchase mode no tax is computed. DIFF is the hidden SETOFF1 minus the hidden
            // SETOFF, and null cells count as 0.
            if (Flag_Btn2 == 1)
            {
                grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["SETOFF1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["SETOFF"].Value);
                MakeCaluletion();
            }
        }

        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every committed cell change refreshes the totals.
            MakeCaluletion();
        }

        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current row rather than e.RowIndex, so the recomputed row is the one
            // holding the cell cursor after validation.
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }
        #endregion
    }
}
