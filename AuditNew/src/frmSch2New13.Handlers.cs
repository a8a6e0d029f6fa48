/*
 * Fills each difference box with one box's value minus its partner's, limits typed keys to numeric
 * input, and runs a grid panel for item-wise rows. _cmd_1_Click snapshots two schedule fields,
 * sets Flag_Btn1, has SetDatagrid build the columns, loads rows from rsBtn1 and disables the MDI
 * parent's menus and fraMain so only the panel is usable. The context menu adds and removes rows.
 * btnOk_Click then writes the non-blank rows to rsBtn1 or rsBtn2, while btnCancel_Click drops the
 * edits and restores the snapshot. Flag_Btn1 and Flag_Btn2 choose the table and layout, and both
 * closing paths reset them and re-enable the controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch2New13 : Form,Itest
    {
        /// <summary>
        /// Schedule field values taken when a grid panel opens, so btnCancel_Click can put them
        /// back. The 13b pair is captured by _cmd_1_Click. The four 12a values are written back to
        /// their fields only when Flag_Btn2 is set.
        /// </summary>
        private string saved13bar, saved13baa, saved12apr, saved12atr, saved12apa, saved12ata;

        #region MethodandFucntionDefination

        



        /// <summary>
        /// Recomputes the schedule's difference boxes. Each box gets Fun.setValue of its _a box
        /// minus Fun.setValue of its _r box, turned back into text. For example, if those give 500
        /// and 300, the difference box shows 200. Each line stands alone, so their order does not
        /// matter.
        /// </summary>
        private void cal_diff()
        {
            try{

              sch2_1_diff.Text=((Fun.setValue(sch2_1_a.Text)-Fun.setValue(sch2_1_r.Text))).ToString();
              sch2_2_diff.Text=((Fun.setValue(sch2_2_a.Text)-Fun.setValue(sch2_2_r.Text))).ToString();
              sch2_3_diff.Text=((Fun.setValue(sch2_3_a.Text)-Fun.setValue(sch2_3_r.Text))).ToString();
              sch2_4a_diff.Text=((Fun.setValue(sch2_4a_a.Text)-Fun.setValue(sch2_4a_r.Text))).ToString();
              sch2_4b_diff.Text=((Fun.setValue(sch2_4b_a.Text)-Fun.setValue(sch2_4b_r.Text))).ToString();
              sch2_4c_diff.Text=((Fun.setValue(sch2_4c_a.Text)-Fun.setValue(sch2_4c_r.Text))).ToString();
              sch2_4d_diff.Text=((Fun.setValue(sch2_4d_a.Text)-Fun.setValue(sch2_4d_r.Text))).ToString();
              
               sch2_5a_diff.Text=((Fun.setValue(sch2_5a_a.Text)-Fun.setValue(sch2_5a_r.Text))).ToString();
                sch2_6a_diff.Text=((Fun.setValue(sch2_6a_a.Text)-Fun.setValue(sch2_6a_r.Text))).ToString();
                sch2_7a_diff.Text=((Fun.setValue(sch2_7a_a.Text)-Fun.setValue(sch2_7a_r.Text))).ToString();
                sch2_7b_diff.Text=((Fun.setValue(sch2_7b_a.Text)-Fun.setValue(sch2_7b_r.Text))).ToString();
                sch2_7c_diff.Text=((Fun.setValue(sch2_7c_a.Text)-Fun.setValue(sch2_7c_r.Text))).ToString();
                sch2_8_diff.Text=((Fun.setValue(sch2_8_a.Text)-Fun.setValue(sch2_8_r.Text))).ToString();
               
                sch2_10a_diff.Text=((Fun.setValue(sch2_10a_a.Text)-Fun.setValue(sch2_10a_r.Text))).ToString();
                sch2_10b_diff.Text=((Fun.setValue(sch2_10b_a.Text)-Fun.setValue(sch2_10b_r.Text))).ToString();
                sch2_10c_diff.Text=((Fun.setValue(sch2_10c_a.Text)-Fun.setValue(sch2_10c_r.Text))).ToString();
                sch2_10d_diff.Text=((Fun.setValue(sch2_10d_a.Text)-Fun.setValue(sch2_10d_r.Text))).ToString();
                sch2_10e_diff.Text=((Fun.setValue(sch2_10e_a.Text)-Fun.setValue(sch2_10e_r.Text))).ToString();
                sch2_10f_diff.Text=((Fun.setValue(sch2_10f_a.Text)-Fun.setValue(sch2_10f_r.Text))).ToString();
                sch2_10g_diff.Text=((Fun.setValue(sch2_10g_a.Text)-Fun.setValue(sch2_10g_r.Text))).ToString();
                sch2_10h_diff.Text=((Fun.setValue(sch2_10h_a.Text)-Fun.setValue(sch2_10h_r.Text))).ToString();
                sch2_10i_diff.Text=((Fun.setValue(sch2_10i_a.Text)-Fun.setValue(sch2_10i_r.Text))).ToString();
                sch2_10j_diff.Text=((Fun.setValue(sch2_10j_a.Text)-Fun.setValue(sch2_10j_r.Text))).ToString();
               sch2_10k_diff.Text=((Fun.setValue(sch2_10k_a.Text)-Fun.setValue(sch2_10k_r.Text))).ToString();
               sch2_10l_diff.Text=((Fun.setValue(sch2_10l_a.Text)-Fun.setValue(sch2_10l_r.Text))).ToString();
               sch2_10m_diff.Text=((Fun.setValue(sch2_10m_a.Text)-Fun.setValue(sch2_10m_r.Text))).ToString();
               sch2_10n_diff.Text=((Fun.setValue(sch2_10n_a.Text)-Fun.setValue(sch2_10n_r.Text))).ToString();
               sch2_10o_diff.Text=((Fun.setValue(sch2_10o_a.Text)-Fun.setValue(sch2_10o_r.Text))).ToString();
               sch2_10o_diff.Text=((Fun.setValue(sch2_10o_a.Text)-Fun.setValue(sch2_10o_r.Text))).ToString();

               // The 12 lines pair the _ta and _tr boxes instead of _a and _r.
               sch2_12a_diff.Text = ((Fun.setValue(sch2_12a_ta.Text) - Fun.setValue(sch2_12a_tr.Text))).ToString();
               sch2_12b_1_diff.Text = ((Fun.setValue(sch2_12b_1_ta.Text) - Fun.setValue(sch2_12b_1_tr.Text))).ToString();
               sch2_12b_2_diff.Text = ((Fun.setValue(sch2_12b_2_ta.Text) - Fun.setValue(sch2_12b_2_tr.Text))).ToString();
               sch2_12c_diff.Text = ((Fun.setValue(sch2_12c_ta.Text) - Fun.setValue(sch2_12c_tr.Text))).ToString();

               // Items 13a, 13b and 13c follow the same pattern, one line per sub-item.
               sch2_13a_a_diff.Text=((Fun.setValue(sch2_13a_a_a.Text)-Fun.setValue(sch2_13a_a_r.Text))).ToString();
               sch2_13a_b_diff.Text=((Fun.setValue(sch2_13a_b_a.Text)-Fun.setValue(sch2_13a_b_r.Text))).ToString();
               sch2_13a_c_diff.Text=((Fun.setValue(sch2_13a_c_a.Text)-Fun.setValue(sch2_13a_c_r.Text))).ToString();
               sch2_13a_d_diff.Text=((Fun.setValue(sch2_13a_d_a.Text)-Fun.setValue(sch2_13a_d_r.Text))).ToString();
               sch2_13a_e_diff.Text=((Fun.setValue(sch2_13a_e_a.Text)-Fun.setValue(sch2_13a_e_r.Text))).ToString();
               sch2_13a_f_diff.Text=((Fun.setValue(sch2_13a_f_a.Text)-Fun.setValue(sch2_13a_f_r.Text))).ToString();
               sch2_13a_g_diff.Text=((Fun.setValue(sch2_13a_g_a.Text)-Fun.setValue(sch2_13a_g_r.Text))).ToString();

               sch2_13b_a_diff.Text=((Fun.setValue(sch2_13b_a_a.Text)-Fun.setValue(sch2_13b_a_r.Text))).ToString();
               sch2_13b_b_diff.Text=((Fun.setValue(sch2_13b_b_a.Text)-Fun.setValue(sch2_13b_b_r.Text))).ToString();
               sch2_13b_c_diff.Text=((Fun.setValue(sch2_13b_c_a.Text)-Fun.setValue(sch2_13b_c_r.Text))).ToString();
               sch2_13b_d_diff.Text=((Fun.setValue(sch2_13b_d_a.Text)-Fun.setValue(sch2_13b_d_r.Text))).ToString();
               // 13b_h sits between d and e in the list. Since each line is independent, its place
               // changes nothing.
               sch2_13b_h_diff.Text=((Fun.setValue(sch2_13b_h_a.Text)-Fun.setValue(sch2_13b_h_r.Text))).ToString();
               sch2_13b_e_diff.Text=((Fun.setValue(sch2_13b_e_a.Text)-Fun.setValue(sch2_13b_e_r.Text))).ToString();
               sch2_13b_f_diff.Text=((Fun.setValue(sch2_13b_f_a.Text)-Fun.setValue(sch2_13b_f_r.Text))).ToString();
               sch2_13b_g_diff.Text=((Fun.setValue(sch2_13b_g_a.Text)-Fun.setValue(sch2_13b_g_r.Text))).ToString();

               sch2_13c_a_diff.Text=((Fun.setValue(sch2_13c_a_a.Text)-Fun.setValue(sch2_13c_a_r.Text))).ToString();
               sch2_13c_b_diff.Text=((Fun.setValue(sch2_13c_b_a.Text)-Fun.setValue(sch2_13c_b_r.Text))).ToString();
               sch2_13c_c_diff.Text=((Fun.setValue(sch2_13c_c_a.Text)-Fun.setValue(sch2_13c_c_r.Text))).ToString();
               sch2_13c_d_diff.Text=((Fun.setValue(sch2_13c_d_a.Text)-Fun.setValue(sch2_13c_d_r.Text))).ToString();


            }
            catch(Exception ex){
            // An exception from any line stops the remaining lines, so boxes earlier in the list
            // keep their new values and later ones keep their old ones. The error is passed to
            // Fun.RaiseError instead of propagating.
            Fun.RaiseError(ex,"cal_diff","frmSch2New13.cs");
            }

           
        }
        /// <summary>
        /// Every text change in this box reruns TextBoxCalculation, so the calculation follows each
        /// keystroke.
        /// </summary>
        private void sch2_1_r_TextChanged(object sender, EventArgs e)
        {
              TextBoxCalculation();
        }
        private void frmSch2New13_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter. Sending Tab moves focus to the next control in tab order, so
            // Enter steps through the fields.
            if (e.KeyChar == 13) SendKeys.Send("{TAB}");
        }
        private void sch2_1_r_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters such as Backspace are let through. Marking any
            // other key handled drops it, so a decimal point or minus sign cannot be typed here.
            if (Char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Opens the grid panel for the Sales Liable to Tax rows kept in rsBtn1. It disables the
        /// rest of the application's menus and fraMain until btnOk_Click or btnCancel_Click closes
        /// the panel.
        /// </summary>
        private void _cmd_1_Click(object sender,EventArgs e)
        {
           try {
            Panel.BringToFront();
             // Places the grid 4 pixels below the heading label so the two do not overlap.
             Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Sales Liable to Tax";

            // The snapshot is taken only while Flag_Btn1 is still 0. Clicking again with the panel
            // already in this mode therefore keeps the values from the first opening rather than
            // values already changed since.
            if (Flag_Btn1 == 0) { saved13bar = sch2_13b_a_r.Text; saved13baa = sch2_13b_a_a.Text; }
            Flag_Btn1 = 1;
            // Flag_Btn1 must be 1 before SetDatagrid runs, since that method builds columns only
            // for a flag that is set. The cell assignments below rely on those column names.
            SetDatagrid();
            Datagrid.Rows.Clear();
            // Grid row i is filled from table row i. This holds because the grid was just emptied
            // and one row is added per pass.
            if (rsBtn1.Rows.Count > 0) {
                for (int i = 0; i < rsBtn1.Rows.Count; i++) {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn1.Rows[i]["description"].ToString();
                    Datagrid.Rows[i].Cells["RATE"].Value = rsBtn1.Rows[i]["Rate"].ToString();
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
            } else {
                // With no saved rows, the grid gets one blank row to type in and the total boxes
                // are emptied. addNewRowToolStripMenuItem_Click reads the last row, so the grid
                // needs at least one.
                Datagrid.Rows.Add();
                txtAmountTotal.Text="";
                txtInterestTotal.Text="";
                txtAmountTotal1.Text="";
                txtInterestTotal1.Text="";
                txtTotalAmountTotal.Text="";
            }
            // The panel is shown at a fixed position on the form, at left 308 and top 120.
            Panel.Visible = true;
            Panel.Left = 308;
            Panel.Top = 120;

            // The MDI parent's two tool strips, its menu and this form's fraMain are disabled,
            // leaving only the panel usable. btnOk_Click and btnCancel_Click enable the same four
            // controls again.
            MDIMain objfrmMain = (MDIMain)this.MdiParent;
            objfrmMain.toolStrip.Enabled = false;
            objfrmMain.toolStrip1.Enabled = false;
            objfrmMain.menuStrip.Enabled = false;
            this.fraMain.Enabled = false;
            } catch(Exception ex) {
                // On any exception the error goes to Fun.RaiseError, and the steps after the
                // failing one, such as disabling the menus, are skipped.
                Fun.RaiseError(ex, "cmd_1_click", "frmSch2New13.cs");
            }
        }
        /// <summary>
        /// This method is used to set Datagrid value.
        /// </summary>
        public void SetDatagrid()
        {
            // Both branches build the same eleven columns in the same order: DESCRIPTION, RATE,
            // TAXABLE, TAX, SETOFF, TAXABLE1, QTY, TAX1, SETOFF1, DIFF and GROSS, at indexes 0 to
            // 10. Datagrid_EditingControlShowing picks columns by these indexes, and _cmd_1_Click
            // and btnOk_Click pick cells by these names, so changing an order or a name affects
            // them. Columns are cleared first so the layout is not added twice. With neither flag
            // set, the grid is left unchanged.
            if (Flag_Btn1 == 1) {
                 Datagrid.Columns.Clear();
                 DataGridViewTextBoxColumn dgcol0 = new DataGridViewTextBoxColumn();
                  
                        dgcol0.Name = "DESCRIPTION";
                        dgcol0.HeaderText = "DESCRIPTION";
                        // DESCRIPTION is hidden, so addNewRowToolStripMenuItem_Click tests every
                        // column to decide whether the current row is filled.
                        dgcol0.Width = dgcol0.MinimumWidth;
                        dgcol0.Visible=false;
                        dgcol0.MaxInputLength = 500;
                        
                        Datagrid.Columns.Add(dgcol0);


                      DataGridViewTextBoxColumn dgcol1 = new DataGridViewTextBoxColumn();
                        dgcol1.Name = "RATE";
                        dgcol1.Width = 150;

                        dgcol1.HeaderText = "Rate of Tax";
                        dgcol1.MaxInputLength = 15;
                        
                        Datagrid.Columns.Add(dgcol1);

                        DataGridViewTextBoxColumn dgcol2 = new DataGridViewTextBoxColumn();
                        dgcol2.Name = "TAXABLE";
                        dgcol2.Width = 150;
                        dgcol2.HeaderText = "Taxable Value";
                        dgcol2.MaxInputLength = 15;
                        
                        Datagrid.Columns.Add(dgcol2);


                        DataGridViewTextBoxColumn dgcol3 = new DataGridViewTextBoxColumn();
                        dgcol3.Name = "TAX";
                        dgcol3.Width = 150;
                        dgcol3.HeaderText = "Tax Amount";
                        dgcol3.MaxInputLength = 15;

                        Datagrid.Columns.Add(dgcol3);


                        // SETOFF, QTY, SETOFF1 and GROSS are hidden like DESCRIPTION. They still
                        // hold the values loaded from and saved to the table.
                        DataGridViewTextBoxColumn dgcol4 = new DataGridViewTextBoxColumn();
                        dgcol4.Name = "SETOFF";
                        dgcol4.Width = dgcol4.MinimumWidth;
                        dgcol4.Visible = false;
                        dgcol4.HeaderText = "S/Off in Return";
                        dgcol4.MaxInputLength = 15;
                        
                        Datagrid.Columns.Add(dgcol4);
                            
                            
                        DataGridViewTextBoxColumn dgcol5 = new DataGridViewTextBoxColumn();
                        dgcol5.Name = "TAXABLE1";
                        dgcol5.Width = 250;
                        dgcol5.HeaderText = "Tax.Value As per Audit";
                        dgcol5.MaxInputLength = 15;
                        
                        Datagrid.Columns.Add(dgcol5);
                            
                           
                        DataGridViewTextBoxColumn dgcol6 = new DataGridViewTextBoxColumn();
                        dgcol6.Name = "QTY";
                        dgcol6.Width = dgcol6.MinimumWidth;
                        dgcol6.Visible = false;
                        dgcol6.HeaderText = "Quantity";
                        dgcol6.MaxInputLength = 15;
                       
                        Datagrid.Columns.Add(dgcol6);
                            

                        DataGridViewTextBoxColumn dgcol7 = new DataGridViewTextBoxColumn();
                        dgcol7.Name = "TAX1";
                        dgcol7.Width = 250;
                        dgcol7.HeaderText = "Tax As per Audit";
                        dgcol7.MaxInputLength = 15;
                        
                        Datagrid.Columns.Add(dgcol7);
                            
                        DataGridViewTextBoxColumn dgcol8 = new DataGridViewTextBoxColumn();
                        dgcol8.Name = "SETOFF1";
                        dgcol8.Width = dgcol8.MinimumWidth;
                        dgcol8.Visible = false;
                        dgcol8.HeaderText = "S/Off in Audit";
                        dgcol8.MaxInputLength = 15;
                       
                        Datagrid.Columns.Add(dgcol8);

                        DataGridViewTextBoxColumn dgcol9 = new DataGridViewTextBoxColumn();
                        dgcol9.Name = "DIFF";
                        dgcol9.Width = 150;
                        dgcol9.HeaderText = "Difference";
                        dgcol9.MaxInputLength = 15;
                       
                        Datagrid.Columns.Add(dgcol9);

                        DataGridViewTextBoxColumn dgcol10 = new DataGridViewTextBoxColumn();
                        dgcol10.Name = "GROSS";
                        dgcol10.Width = dgcol10.MinimumWidth;
                        dgcol10.Visible = false;
                        dgcol10.HeaderText = "GROSS";
                        dgcol10.MaxInputLength = 15;
                       
                        Datagrid.Columns.Add(dgcol10);
            }
             // The Flag_Btn2 layout differs from the Flag_Btn1 one only in the TAXABLE column,
             // which is 250 wide and headed Taxable Purchase Price.
             if (Flag_Btn2 == 1) {
                 Datagrid.Columns.Clear();
                 DataGridViewTextBoxColumn dgcol0 = new DataGridViewTextBoxColumn();

                 dgcol0.Name = "DESCRIPTION";
                 dgcol0.HeaderText = "DESCRIPTION";
                 dgcol0.Width = dgcol0.MinimumWidth;
                 dgcol0.Visible = false;
                 dgcol0.MaxInputLength = 500;

                 Datagrid.Columns.Add(dgcol0);


                 DataGridViewTextBoxColumn dgcol1 = new DataGridViewTextBoxColumn();
                 dgcol1.Name = "RATE";
                 dgcol1.Width = 150;

                 dgcol1.HeaderText = "Rate of Tax";
                 dgcol1.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol1);

                 DataGridViewTextBoxColumn dgcol2 = new DataGridViewTextBoxColumn();
                 dgcol2.Name = "TAXABLE";
                 dgcol2.Width = 250;
                 dgcol2.HeaderText = "Taxable Purchase Price";
                 dgcol2.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol2);


                 DataGridViewTextBoxColumn dgcol3 = new DataGridViewTextBoxColumn();
                 dgcol3.Name = "TAX";
                 dgcol3.Width = 150;
                 dgcol3.HeaderText = "Tax Amount";
                 dgcol3.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol3);


                 DataGridViewTextBoxColumn dgcol4 = new DataGridViewTextBoxColumn();
                 dgcol4.Name = "SETOFF";
                 dgcol4.Width = dgcol4.MinimumWidth;
                 dgcol4.Visible = false;
                 dgcol4.HeaderText = "S/Off in Return";
                 dgcol4.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol4);


                 DataGridViewTextBoxColumn dgcol5 = new DataGridViewTextBoxColumn();
                 dgcol5.Name = "TAXABLE1";
                 dgcol5.Width =250;
                 dgcol5.HeaderText = "Tax.Value As per Audit";
                 dgcol5.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol5);


                 DataGridViewTextBoxColumn dgcol6 = new DataGridViewTextBoxColumn();
                 dgcol6.Name = "QTY";
                 dgcol6.Width = dgcol6.MinimumWidth;
                 dgcol6.Visible = false;
                 dgcol6.HeaderText = "Quantity";
                 dgcol6.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol6);


                 DataGridViewTextBoxColumn dgcol7 = new DataGridViewTextBoxColumn();
                 dgcol7.Name = "TAX1";
                 dgcol7.Width = 250;
                 dgcol7.HeaderText = "Tax As per Audit";
                 dgcol7.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol7);

                 DataGridViewTextBoxColumn dgcol8 = new DataGridViewTextBoxColumn();
                 dgcol8.Name = "SETOFF1";
                 dgcol8.Width = dgcol8.MinimumWidth;
                 dgcol8.Visible = false;
                 dgcol8.HeaderText = "S/Off in Audit";
                 dgcol8.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol8);

                 DataGridViewTextBoxColumn dgcol9 = new DataGridViewTextBoxColumn();
                 dgcol9.Name = "DIFF";
                 dgcol9.Width = 150;
                 dgcol9.HeaderText = "Difference";
                 dgcol9.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol9);

                 DataGridViewTextBoxColumn dgcol10 = new DataGridViewTextBoxColumn();
                 dgcol10.Name = "GROSS";
                 dgcol10.Width = dgcol10.MinimumWidth;
                 dgcol10.Visible = false;
                 dgcol10.HeaderText = "GROSS";
                 dgcol10.MaxInputLength = 15;

                 Datagrid.Columns.Add(dgcol10);
            }
        }
        /// <summary>
        /// This mehod is used to Add new row into datagrid.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last grid row is the current row. A new row is added only once one of its cells
            // holds a value, so at most one blank row is open at a time.
            int int_Incre = Datagrid.RowCount - 1;
            // The two branches act the same. Which one runs depends on which grid mode is open,
            // and with neither flag set the menu item does nothing.
            if (Flag_Btn1 == 1) {
                if (Fun.RowIsBlank(Datagrid.Rows[int_Incre])) MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else Datagrid.Rows.Add();
            }
            if (Flag_Btn2 == 1) {
                if (Fun.RowIsBlank(Datagrid.Rows[int_Incre])) MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else Datagrid.Rows.Add();
            }
        }
        /// <summary>
        /// This method is used to Delete Row into datagrid.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fun.RemoveRow removes from the grid first, so MakeCaluletion then recomputes from
            // the rows that remain.
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }
        /// <summary>
        /// This method is used to cancel the changes made in the datagrid.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back to rsBtn1 or rsBtn2, so the tables keep what was last saved
            // with OK, and the schedule fields the running totals overwrote are put back. The
            // flags are cleared and the same controls disabled in _cmd_1_Click are enabled again.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) {
                Panel.Visible = false;
                // Only the fields of the mode that is open are restored: the 13b_a pair for
                // Flag_Btn1 and the four 12a fields for Flag_Btn2.
                if (Flag_Btn1 == 1) { sch2_13b_a_r.Text = saved13bar; sch2_13b_a_a.Text = saved13baa; }
                if (Flag_Btn2 == 1) { sch2_12a_pr.Text = saved12apr; sch2_12a_tr.Text = saved12atr; sch2_12a_pa.Text = saved12apa; sch2_12a_ta.Text = saved12ata; }
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                // Setting RowCount to 0 empties the grid of the edited rows, which are discarded.
                Datagrid.RowCount = 0;
                this.fraMain.Enabled = true;

                MDIMain objfrmMain = (MDIMain)this.MdiParent;
                objfrmMain.toolStrip.Enabled = true;
                objfrmMain.toolStrip1.Enabled = true;
                objfrmMain.menuStrip.Enabled = true;
            }
        }
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast gives null for an editing control that is not a TextBox. Every column
            // SetDatagrid builds is a text box column, so txt is set for each of them.
            TextBox txt = e.Control as TextBox;
            // Columns 1 to 10, which is every column but DESCRIPTION, get the tx1_KeyPress numeric
            // filter. The grid reuses one editing control across cells, so the handler is detached
            // again for column 0, where free text is allowed.
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
                txt.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            else
                txt.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }
        /// <summary>
        /// This Method is used for privent other keyvelu insted of numeric value.
        /// </summary>
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A decimal point returns early with Handled left false, so it is accepted. Digits and
            // Backspace (8) are also accepted, and every other key is dropped. For example, typing
            // 12.5 goes through, while a letter or a minus sign does not.
            if (e.KeyChar == '.') {
                return;
            } else if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != 8)
                e.Handled = true;
        }
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the Strip context menu at the cursor. Control.MousePosition
            // gives screen coordinates, which is what Show takes here.
            if (e.Button == MouseButtons.Right) Strip.Show(Control.MousePosition);
        }
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is turned into Tab, as on the form.
            if (e.KeyChar == 13) SendKeys.Send("{Tab}");
        }
        /// <summary>
        /// This mehod is used to save the datagrid rows and close the panel.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try {
                // The table is emptied and rebuilt from the grid. Rows removed from the grid are
                // dropped, and edited rows replace the old ones.
                if (Flag_Btn1 == 1) {
                    rsBtn1.Clear();
                    int int_val = 0;
                    for (int i = 0; i < Datagrid.Rows.Count; i++) {
                        int_val = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++) {
                            // A row is kept when at least one cell holds a value, and the loop
                            // scans every column even after a hit. Because Panel.Visible is part
                            // of the test, nothing is kept if the panel is hidden when this runs.
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible) int_val = 1;
                        }
                        if (int_val == 1) {
                            DataRow row = rsBtn1.NewRow();
                            // Convert.ToString turns a null description into an empty string, so a
                            // missing description is stored as an empty string.
                            row["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            // Each empty numeric cell is set to "0" in the grid as well as in the
                            // table. For example, a row with only Rate 5 is saved with Rate "5"
                            // and "0" for Taxable, qty, Tax, SetOff, Taxable1, Gross, Tax1 and
                            // SetOff1.
                            if (Datagrid.Rows[i].Cells["Rate"].Value == null) Datagrid.Rows[i].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["Rate"].Value);

                            if (Datagrid.Rows[i].Cells["Taxable"].Value == null) Datagrid.Rows[i].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["Taxable"].Value);

                            if (Datagrid.Rows[i].Cells["qty"].Value == null) Datagrid.Rows[i].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["qty"].Value);

                            if (Datagrid.Rows[i].Cells["Tax"].Value == null) Datagrid.Rows[i].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["Tax"].Value);

                            if (Datagrid.Rows[i].Cells["SetOff"].Value == null) Datagrid.Rows[i].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SetOff"].Value);

                            if (Datagrid.Rows[i].Cells["Taxable1"].Value == null) Datagrid.Rows[i].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["Taxable1"].Value);

                            if (Datagrid.Rows[i].Cells["Gross"].Value == null) Datagrid.Rows[i].Cells["Gross"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["Gross"].Value);

                            if (Datagrid.Rows[i].Cells["Tax1"].Value == null) Datagrid.Rows[i].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["Tax1"].Value);

                            if (Datagrid.Rows[i].Cells["SetOff1"].Value == null) Datagrid.Rows[i].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SetOff1"].Value);

                            // Diff is not defaulted: a null cell is stored as an empty string
                            // rather than "0".
                            row["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["Diff"].Value);

                            rsBtn1.Rows.Add(row);
                        }
                    }
                }
                // The same copy runs for the Flag_Btn2 mode, into rsBtn2.
                if (Flag_Btn2 == 1) {
                    rsBtn2.Clear();
                    int int_val = 0;
                    for (int i = 0; i < Datagrid.Rows.Count; i++) {
                        int_val = 0;
                        for (int j = 0; j < Datagrid.Columns.Count; j++) {
                            if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible) int_val = 1;
                        }
                        if (int_val == 1) {
                            DataRow row = rsBtn2.NewRow();
                            row["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);

                            if (Datagrid.Rows[i].Cells["Rate"].Value == null) Datagrid.Rows[i].Cells["Rate"].Value = "0";
                            row["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["Rate"].Value);

                            if (Datagrid.Rows[i].Cells["Taxable"].Value == null) Datagrid.Rows[i].Cells["Taxable"].Value = "0";
                            row["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["Taxable"].Value);

                            if (Datagrid.Rows[i].Cells["qty"].Value == null) Datagrid.Rows[i].Cells["qty"].Value = "0";
                            row["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["qty"].Value);

                            if (Datagrid.Rows[i].Cells["Tax"].Value == null) Datagrid.Rows[i].Cells["Tax"].Value = "0";
                            row["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["Tax"].Value);

                            if (Datagrid.Rows[i].Cells["SetOff"].Value == null) Datagrid.Rows[i].Cells["SetOff"].Value = "0";
                            row["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SetOff"].Value);

                            if (Datagrid.Rows[i].Cells["Taxable1"].Value == null) Datagrid.Rows[i].Cells["Taxable1"].Value = "0";
                            row["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["Taxable1"].Value);

                            if (Datagrid.Rows[i].Cells["Gross"].Value == null) Datagrid.Rows[i].Cells["Gross"].Value = "0";
                            row["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["Gross"].Value);

                            if (Datagrid.Rows[i].Cells["Tax1"].Value == null) Datagrid.Rows[i].Cells["Tax1"].Value = "0";
                            row["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["Tax1"].Value);

                            if (Datagrid.Rows[i].Cells["SetOff1"].Value == null) Datagrid.Rows[i].Cells["SetOff1"].Value = "0";
                            row["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SetOff1"].Value);

                            row["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["Diff"].Value);

                            rsBtn2.Rows.Add(row);
                        }
                    }
                }
                // Unlike btnCancel_Click, this path does not restore the snapshot fields, so
                // whatever the schedule fields hold now is kept.
                Panel.Visible = false;

                Fun.Check_require(this);
                // The grid is detached from any data source and emptied, so the next opening
                // starts from the saved table.
                Datagrid.DataSource = null;
                Datagrid.RowCount = 0;
                // Grid_Flag and both mode flags go back to 0. The same four controls disabled when
                // the panel opened are then enabled again.
                Grid_Flag = 0;
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                
                this.fraMain.Enabled = true;
                MDIMain objfrmMain = (MDIMain)this.MdiParent;
                objfrmMain.toolStrip.Enabled = true;
                objfrmMain.toolStrip1.Enabled = true;
                objfrmMain.menuStrip.Enabled = true;
               
            } catch (Exception ex) {
                // If any step throws, the error goes to Fun.RaiseError and the later steps do not
                // run. The table may then hold only the rows copied so far, and the panel and the
                // disabled controls stay as they are.
                Fun.RaiseError(ex, "btnOK", "frmSch2New13.cs");
            }
        }
        

        #endregion

    }

}
