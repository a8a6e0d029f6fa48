/*
 * Keeps the item 11 and item 12 entry boxes of this schedule form in step as the user types, and
 * opens a grid for editing the detail rows behind two buttons. Each numbered TextChanged handler
 * runs CheckValidation and dbtxt_Change on its own box. The handlers bound to a tr/ta or r/a pair
 * then rewrite that row's diff box as ta minus tr, or a minus r. The COENo handlers copy one box
 * into a disabled twin. The click handlers set their Flag_Btn field before calling SetDatagrid,
 * which reads those flags to choose the column layout; they then fill Datagrid from rsBtn48 or
 * rsBtn49, show Panel and disable fraMain and the MDI parent's menus.
 */
using System;
using System.Windows.Forms;
using AuditNew;

namespace AuditNew
{
    public partial class frmSch4New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Handles one box of row a under 11d. Both tr and ta feed sch4_11d_a_diff, so both of
        /// their handlers end with the same subtraction, and the difference stays current whichever
        /// side changed last.
        /// </summary>
        private void sch4_11d_a_tr_TextChanged(object sender, EventArgs e)
        {
            // Validation and dbtxt_Change run on this box before the difference is recomputed.
            // Each handler names its own control and ignores the sender argument, so a handler
            // hooked to a different box would still act on the box in its name.
            this.CheckValidation(sch4_11d_a_tr);
            dbtxt_Change(sch4_11d_a_tr);
            // Fun.setValue turns each box's text into a number for the subtraction, and the result
            // is written back as text. For example, if ta reads 1500, tr reads 1200 and
            // Fun.setValue returns those numbers, the diff box shows 300; with tr at 1700 it shows
            // -200.
            sch4_11d_a_diff.Text = (Fun.setValue(sch4_11d_a_ta.Text) - Fun.setValue(sch4_11d_a_tr.Text)).ToString();
          
        }

