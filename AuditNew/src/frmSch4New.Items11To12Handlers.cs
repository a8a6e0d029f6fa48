/*
 * Handles edits to the schedule 4 amount boxes for items 10e, 11 and 12, sets up the turnover
 * grid's columns, and opens the incentive turnover panel. Each amount handler runs the same three
 * steps on its own box: CheckValidation, then dbtxt_Change, then, if the box belongs to a pair, a
 * rewrite of that pair's difference box from both boxes' current text read through Fun.setValue.
 * Three handlers copy a number box into a second box and disable it. SetDatagrid builds the grid
 * columns from the Flag_Btn fields. _cmd_49_Click sets Flag_Btn49 before calling SetDatagrid, then
 * fills rows from rsBtn49 by the column names SetDatagrid created, so both methods must use the
 * same names.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch4New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
        #region "FORM SCH4 TEXTBOX CHANGE HANDLERS"
        /// <summary>
        /// Each amount box is handled the same way. It is first passed to CheckValidation, then to
        /// dbtxt_Change, and then the matching difference box is recomputed. The difference is the
        /// audit figure minus the return figure. For example, an audit value of 1500 and a return
        /// value of 1200 show 300. If the audit figure is lower, the difference is negative.
        /// </summary>
        private void sch4_10e_f_a_TextChanged(object sender, System.EventArgs e)
        {
            // The box passed in is the one whose event fired, so each handler checks and records
            // only its own value. The other box of the pair is only read, through its Text, when
            // the difference is rebuilt.
            CheckValidation(sch4_10e_f_a);
            dbtxt_Change(sch4_10e_f_a);
            // The difference is rebuilt on every keystroke in either box of the pair, so it stays
            // current whichever side is edited.
            sch4_10e_f_diff.Text = (Fun.setValue(sch4_10e_f_a.Text) - Fun.setValue(sch4_10e_f_r.Text)).ToString();
        }
        /// <summary>
        /// The pr and pa boxes do not feed any difference box. They are only validated and passed
        /// to dbtxt_Change.
        /// </summary>
        private void sch4_11d_a_pr_TextChanged(object sender, System.EventArgs e)
        {
            // No difference depends on pr, so editing it leaves sch4_11d_a_diff as it was. That
            // row's difference changes only through tr or ta.
            CheckValidation(sch4_11d_a_pr);
            dbtxt_Change(sch4_11d_a_pr);
        }
        /// <summary>
        /// Worked example for row 11d a: ta 1000 and tr 1250 give -250 in sch4_11d_a_diff. The same
        /// value results whichever of tr or ta was typed last.
        /// </summary>
        private void sch4_11d_a_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_a_tr);
            dbtxt_Change(sch4_11d_a_tr);
            // The tr and ta handlers both compute ta minus tr, so editing either field refreshes
            // sch4_11d_a_diff.
            sch4_11d_a_diff.Text = (Fun.setValue(sch4_11d_a_ta.Text) - Fun.setValue(sch4_11d_a_tr.Text)).ToString();
        }
        /// <summary>
        /// pa has no place in the difference formula, so changing it never touches sch4_11d_a_diff.
        /// </summary>
        private void sch4_11d_a_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_a_pa);
            dbtxt_Change(sch4_11d_a_pa);
        }
        /// <summary>
        /// This uses the same formula as the tr handler, ta minus tr. Both copies must keep the
        /// same operand order, or the sign of the difference would depend on which box was edited
        /// last.
        /// </summary>
        private void sch4_11d_a_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_a_ta);
            dbtxt_Change(sch4_11d_a_ta);
            sch4_11d_a_diff.Text = (Fun.setValue(sch4_11d_a_ta.Text) - Fun.setValue(sch4_11d_a_tr.Text)).ToString();
        }
        /// <summary>
        /// Row 11d b repeats the layout of row a with its own boxes. Its pr and pa boxes skip the
        /// difference step.
        /// </summary>
        private void sch4_11d_b_pr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_b_pr);
            dbtxt_Change(sch4_11d_b_pr);
        }
        /// <summary>
        /// Worked example: ta 0 and tr 400 give -400. An audit figure of zero shows the whole
        /// return figure as a negative difference.
        /// </summary>
        private void sch4_11d_b_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_b_tr);
            dbtxt_Change(sch4_11d_b_tr);
            sch4_11d_b_diff.Text = (Fun.setValue(sch4_11d_b_ta.Text) - Fun.setValue(sch4_11d_b_tr.Text)).ToString();
        }
        /// <summary>
        /// Like the other pa boxes, this one is only validated and recorded.
        /// </summary>
        private void sch4_11d_b_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_b_pa);
            dbtxt_Change(sch4_11d_b_pa);
        }
        /// <summary>
        /// Each handler names its boxes directly instead of using sender. Copying a handler for a
        /// new row means renaming every reference: the box checked, the box recorded, the diff
        /// target and both operands.
        /// </summary>
        private void sch4_11d_b_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_b_ta);
            dbtxt_Change(sch4_11d_b_ta);
            sch4_11d_b_diff.Text = (Fun.setValue(sch4_11d_b_ta.Text) - Fun.setValue(sch4_11d_b_tr.Text)).ToString();
        }
        /// <summary>
        /// Row 11d c follows the same rule. pr and pa are recorded only, while tr and ta drive
        /// sch4_11d_c_diff.
        /// </summary>
        private void sch4_11d_c_pr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_c_pr);
            dbtxt_Change(sch4_11d_c_pr);
        }
        private void sch4_11d_c_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_c_tr);
            dbtxt_Change(sch4_11d_c_tr);
            // Worked example: ta 2500 and tr 2500 give 0, which is how a matching audit and return
            // figure appear.
            sch4_11d_c_diff.Text = (Fun.setValue(sch4_11d_c_ta.Text) - Fun.setValue(sch4_11d_c_tr.Text)).ToString();
        }
        private void sch4_11d_c_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_c_pa);
            dbtxt_Change(sch4_11d_c_pa);
        }
        /// <summary>
        /// The ta handler writes the same target as the tr handler above, so the most recent edit
        /// in either box decides what sch4_11d_c_diff shows.
        /// </summary>
        private void sch4_11d_c_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11d_c_ta);
            dbtxt_Change(sch4_11d_c_ta);
            sch4_11d_c_diff.Text = (Fun.setValue(sch4_11d_c_ta.Text) - Fun.setValue(sch4_11d_c_tr.Text)).ToString();
        }
        /// <summary>
        /// In the 11e and 12e rows, the a box is the minuend and the r box is the subtrahend, the
        /// same order as above.
        /// </summary>
        private void sch4_11e_a_r_TextChanged(object sender, System.EventArgs e)
        {
            // Editing the r box still keeps the a box first in the subtraction. For example, a 900
            // and r 750 give 150 in sch4_11e_a_diff.
            CheckValidation(sch4_11e_a_r);
            dbtxt_Change(sch4_11e_a_r);
            sch4_11e_a_diff.Text = (Fun.setValue(sch4_11e_a_a.Text) - Fun.setValue(sch4_11e_a_r.Text)).ToString();
        }
        /// <summary>
        /// Both handlers of the 11e a pair write sch4_11e_a_diff, so the pair always shows the
        /// result of the latest edit on either side.
        /// </summary>
        private void sch4_11e_a_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_a_a);
            dbtxt_Change(sch4_11e_a_a);
            sch4_11e_a_diff.Text = (Fun.setValue(sch4_11e_a_a.Text) - Fun.setValue(sch4_11e_a_r.Text)).ToString();
        }
        private void sch4_11e_b_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_b_r);
            dbtxt_Change(sch4_11e_b_r);
            // Worked example: a 300 and r 500 give -200 in sch4_11e_b_diff.
            sch4_11e_b_diff.Text = (Fun.setValue(sch4_11e_b_a.Text) - Fun.setValue(sch4_11e_b_r.Text)).ToString();
        }
        private void sch4_11e_b_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_b_a);
            dbtxt_Change(sch4_11e_b_a);
            sch4_11e_b_diff.Text = (Fun.setValue(sch4_11e_b_a.Text) - Fun.setValue(sch4_11e_b_r.Text)).ToString();
        }
        /// <summary>
        /// Rows a to f of 11e each have their own r, a and diff boxes. No handler reads a box from
        /// another row.
        /// </summary>
        private void sch4_11e_c_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_c_r);
            dbtxt_Change(sch4_11e_c_r);
            // Worked example: a 4000 and r 3600 give 400 in sch4_11e_c_diff.
            sch4_11e_c_diff.Text = (Fun.setValue(sch4_11e_c_a.Text) - Fun.setValue(sch4_11e_c_r.Text)).ToString();
        }
        private void sch4_11e_c_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_c_a);
            dbtxt_Change(sch4_11e_c_a);
            sch4_11e_c_diff.Text = (Fun.setValue(sch4_11e_c_a.Text) - Fun.setValue(sch4_11e_c_r.Text)).ToString();
        }
        private void sch4_11e_d_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_d_r);
            dbtxt_Change(sch4_11e_d_r);
            // The row d pair follows the same rule. Only sch4_11e_d_a and sch4_11e_d_r feed
            // sch4_11e_d_diff.
            sch4_11e_d_diff.Text = (Fun.setValue(sch4_11e_d_a.Text) - Fun.setValue(sch4_11e_d_r.Text)).ToString();
        }
        private void sch4_11e_d_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_d_a);
            dbtxt_Change(sch4_11e_d_a);
            sch4_11e_d_diff.Text = (Fun.setValue(sch4_11e_d_a.Text) - Fun.setValue(sch4_11e_d_r.Text)).ToString();
        }
        private void sch4_11e_e_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_e_r);
            dbtxt_Change(sch4_11e_e_r);
            // Worked example: a 50 and r 75 give -25 in sch4_11e_e_diff.
            sch4_11e_e_diff.Text = (Fun.setValue(sch4_11e_e_a.Text) - Fun.setValue(sch4_11e_e_r.Text)).ToString();
        }
        private void sch4_11e_e_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_e_a);
            dbtxt_Change(sch4_11e_e_a);
            sch4_11e_e_diff.Text = (Fun.setValue(sch4_11e_e_a.Text) - Fun.setValue(sch4_11e_e_r.Text)).ToString();
        }
        private void sch4_11e_f_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_f_r);
            dbtxt_Change(sch4_11e_f_r);
            // Row f closes item 11e. Its r and a handlers compute the same expression, so the two
            // must change together.
            sch4_11e_f_diff.Text = (Fun.setValue(sch4_11e_f_a.Text) - Fun.setValue(sch4_11e_f_r.Text)).ToString();
        }
        private void sch4_11e_f_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_11e_f_a);
            dbtxt_Change(sch4_11e_f_a);
            sch4_11e_f_diff.Text = (Fun.setValue(sch4_11e_f_a.Text) - Fun.setValue(sch4_11e_f_r.Text)).ToString();
        }
        /// <summary>
        /// The 12d handlers follow the same rule as the 11d ones: only tr and ta change the
        /// difference.
        /// </summary>
        private void sch4_12d_a_pr_TextChanged(object sender, System.EventArgs e)
        {
            // As in 11d, pr does not feed sch4_12d_a_diff.
            CheckValidation(sch4_12d_a_pr);
            dbtxt_Change(sch4_12d_a_pr);
        }
        private void sch4_12d_a_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_a_tr);
            dbtxt_Change(sch4_12d_a_tr);
            // Worked example for 12d a: ta 7200 and tr 6000 give 1200 in sch4_12d_a_diff.
            sch4_12d_a_diff.Text = (Fun.setValue(sch4_12d_a_ta.Text) - Fun.setValue(sch4_12d_a_tr.Text)).ToString();
        }
        private void sch4_12d_a_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_a_pa);
            dbtxt_Change(sch4_12d_a_pa);
        }
        private void sch4_12d_a_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_a_ta);
            dbtxt_Change(sch4_12d_a_ta);
            sch4_12d_a_diff.Text = (Fun.setValue(sch4_12d_a_ta.Text) - Fun.setValue(sch4_12d_a_tr.Text)).ToString();
        }
        /// <summary>
        /// Rows b and c of 12d repeat the pr/tr/pa/ta pattern, each with its own diff box.
        /// </summary>
        private void sch4_12d_b_pr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_b_pr);
            dbtxt_Change(sch4_12d_b_pr);
        }
        private void sch4_12d_b_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_b_tr);
            dbtxt_Change(sch4_12d_b_tr);
            // Worked example: ta 100 and tr 350 give -250 in sch4_12d_b_diff.
            sch4_12d_b_diff.Text = (Fun.setValue(sch4_12d_b_ta.Text) - Fun.setValue(sch4_12d_b_tr.Text)).ToString();
        }
        private void sch4_12d_b_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_b_pa);
            dbtxt_Change(sch4_12d_b_pa);
        }
        private void sch4_12d_b_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_b_ta);
            dbtxt_Change(sch4_12d_b_ta);
            sch4_12d_b_diff.Text = (Fun.setValue(sch4_12d_b_ta.Text) - Fun.setValue(sch4_12d_b_tr.Text)).ToString();
        }
        private void sch4_12d_c_pr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_c_pr);
            dbtxt_Change(sch4_12d_c_pr);
        }
        private void sch4_12d_c_tr_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_c_tr);
            dbtxt_Change(sch4_12d_c_tr);
            // The 12d c difference is built only from sch4_12d_c_ta and sch4_12d_c_tr. The pr and
            // pa boxes of the same row never enter it.
            sch4_12d_c_diff.Text = (Fun.setValue(sch4_12d_c_ta.Text) - Fun.setValue(sch4_12d_c_tr.Text)).ToString();
        }
        private void sch4_12d_c_pa_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_c_pa);
            dbtxt_Change(sch4_12d_c_pa);
        }
        private void sch4_12d_c_ta_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12d_c_ta);
            dbtxt_Change(sch4_12d_c_ta);
            sch4_12d_c_diff.Text = (Fun.setValue(sch4_12d_c_ta.Text) - Fun.setValue(sch4_12d_c_tr.Text)).ToString();
        }
        private void sch4_12e_a_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_a_r);
            dbtxt_Change(sch4_12e_a_r);
            // The 12e rows use the 11e rule, a minus r. Each row letter a to f has its own pair
            // and diff box.
            sch4_12e_a_diff.Text = (Fun.setValue(sch4_12e_a_a.Text) - Fun.setValue(sch4_12e_a_r.Text)).ToString();
        }
        private void sch4_12e_a_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_a_a);
            dbtxt_Change(sch4_12e_a_a);
            sch4_12e_a_diff.Text = (Fun.setValue(sch4_12e_a_a.Text) - Fun.setValue(sch4_12e_a_r.Text)).ToString();
        }
        private void sch4_12e_b_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_b_r);
            dbtxt_Change(sch4_12e_b_r);
            // Worked example: a 1800 and r 1500 give 300 in sch4_12e_b_diff.
            sch4_12e_b_diff.Text = (Fun.setValue(sch4_12e_b_a.Text) - Fun.setValue(sch4_12e_b_r.Text)).ToString();
        }
        private void sch4_12e_b_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_b_a);
            dbtxt_Change(sch4_12e_b_a);
            sch4_12e_b_diff.Text = (Fun.setValue(sch4_12e_b_a.Text) - Fun.setValue(sch4_12e_b_r.Text)).ToString();
        }
        private void sch4_12e_c_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_c_r);
            dbtxt_Change(sch4_12e_c_r);
            // Worked example: a 0 and r 640 give -640 in sch4_12e_c_diff.
            sch4_12e_c_diff.Text = (Fun.setValue(sch4_12e_c_a.Text) - Fun.setValue(sch4_12e_c_r.Text)).ToString();
        }
        private void sch4_12e_c_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_c_a);
            dbtxt_Change(sch4_12e_c_a);
            sch4_12e_c_diff.Text = (Fun.setValue(sch4_12e_c_a.Text) - Fun.setValue(sch4_12e_c_r.Text)).ToString();
        }
        private void sch4_12e_d_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_d_r);
            dbtxt_Change(sch4_12e_d_r);
            // Both the r and a handlers of 12e d rebuild sch4_12e_d_diff, so the result does not
            // depend on which side was typed last.
            sch4_12e_d_diff.Text = (Fun.setValue(sch4_12e_d_a.Text) - Fun.setValue(sch4_12e_d_r.Text)).ToString();
        }
        private void sch4_12e_d_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_d_a);
            dbtxt_Change(sch4_12e_d_a);
            sch4_12e_d_diff.Text = (Fun.setValue(sch4_12e_d_a.Text) - Fun.setValue(sch4_12e_d_r.Text)).ToString();
        }
        private void sch4_12e_e_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_e_r);
            dbtxt_Change(sch4_12e_e_r);
            sch4_12e_e_diff.Text = (Fun.setValue(sch4_12e_e_a.Text) - Fun.setValue(sch4_12e_e_r.Text)).ToString();
        }
        private void sch4_12e_e_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_e_a);
            dbtxt_Change(sch4_12e_e_a);
            sch4_12e_e_diff.Text = (Fun.setValue(sch4_12e_e_a.Text) - Fun.setValue(sch4_12e_e_r.Text)).ToString();
        }
        private void sch4_12e_f_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_f_r);
            dbtxt_Change(sch4_12e_f_r);
            // Row f closes item 12e. Its two handlers must keep the same operand order, a first,
            // then r.
            sch4_12e_f_diff.Text = (Fun.setValue(sch4_12e_f_a.Text) - Fun.setValue(sch4_12e_f_r.Text)).ToString();
        }
        private void sch4_12e_f_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch4_12e_f_a);
            dbtxt_Change(sch4_12e_f_a);
            sch4_12e_f_diff.Text = (Fun.setValue(sch4_12e_f_a.Text) - Fun.setValue(sch4_12e_f_r.Text)).ToString();
        }
        /// <summary>
        /// Mirrors the number into a second box and disables that box, so it can only change
        /// through this copy. The copy runs on every keystroke.
        /// </summary>
        private void sch4_COENo_TextChanged(object sender, System.EventArgs e)
        {
            // The copy replaces the whole text each time, so clearing sch4_COENo also clears
            // sch4_COENo1.
            sch4_COENo1.Text = sch4_COENo.Text;
            // Enabled is set to false on every keystroke. Even if other code enables sch4_COENo1,
            // the next change to sch4_COENo disables it again.
            sch4_COENo1.Enabled = false;
        }
        /// <summary>
        /// Same mirroring, from sch4_COENo2 into sch4_COENo4, which is disabled after the copy.
        /// </summary>
        private void sch4_COENo2_TextChanged(object sender, System.EventArgs e)
        {
            // The target text always equals the source text after this line, including when the
            // source is empty.
            sch4_COENo4.Text = sch4_COENo2.Text;
            sch4_COENo4.Enabled = false;
        }
        /// <summary>
        /// Same mirroring, from sch4_COENo3 into sch4_COENo5, which is disabled after the copy.
        /// </summary>
        private void sch4_COENo3_TextChanged(object sender, System.EventArgs e)
        {
            // This pair works like the other two mirror handlers, but it copies from sch4_COENo3
            // to sch4_COENo5.
            sch4_COENo5.Text = sch4_COENo3.Text;
            sch4_COENo5.Enabled = false;
        }
        #endregion
        #region "IMPLEMENT INTERFACE (ITEST) CODING"
        /// <summary>
        /// Builds the grid columns for the turnover button whose flag is 1. The blocks are checked
        /// in order: 48/51/53, then 49, then 50. Each matching block clears and rebuilds all
        /// columns, so when several flags are 1 the last matching block sets the layout. When no
        /// flag is 1, the existing columns are left unchanged.
        /// </summary>
        public void SetDatagrid()
        {
            // All three layouts use the same column names in the same order, so code that reads
            // cells by name works for every button. Only the captions and widths differ.
            if (Flag_Btn48 == 1 || Flag_Btn51 == 1 || Flag_Btn53 == 1)
            {
                // Clearing first means a block never adds a second column with an existing name.
                // The cell lookups by name in _cmd_49_Click rely on exactly one column per name.
                Datagrid.Columns.Clear();
                // Columns are appended in order, so the display order is DESCRIPTION, RATE,
                // TAXABLE, TAX, SETOFF, TAXABLE1, QTY, TAX1, SETOFF1, DIFF, GROSS. That is eleven
                // columns, five hidden and six shown.
                System.Windows.Forms.DataGridViewTextBoxColumn COL4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL4.Name = "DESCRIPTION";
                COL4.HeaderText = "DESCRIPTION";
                // A width of 0 together with Visible = false hides the column while it still holds
                // a value.
                COL4.Width = COL4.MinimumWidth;
                COL4.Visible = false;
                // DESCRIPTION allows up to 500 characters. Every numeric column is capped at 15.
                COL4.MaxInputLength = 500;
                Datagrid.Columns.Add(COL4);

                System.Windows.Forms.DataGridViewTextBoxColumn COL5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL5.Name = "RATE";
                COL5.HeaderText = "Rate of Tax";
                // The shown widths in this layout add up to 805: 120 for RATE, 130 each for
                // TAXABLE, TAX, TAX1 and DIFF, and 165 for TAXABLE1.
                COL5.Width = 120;
                // MaxInputLength limits what a user can type while editing a cell. Values that
                // code assigns to Cell.Value, as in _cmd_49_Click, are not cut to this length.
                COL5.MaxInputLength = 15;
                Datagrid.Columns.Add(COL5);

                System.Windows.Forms.DataGridViewTextBoxColumn COL6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL6.Name = "TAXABLE";
                COL6.HeaderText = "Taxable Value";
                COL6.Width = 130;
                COL6.MaxInputLength = 15;
                Datagrid.Columns.Add(COL6);

                System.Windows.Forms.DataGridViewTextBoxColumn COL7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL7.Name = "TAX";
                COL7.HeaderText = "Tax Amount";
                COL7.Width = 130;
                COL7.MaxInputLength = 15;
                Datagrid.Columns.Add(COL7);

                System.Windows.Forms.DataGridViewTextBoxColumn COL8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL8.Name = "SETOFF";
                COL8.HeaderText = "S/Off in Return";
                // SETOFF is hidden but sits between TAX and TAXABLE1. The shown captions therefore
                // read left to right as return figures, then audit figures.
                COL8.Width = COL8.MinimumWidth;
                COL8.Visible = false;
                COL8.MaxInputLength = 15;
                Datagrid.Columns.Add(COL8);

                System.Windows.Forms.DataGridViewTextBoxColumn COL9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL9.Name = "TAXABLE1";
                COL9.HeaderText = "Tax.Value As per Audit";
                COL9.Width = 165;
                COL9.MaxInputLength = 15;
                Datagrid.Columns.Add(COL9);

                System.Windows.Forms.DataGridViewTextBoxColumn COL10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL10.Name = "QTY";
                COL10.HeaderText = "Quantity";
                // QTY is hidden in every layout, but it is still filled from the source qty field
                // when rows are loaded.
                COL10.Width = COL10.MinimumWidth;
                COL10.Visible = false;
                COL10.MaxInputLength = 15;
                Datagrid.Columns.Add(COL10);

                System.Windows.Forms.DataGridViewTextBoxColumn COL11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL11.Name = "TAX1";
                COL11.HeaderText = "Tax As per Audit";
                COL11.Width = 130;
                COL11.MaxInputLength = 15;
                Datagrid.Columns.Add(COL11);

                System.Windows.Forms.DataGridViewTextBoxColumn COL12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL12.Name = "SETOFF1";
                COL12.HeaderText = "S/Off in Audit";
                COL12.Width = COL12.MinimumWidth;
                COL12.Visible = false;
                COL12.MaxInputLength = 15;
                Datagrid.Columns.Add(COL12);

                System.Windows.Forms.DataGridViewTextBoxColumn COL13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // DIFF is an ordinary editable text column. Nothing in SetDatagrid computes it, so
                // its content comes from whatever fills the rows.
                COL13.Name = "DIFF";
                COL13.HeaderText = "Difference";
                COL13.Width = 130;
                COL13.MaxInputLength = 15;
                Datagrid.Columns.Add(COL13);

                System.Windows.Forms.DataGridViewTextBoxColumn COL14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                // GROSS is the last column and is hidden. It still takes part in the name lookups
                // that load rows.
                COL14.Name = "GROSS";
                COL14.HeaderText = "GROSS";
                COL14.Width = COL14.MinimumWidth;
                COL14.Visible = false;
                COL14.MaxInputLength = 15;
                Datagrid.Columns.Add(COL14);
            }
            // The columns, captions, widths and length limits built here match the 48/51/53 layout
            // one for one. Switching between those buttons and button 49 gives the grid the same
            // shape.
            if (Flag_Btn49 == 1)
            {
                // This clears whatever an earlier block in this call built, so only one set of
                // eleven columns exists when the method returns.
                Datagrid.Columns.Clear();
                System.Windows.Forms.DataGridViewTextBoxColumn COL4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL4.Name = "DESCRIPTION";
                COL4.HeaderText = "DESCRIPTION";
                COL4.Width = COL4.MinimumWidth;
                COL4.Visible = false;
                COL4.MaxInputLength = 500;
                Datagrid.Columns.Add(COL4);

                System.Windows.Forms.DataGridViewTextBoxColumn COL5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL5.Name = "RATE";
                COL5.HeaderText = "Rate of Tax";
                COL5.Width = 120;
                COL5.MaxInputLength = 15;
                Datagrid.Columns.Add(COL5);

                System.Windows.Forms.DataGridViewTextBoxColumn COL6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL6.Name = "TAXABLE";
                COL6.HeaderText = "Taxable Value";
                COL6.Width = 130;
                COL6.MaxInputLength = 15;
                Datagrid.Columns.Add(COL6);

                System.Windows.Forms.DataGridViewTextBoxColumn COL7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL7.Name = "TAX";
                COL7.HeaderText = "Tax Amount";
                COL7.Width = 130;
                COL7.MaxInputLength = 15;
                Datagrid.Columns.Add(COL7);

                System.Windows.Forms.DataGridViewTextBoxColumn COL8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL8.Name = "SETOFF";
                COL8.HeaderText = "S/Off in Return";
                COL8.Width = COL8.MinimumWidth;
                COL8.Visible = false;
                COL8.MaxInputLength = 15;
                Datagrid.Columns.Add(COL8);

                System.Windows.Forms.DataGridViewTextBoxColumn COL9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL9.Name = "TAXABLE1";
                COL9.HeaderText = "Tax.Value As per Audit";
                COL9.Width = 165;
                COL9.MaxInputLength = 15;
                Datagrid.Columns.Add(COL9);

                System.Windows.Forms.DataGridViewTextBoxColumn COL10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL10.Name = "QTY";
                COL10.HeaderText = "Quantity";
                COL10.Width = COL10.MinimumWidth;
                COL10.Visible = false;
                COL10.MaxInputLength = 15;
                Datagrid.Columns.Add(COL10);

                System.Windows.Forms.DataGridViewTextBoxColumn COL11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL11.Name = "TAX1";
                COL11.HeaderText = "Tax As per Audit";
                COL11.Width = 130;
                COL11.MaxInputLength = 15;
                Datagrid.Columns.Add(COL11);

                System.Windows.Forms.DataGridViewTextBoxColumn COL12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL12.Name = "SETOFF1";
                COL12.HeaderText = "S/Off in Audit";
                COL12.Width = COL12.MinimumWidth;
                COL12.Visible = false;
                COL12.MaxInputLength = 15;
                Datagrid.Columns.Add(COL12);

                System.Windows.Forms.DataGridViewTextBoxColumn COL13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL13.Name = "DIFF";
                COL13.HeaderText = "Difference";
                COL13.Width = 130;
                COL13.MaxInputLength = 15;
                Datagrid.Columns.Add(COL13);

                System.Windows.Forms.DataGridViewTextBoxColumn COL14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL14.Name = "GROSS";
                COL14.HeaderText = "GROSS";
                COL14.Width = COL14.MinimumWidth;
                COL14.Visible = false;
                COL14.MaxInputLength = 15;
                Datagrid.Columns.Add(COL14);
            }
            // This layout captions TAXABLE as "Taxable Purchase Price" and uses wider or narrower
            // widths. The column name stays TAXABLE, so the data binding is the same as in the
            // other layouts.
            if (Flag_Btn50 == 1)
            {
                // This block runs last, so Flag_Btn50 set to 1 overrides any earlier block in the
                // same call.
                Datagrid.Columns.Clear();

                System.Windows.Forms.DataGridViewTextBoxColumn COL4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL4.Name = "DESCRIPTION";
                COL4.HeaderText = "DESCRIPTION";
                COL4.Width = COL4.MinimumWidth;
                COL4.Visible = false;
                COL4.MaxInputLength = 500;
                Datagrid.Columns.Add(COL4);

                System.Windows.Forms.DataGridViewTextBoxColumn COL5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL5.Name = "RATE";
                COL5.HeaderText = "Rate of Tax";
                // Button 50 narrows RATE from 120 to 100 and widens TAXABLE from 130 to 165. The
                // six shown columns then total 100+165+130+165+130+130 = 820 pixels, compared with
                // 805 in the other layouts.
                COL5.Width = 100;
                COL5.MaxInputLength = 15;
                Datagrid.Columns.Add(COL5);

                System.Windows.Forms.DataGridViewTextBoxColumn COL6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL6.Name = "TAXABLE";
                COL6.HeaderText = "Taxable Purchase Price";
                // Only the caption of TAXABLE changes here. Any code that reads the "TAXABLE" cell
                // by name works unchanged.
                COL6.Width = 165;
                COL6.MaxInputLength = 15;
                Datagrid.Columns.Add(COL6);

                System.Windows.Forms.DataGridViewTextBoxColumn COL7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL7.Name = "TAX";
                COL7.HeaderText = "Tax Amount";
                COL7.Width = 130;
                COL7.MaxInputLength = 15;
                Datagrid.Columns.Add(COL7);

                System.Windows.Forms.DataGridViewTextBoxColumn COL8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL8.Name = "SETOFF";
                COL8.HeaderText = "S/Off in Return";
                COL8.Width = COL8.MinimumWidth;
                COL8.Visible = false;
                COL8.MaxInputLength = 15;
                Datagrid.Columns.Add(COL8);

                System.Windows.Forms.DataGridViewTextBoxColumn COL9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL9.Name = "TAXABLE1";
                COL9.HeaderText = "Tax.Value As per Audit";
                COL9.Width = 165;
                COL9.MaxInputLength = 15;
                Datagrid.Columns.Add(COL9);

                System.Windows.Forms.DataGridViewTextBoxColumn COL10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL10.Name = "QTY";
                COL10.HeaderText = "Quantity";
                COL10.Width = COL10.MinimumWidth;
                COL10.Visible = false;
                COL10.MaxInputLength = 15;
                Datagrid.Columns.Add(COL10);

                System.Windows.Forms.DataGridViewTextBoxColumn COL11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL11.Name = "TAX1";
                COL11.HeaderText = "Tax As per Audit";
                COL11.Width = 130;
                COL11.MaxInputLength = 15;
                Datagrid.Columns.Add(COL11);

                System.Windows.Forms.DataGridViewTextBoxColumn COL12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL12.Name = "SETOFF1";
                COL12.HeaderText = "S/Off in Audit";
                COL12.Width = COL12.MinimumWidth;
                COL12.Visible = false;
                COL12.MaxInputLength = 15;
                Datagrid.Columns.Add(COL12);

                System.Windows.Forms.DataGridViewTextBoxColumn COL13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL13.Name = "DIFF";
                COL13.HeaderText = "Difference";
                COL13.Width = 130;
                COL13.MaxInputLength = 15;
                Datagrid.Columns.Add(COL13);

                System.Windows.Forms.DataGridViewTextBoxColumn COL14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                COL14.Name = "GROSS";
                COL14.HeaderText = "GROSS";
                // GROSS stays hidden here too, so all three layouts hide the same five columns.
                COL14.Width = COL14.MinimumWidth;
                COL14.Visible = false;
                COL14.MaxInputLength = 15;
                Datagrid.Columns.Add(COL14);
            }
        }
        #endregion
        #region "REDIRECTION AND CALULATION FUNCION FOR TURNOVER INFORMATION"
        /// <summary>
        /// Opens the incentive (deferment of tax) turnover panel. It loads the grid from rsBtn49
        /// and disables the rest of the MDI window while the panel is shown. If anything here
        /// throws, the exception goes to Fun.RaiseError and is not rethrown, so the panel may be
        /// left half set up.
        /// </summary>
        private void _cmd_49_Click(object sender, System.EventArgs e)
        {
            // Every step, including the MdiParent cast, sits in one try. Any failure stops the
            // remaining steps at that point and goes straight to Fun.RaiseError.
            try
            {
                // The panel is moved to a fixed position, and the grid is placed just under the
                // heading label, 4 pixels below it.
                Panel.BringToFront();
                // Left and Top are set to 308 and 120 on every click, so a panel that was moved
                // earlier is put back.
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";
                // The flag has to be set before SetDatagrid runs, because SetDatagrid picks the
                // column layout from the flags. It is not reset here. If Flag_Btn50 is still 1,
                // its block runs after the Btn49 block and replaces its layout.
                Flag_Btn49 = 1;
                SetDatagrid();
                // Rows are cleared after the columns are rebuilt, so the fill below writes row i
                // starting from an empty grid.
                Datagrid.Rows.Clear();
                // With no saved rows, one blank row is added instead, so the auditor has a row to
                // type the first rate into.
                if (rsBtn49.Rows.Count > 0)
                {
                    // Each pass appends one row and fills it. After Clear, the row appended in
                    // pass i is row i, so three saved rows give grid rows 0, 1 and 2 in rsBtn49
                    // order.
                    for (int i = 0; i < rsBtn49.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // The cell names used here must match the Name values set in SetDatagrid,
                        // or the indexer throws. Hidden columns such as DESCRIPTION, SETOFF, QTY,
                        // SETOFF1 and GROSS still receive values, so they are kept in the grid. A
                        // DBNull field becomes an empty string through ToString.
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn49.Rows[i]["description"].ToString();
                        // Every value is stored as a string from ToString, so the grid holds text
                        // such as "5" rather than a number. Code that reads cells back has to
                        // parse them.
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn49.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn49.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn49.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn49.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn49.Rows[i]["Taxable1"].ToString();
                        // Source field names differ in case from grid names, for example qty
                        // against QTY. The left side must match the grid Name and the right side
                        // the source field.
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn49.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn49.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn49.Rows[i]["SetOff1"].ToString();
                        // Diff is loaded as saved and is not recomputed from TAX1 and TAX, so the
                        // stored difference is shown as it is.
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn49.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn49.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // The blank row has no cell values set, so every cell, shown or hidden, starts
                    // empty.
                    Datagrid.Rows.Add();
                }
                // The panel is made visible before the MDI controls are disabled. If the cast
                // below throws, the panel stays shown while the toolbars and menu remain enabled.
                Panel.Visible = true;
                // The cast assumes the form is hosted in an MDIMain. Otherwise it throws, and the
                // catch below reports the error.
                MDIMain v = (MDIMain)this.MdiParent;
                // The toolbars, the menu and fraMain are disabled so that only the panel takes
                // input while it is open. Whatever closes the panel has to enable them again.
                v.toolStrip.Enabled = false;
                // The parent has two separate tool strips, and both are disabled, so neither can
                // start another action while the panel is open.
                v.toolStrip1.Enabled = false;
                v.menuStrip.Enabled = false;
                // fraMain belongs to this form, not to MDIMain, so it is disabled directly rather
                // than through v.
                fraMain.Enabled = false;
            }
            catch (System.Exception excep)
            {
                // RaiseError receives the exception together with the method name and a file name
                // string. Nothing is rethrown, and the click ends here, leaving Flag_Btn49 at
                // whatever value it reached.
                Fun.RaiseError(excep, "_cmd_49_Click", "frmSch4New.cs");
            }
        }
        #endregion
    }
}