        /// <summary>
        /// The pr and pa boxes take part in no difference, so their handlers stop after validation
        /// and dbtxt_Change; each row's diff box depends only on its tr and ta.
        /// </summary>
        private void sch4_11d_a_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_a_pa);
            dbtxt_Change(sch4_11d_a_pa);
        }

        /// <summary>
        /// Editing ta alone is enough to refresh the row a difference; tr is read as it currently
        /// stands.
        /// </summary>
        private void sch4_11d_a_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_a_ta);
            dbtxt_Change(sch4_11d_a_ta);
            // Same formula as the tr handler, with the operands in the same order, so the sign of
            // the difference never depends on which box was edited.
            sch4_11d_a_diff.Text = (Fun.setValue(sch4_11d_a_ta.Text) - Fun.setValue(sch4_11d_a_tr.Text)).ToString();
        }

        private void sch4_11d_b_pr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_b_pr);
            dbtxt_Change(sch4_11d_b_pr);
        }

        private void sch4_11d_b_tr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_b_tr);
            dbtxt_Change(sch4_11d_b_tr);
            // Reads only the row b boxes. If a row a or row c control name appeared here, the
            // wrong row's figures would feed this diff box.
            sch4_11d_b_diff.Text = (Fun.setValue(sch4_11d_b_ta.Text) - Fun.setValue(sch4_11d_b_tr.Text)).ToString();
        }

        private void sch4_11d_b_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_b_pa);
            dbtxt_Change(sch4_11d_b_pa);
        }

        private void sch4_11d_b_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_b_ta);
            dbtxt_Change(sch4_11d_b_ta);
            sch4_11d_b_diff.Text = (Fun.setValue(sch4_11d_b_ta.Text) - Fun.setValue(sch4_11d_b_tr.Text)).ToString();
        }

        /// <summary>
        /// Row c of 11d follows the same pattern: pr and pa only validate and record, while tr and
        /// ta also refresh sch4_11d_c_diff.
        /// </summary>
        private void sch4_11d_c_pr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_c_pr);
            dbtxt_Change(sch4_11d_c_pr);
        }

        private void sch4_11d_c_tr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_c_tr);
            dbtxt_Change(sch4_11d_c_tr);
            sch4_11d_c_diff.Text = (Fun.setValue(sch4_11d_c_ta.Text) - Fun.setValue(sch4_11d_c_tr.Text)).ToString();
        }

        private void sch4_11d_c_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_c_pa);
            dbtxt_Change(sch4_11d_c_pa);
        }

        private void sch4_11d_c_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11d_c_ta);
            dbtxt_Change(sch4_11d_c_ta);
            sch4_11d_c_diff.Text = (Fun.setValue(sch4_11d_c_ta.Text) - Fun.setValue(sch4_11d_c_tr.Text)).ToString();
        }

        /// <summary>
        /// The 11e rows a to f have only r and a boxes, with no pr or pa. Each pair writes its own
        /// diff box as a minus r.
        /// </summary>
        private void sch4_11e_a_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_a_r);
            dbtxt_Change(sch4_11e_a_r);

            // The r and a handlers of a row both compute a minus r. For a = 800 and r = 1000, the
            // diff box shows -200 if Fun.setValue yields those numbers.
            sch4_11e_a_diff.Text = (Fun.setValue(sch4_11e_a_a.Text) - Fun.setValue(sch4_11e_a_r.Text)).ToString();
        }

        private void sch4_11e_a_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_a_a);
            dbtxt_Change(sch4_11e_a_a);
            sch4_11e_a_diff.Text = (Fun.setValue(sch4_11e_a_a.Text) - Fun.setValue(sch4_11e_a_r.Text)).ToString();
        }

        private void sch4_11e_b_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_b_r);
            dbtxt_Change(sch4_11e_b_r);
            sch4_11e_b_diff.Text = (Fun.setValue(sch4_11e_b_a.Text) - Fun.setValue(sch4_11e_b_r.Text)).ToString();
        }

        /// <summary>
        /// The a box handler repeats the r box formula, so the row b difference follows either
        /// edit.
        /// </summary>
        private void sch4_11e_b_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_b_a);
            dbtxt_Change(sch4_11e_b_a);
            sch4_11e_b_diff.Text = (Fun.setValue(sch4_11e_b_a.Text) - Fun.setValue(sch4_11e_b_r.Text)).ToString();
        }

        private void sch4_11e_c_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_c_r);
            dbtxt_Change(sch4_11e_c_r);
            sch4_11e_c_diff.Text = (Fun.setValue(sch4_11e_c_a.Text) - Fun.setValue(sch4_11e_c_r.Text)).ToString();
        }

        private void sch4_11e_c_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_c_a);
            dbtxt_Change(sch4_11e_c_a);
            sch4_11e_c_diff.Text = (Fun.setValue(sch4_11e_c_a.Text) - Fun.setValue(sch4_11e_c_r.Text)).ToString();
        }

        private void sch4_11e_d_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_d_r);
            dbtxt_Change(sch4_11e_d_r);
            sch4_11e_d_diff.Text = (Fun.setValue(sch4_11e_d_a.Text) - Fun.setValue(sch4_11e_d_r.Text)).ToString();
        }

        private void sch4_11e_d_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_d_a);
            dbtxt_Change(sch4_11e_d_a);
            sch4_11e_d_diff.Text = (Fun.setValue(sch4_11e_d_a.Text) - Fun.setValue(sch4_11e_d_r.Text)).ToString();
        }

        private void sch4_11e_e_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_e_r);
            dbtxt_Change(sch4_11e_e_r);
            sch4_11e_e_diff.Text = (Fun.setValue(sch4_11e_e_a.Text) - Fun.setValue(sch4_11e_e_r.Text)).ToString();
        }

        private void sch4_11e_e_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_e_a);
            dbtxt_Change(sch4_11e_e_a);
            sch4_11e_e_diff.Text = (Fun.setValue(sch4_11e_e_a.Text) - Fun.setValue(sch4_11e_e_r.Text)).ToString();
        }

        /// <summary>
        /// Row f is the last 11e row; its diff box likewise depends only on sch4_11e_f_a and
        /// sch4_11e_f_r.
        /// </summary>
        private void sch4_11e_f_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_f_r);
            dbtxt_Change(sch4_11e_f_r);
            sch4_11e_f_diff.Text = (Fun.setValue(sch4_11e_f_a.Text) - Fun.setValue(sch4_11e_f_r.Text)).ToString();
        }

        private void sch4_11e_f_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_11e_f_a);
            dbtxt_Change(sch4_11e_f_a);
            sch4_11e_f_diff.Text = (Fun.setValue(sch4_11e_f_a.Text) - Fun.setValue(sch4_11e_f_r.Text)).ToString();
        }


        /////Section '12'
        private void sch4_12d_a_pr_TextChanged(object sender, EventArgs e)
        {
            // Item 12 repeats the item 11 layout control for control. The 12d rows a to c have pr,
            // tr, pa and ta boxes, the 12e rows a to f have r and a boxes, and each pair is wired
            // to its own diff box.
            this.CheckValidation(sch4_12d_a_pr);
            dbtxt_Change(sch4_12d_a_pr);
        }

        private void sch4_12d_a_tr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_a_tr);
            dbtxt_Change(sch4_12d_a_tr);
            // Same difference as in 11d, ta minus tr, so the item 11 and item 12 diff boxes share
            // one sign convention.
            sch4_12d_a_diff.Text = (Fun.setValue(sch4_12d_a_ta.Text) - Fun.setValue(sch4_12d_a_tr.Text)).ToString();
           
        }

        /// <summary>
        /// The pa box in row a of 12d never touches sch4_12d_a_diff.
        /// </summary>
        private void sch4_12d_a_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_a_pa);
            dbtxt_Change(sch4_12d_a_pa);
        }

        private void sch4_12d_a_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_a_ta);
            dbtxt_Change(sch4_12d_a_ta);
            sch4_12d_a_diff.Text = (Fun.setValue(sch4_12d_a_ta.Text) - Fun.setValue(sch4_12d_a_tr.Text)).ToString();
        }

        private void sch4_12d_b_pr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_b_pr);
            dbtxt_Change(sch4_12d_b_pr);
        }

        private void sch4_12d_b_tr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_b_tr);
            dbtxt_Change(sch4_12d_b_tr);
            sch4_12d_b_diff.Text = (Fun.setValue(sch4_12d_b_ta.Text) - Fun.setValue(sch4_12d_b_tr.Text)).ToString();
        }

        private void sch4_12d_b_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_b_pa);
            dbtxt_Change(sch4_12d_b_pa);
        }

        private void sch4_12d_b_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_b_ta);
            dbtxt_Change(sch4_12d_b_ta);
            sch4_12d_b_diff.Text = (Fun.setValue(sch4_12d_b_ta.Text) - Fun.setValue(sch4_12d_b_tr.Text)).ToString();
        }

        private void sch4_12d_c_pr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_c_pr);
            dbtxt_Change(sch4_12d_c_pr);
        }

        private void sch4_12d_c_tr_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_c_tr);
            dbtxt_Change(sch4_12d_c_tr);
            sch4_12d_c_diff.Text = (Fun.setValue(sch4_12d_c_ta.Text) - Fun.setValue(sch4_12d_c_tr.Text)).ToString();
        }

        private void sch4_12d_c_pa_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_c_pa);
            dbtxt_Change(sch4_12d_c_pa);
        }

        private void sch4_12d_c_ta_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12d_c_ta);
            dbtxt_Change(sch4_12d_c_ta);
            sch4_12d_c_diff.Text = (Fun.setValue(sch4_12d_c_ta.Text) - Fun.setValue(sch4_12d_c_tr.Text)).ToString();
        }

        /// <summary>
        /// The 12e handlers subtract r from a exactly as the 11e handlers do.
        /// </summary>
        private void sch4_12e_a_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_a_r);
            dbtxt_Change(sch4_12e_a_r);
            sch4_12e_a_diff.Text = (Fun.setValue(sch4_12e_a_a.Text) - Fun.setValue(sch4_12e_a_r.Text)).ToString();
        }

        private void sch4_12e_a_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_a_a);
            dbtxt_Change(sch4_12e_a_a);
            sch4_12e_a_diff.Text = (Fun.setValue(sch4_12e_a_a.Text) - Fun.setValue(sch4_12e_a_r.Text)).ToString();
        }

        private void sch4_12e_b_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_b_r);
            dbtxt_Change(sch4_12e_b_r);
            sch4_12e_b_diff.Text = (Fun.setValue(sch4_12e_b_a.Text) - Fun.setValue(sch4_12e_b_r.Text)).ToString();
        }

        private void sch4_12e_b_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_b_a);
            dbtxt_Change(sch4_12e_b_a);
            sch4_12e_b_diff.Text = (Fun.setValue(sch4_12e_b_a.Text) - Fun.setValue(sch4_12e_b_r.Text)).ToString();
        }

        private void sch4_12e_c_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_c_r);
            dbtxt_Change(sch4_12e_c_r);
            sch4_12e_c_diff.Text = (Fun.setValue(sch4_12e_c_a.Text) - Fun.setValue(sch4_12e_c_r.Text)).ToString();
        }

        private void sch4_12e_c_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_c_a);
            dbtxt_Change(sch4_12e_c_a);
            sch4_12e_c_diff.Text = (Fun.setValue(sch4_12e_c_a.Text) - Fun.setValue(sch4_12e_c_r.Text)).ToString();
        }

        private void sch4_12e_d_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_d_r);
            dbtxt_Change(sch4_12e_d_r);
            sch4_12e_d_diff.Text = (Fun.setValue(sch4_12e_d_a.Text) - Fun.setValue(sch4_12e_d_r.Text)).ToString();
        }

        private void sch4_12e_d_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_d_a);
            dbtxt_Change(sch4_12e_d_a);
            sch4_12e_d_diff.Text = (Fun.setValue(sch4_12e_d_a.Text) - Fun.setValue(sch4_12e_d_r.Text)).ToString();
        }

        private void sch4_12e_e_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_e_r);
            dbtxt_Change(sch4_12e_e_r);
            sch4_12e_e_diff.Text = (Fun.setValue(sch4_12e_e_a.Text) - Fun.setValue(sch4_12e_e_r.Text)).ToString();
        }

        private void sch4_12e_e_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_e_a);
            dbtxt_Change(sch4_12e_e_a);
            sch4_12e_e_diff.Text = (Fun.setValue(sch4_12e_e_a.Text) - Fun.setValue(sch4_12e_e_r.Text)).ToString();
        }

        private void sch4_12e_f_r_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_f_r);
            dbtxt_Change(sch4_12e_f_r);
            sch4_12e_f_diff.Text = (Fun.setValue(sch4_12e_f_a.Text) - Fun.setValue(sch4_12e_f_r.Text)).ToString();
        }

        private void sch4_12e_f_a_TextChanged(object sender, EventArgs e)
        {
            this.CheckValidation(sch4_12e_f_a);
            dbtxt_Change(sch4_12e_f_a);
            // The difference is computed after dbtxt_Change, so the diff box reflects the new a
            // value once this handler returns.
            sch4_12e_f_diff.Text = (Fun.setValue(sch4_12e_f_a.Text) - Fun.setValue(sch4_12e_f_r.Text)).ToString();


        }

        /// <summary>
        /// Mirrors sch4_COENo into sch4_COENo1 on every edit and disables the copy. After each
        /// change, the second box shows the first box's text and cannot be typed into.
        /// </summary>
        private void sch4_COENo_TextChanged(object sender, EventArgs e)
        {
            sch4_COENo1.Text = sch4_COENo.Text;
            sch4_COENo1.Enabled = false;
        }
        /// <summary>
        /// Same mirroring for the other two pairs: COENo2 feeds COENo4 and COENo3 feeds COENo5, so
        /// the target numbers do not follow the source numbers.
        /// </summary>
        private void sch4_COENo2_TextChanged(object sender, EventArgs e)
        {
            sch4_COENo4.Text = sch4_COENo2.Text;
            // Enabled is set to false on every change, not once, so the copy is locked again after
            // each edit even if something re-enabled it in between.
            sch4_COENo4.Enabled = false;
        }
        private void sch4_COENo3_TextChanged(object sender, EventArgs e)
        {
            sch4_COENo5.Text = sch4_COENo3.Text;
            sch4_COENo5.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the Datagrid columns according to the Flag_Btn fields. The blocks are separate
        /// ifs, each starting with Columns.Clear, so if several flags are 1 the last matching block
        /// decides the layout; if none is 1 the columns are left as they were. Every layout uses
        /// the same eleven column names, which the click handlers use as cell keys.
        /// </summary>
        public void SetDatagrid()
        {
          

            // Buttons 48, 51 and 53 share this layout, which matches the button 49 block below in
            // every column.
            if (Flag_Btn48 == 1 || Flag_Btn51 == 1 || Flag_Btn53 == 1)
            {

                // Clearing first stops the columns from doubling up when the grid is rebuilt for
                // another button or reopened.
                Datagrid.Columns.Clear();
                //DESCRIPTION
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                // Column names must match the Cells[...] keys used when rows are loaded; the
                // header text is only what the user sees.
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                // Hidden columns get their minimum width. DESCRIPTION, SETOFF, QTY, SETOFF1 and
                // GROSS are hidden but still hold the values copied in from the data table.
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                // MaxInputLength caps what the user can type in a cell: 500 characters for
                // DESCRIPTION and 15 for every other column.
                DESCRIPTION.MaxInputLength = 500;
                this.Datagrid.Columns.Add(DESCRIPTION);

                //Rate of Tax
                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                // The visible columns of this layout are 120 + 130 + 130 + 165 + 130 + 130 = 805
                // pixels wide in total.
                RATE.Width = 120;
                RATE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(RATE);

                //Taxable Value As per Dealer
                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Value";
                TAXABLE.Width = 130;
                TAXABLE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE);

                //Tax As per Dealer
                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 130;
                TAX.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX);

                //Set off in Return
                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF);

                //Taxable Value As per Audit
                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 165;
                TAXABLE1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE1);

                //Qty
                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                this.Datagrid.Columns.Add(QTY);

                //Tax As per Audit
                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 130;
                TAX1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX1);

                //Set off in Audit
                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF1);

                //Difference
                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                // DIFF is filled from the stored Diff value; nothing in this method computes it
                // from the other columns.
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 130;
                DIFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(DIFF);

                //GROSS
                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                this.Datagrid.Columns.Add(GROSS);
            }

            // Button 49 uses the same eleven columns, names, headers and widths as the block
            // above. A change to one layout has to be repeated here to keep the two grids alike.
            if (Flag_Btn49 == 1)
            {
                Datagrid.Columns.Clear();
                //DESCRIPTION
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                DESCRIPTION.MaxInputLength = 500;
                this.Datagrid.Columns.Add(DESCRIPTION);

                //Rate of Tax
                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 120;
                RATE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(RATE);

                //Taxable Value As per Dealer
                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Value";
                TAXABLE.Width = 130;
                TAXABLE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE);

                //Tax As per Dealer
                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 130;
                TAX.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX);

                //Set off in Return
                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF);

                //Taxable Value As per Audit
                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 165;
                TAXABLE1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE1);

                //Qty
                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                this.Datagrid.Columns.Add(QTY);

                //Tax As per Audit
                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 130;
                TAX1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX1);

                //Set off in Audit
                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF1);

                //Difference
                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 130;
                DIFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(DIFF);

                //GROSS
                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                this.Datagrid.Columns.Add(GROSS);
            }

            // Button 50 differs in two columns: RATE is 100 wide, and TAXABLE is headed Taxable
            // Purchase Price and is 165 wide. Its visible widths therefore total 820 instead of
            // 805.
            if (Flag_Btn50 == 1)
            {
                Datagrid.Columns.Clear();
                //DESCRIPTION
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                DESCRIPTION.MaxInputLength = 500;
                this.Datagrid.Columns.Add(DESCRIPTION);

                //Rate of Tax
                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 100;
                RATE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(RATE);

                //Taxable Value As per Dealer
                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Purchase Price";
                TAXABLE.Width = 165;
                TAXABLE.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE);

                //Tax As per Dealer
                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 130;
                TAX.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX);

                //Set off in Return
                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF);

                //Taxable Value As per Audit
                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 165;
                TAXABLE1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAXABLE1);

                //Qty
                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                this.Datagrid.Columns.Add(QTY);

                //Tax As per Audit
                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 130;
                TAX1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(TAX1);

                //Set off in Audit
                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                this.Datagrid.Columns.Add(SETOFF1);

                //Difference
                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 130;
                DIFF.MaxInputLength = 15;
                this.Datagrid.Columns.Add(DIFF);

                //GROSS
                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                // GROSS is the eleventh and last column in every layout, hidden like the other
                // four.
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                this.Datagrid.Columns.Add(GROSS);
            }
          

        }

        /// <summary>
        /// Opens Panel as an editing grid for button 49's rows. Flag_Btn49 is set before
        /// SetDatagrid so the matching layout exists, and the columns exist before Rows.Add so the
        /// cell names resolve. Any exception goes to Fun.RaiseError, and the steps that already ran
        /// stay in effect.
        /// </summary>
        private void _cmd_49_Click(object sender, EventArgs e)
        {
            try
            {


                Panel.BringToFront();
                // Panel is placed at a fixed spot and brought to the front so it covers the fields
                // beneath it. The grid sits 4 pixels below the heading label, so a taller label
                // pushes the grid down.
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";
                
                Flag_Btn49 = 1;
                SetDatagrid();



                // Existing rows are cleared so that grid row i lines up with rsBtn49 row i. Each
                // Rows.Add appends one row, which the loop then fills by index.
                Datagrid.Rows.Clear();
                if (rsBtn49.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn49.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // Each DataRow value is turned into a string, and a DBNull field becomes
                        // an empty string. A column name that rsBtn49 lacks throws, and the error
                        // lands in the catch.
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn49.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn49.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn49.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn49.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn49.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn49.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn49.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn49.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn49.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn49.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn49.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // With no stored rows the grid still gets one empty row, so the user has a
                    // line to type into.
                    Datagrid.Rows.Add();
                }
                // Panel becomes visible only after the grid has been filled.
                Panel.Visible = true;

                // The MDI parent's tool strips and menu, and then fraMain, are disabled while the
                // panel is open, so input is limited to the panel. If the form has no MDI parent,
                // mdi is null and the next line throws into the catch.
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
                mdi.toolStrip1.Enabled = false;
                mdi.menuStrip.Enabled = false;

                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                // The method and file names passed here label the error handled by Fun.RaiseError.
                Fun.RaiseError(ex, "_cmd_49_Click", "frmSch4New13.cs");
            }

        }

        /// <summary>
        /// Same flow as _cmd_49_Click, but for button 48's Other Sales rows read from rsBtn48, with
        /// one extra step that saves two item 9 values.
        /// </summary>
        private void _cmd_48_Click(object sender, EventArgs e)
        {
            try
            {


                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Other Sales";

                // The two sch4_9b_a texts are saved only while Flag_Btn48 is still 0, that is, on
                // the first open. The next line sets the flag to 1, so later opens keep the first
                // saved values instead of overwriting them.
                if (Flag_Btn48 == 0) { saved9bar = sch4_9b_a_r.Text; saved9baa = sch4_9b_a_a.Text; }
                Flag_Btn48 = 1;
                SetDatagrid();


                // As in the button 49 handler, the grid is cleared and refilled so its row indexes
                // match rsBtn48.
                Datagrid.Rows.Clear();
                if (rsBtn48.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn48.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn48.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn48.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn48.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn48.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn48.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn48.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn48.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn48.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn48.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn48.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn48.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // An empty rsBtn48 still leaves one blank row for entry.
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;

                // The same locking as for button 49 applies, and it has the same dependence on an
                // MDI parent being present.
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
                mdi.toolStrip1.Enabled = false;
                mdi.menuStrip.Enabled = false;

                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                // Errors are tagged with this method's name so they can be told apart from the
                // button 49 handler's.
                Fun.RaiseError(ex, "_cmd_48_Click", "frmSch4New13.cs");
            }

        }

       
    }
}
