/*
 * Keeps the schedule's paired amount boxes in step as the user types, and opens a rate-wise grid
 * panel from a button. Each TextChanged handler first runs CheckValidation and dbtxt_Change on the
 * box that changed. Each section 9 pair and the 6o pair then rewrite a difference box as the _a
 * amount minus the _r amount, both read through Fun.setValue. The section 8 boxes, including their
 * diff boxes, only get the two helper calls. cmd_33_Click saves the 9ba amounts on first opening,
 * sets Flag_Btn33, lets SetDatagrid lay out the columns, fills rows from rsBtn33, then shows Panel
 * and disables the parent window's toolbars, menu and fraMain.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;



namespace AuditNew
{
    public partial class frmSch3New : Form,Interfaces.Itest 
    {
         #region Events
        

        /// <summary>
        /// Either box of the 6o pair can change, so both handlers recompute the same difference;
        /// with only one of them, editing the other box would leave sch3_6o_diff stale. Example: if
        /// Fun.setValue reads 1500 from the _a box and 1200 from the _r box, the diff box shows
        /// 300; a larger _r amount such as 1800 gives -300.
        /// </summary>
        private void sch3_6o_r_TextChanged(object sender, EventArgs e)
        {

            // Both helpers receive the named box itself, not sender, so each handler is tied to
            // one control and would keep working even if it were wired to another event source.
            CheckValidation(sch3_6o_r);
            dbtxt_Change(sch3_6o_r);
            // The difference is rebuilt from both boxes' current Text on every change rather than
            // adjusted step by step, so it stays right however the text was edited, including
            // pasted text.
            sch3_6o_diff.Text = (Fun.setValue(sch3_6o_a.Text) - Fun.setValue(sch3_6o_r.Text)).ToString();
        }
        /// <summary>
        /// Mirror of the _r handler: the same two helper calls on the _a box, then the identical
        /// subtraction, so the order in which the user fills the two boxes does not matter.
        /// </summary>
        private void sch3_6o_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_6o_a);
            dbtxt_Change(sch3_6o_a);
            sch3_6o_diff.Text = (Fun.setValue(sch3_6o_a.Text) - Fun.setValue(sch3_6o_r.Text)).ToString();
        }
        /// <summary>
        /// The section 9 handlers from here follow the 6o pattern, one _r and one _a handler per
        /// item, with most pairs writing into the diff box that carries the same item code.
        /// </summary>
        private void sch3_9aa_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9aa_r);
            dbtxt_Change(sch3_9aa_r);
            sch3_9aa_diff.Text = (Fun.setValue(sch3_9aa_a.Text) - Fun.setValue(sch3_9aa_r.Text)).ToString();
        }
        private void sch3_9aa_a_TextChanged(object sender, System.EventArgs e)
        {
            // The two calls share a line here but keep the same order as the _r handler:
            // validation first, then the change call.
            CheckValidation(sch3_9aa_a); dbtxt_Change(sch3_9aa_a);
            sch3_9aa_diff.Text = (Fun.setValue(sch3_9aa_a.Text) - Fun.setValue(sch3_9aa_r.Text)).ToString();
        }
        /// <summary>
        /// The subtraction is _a minus _r in both handlers of a pair; swapping the operands in only
        /// one of them would flip the sign of the result depending on which box was edited last.
        /// </summary>
        private void sch3_9ab_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ab_r);
            dbtxt_Change(sch3_9ab_r);
            sch3_9ab_diff.Text = (Fun.setValue(sch3_9ab_a.Text) - Fun.setValue(sch3_9ab_r.Text)).ToString();
        }
        private void sch3_9ab_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ab_a); dbtxt_Change(sch3_9ab_a);
            sch3_9ab_diff.Text = (Fun.setValue(sch3_9ab_a.Text) - Fun.setValue(sch3_9ab_r.Text)).ToString();
        }
        /// <summary>
        /// Each pair reads only its own two boxes, so a change in 9ac never touches the 9ab or 9ad
        /// difference.
        /// </summary>
        private void sch3_9ac_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ac_r);
            dbtxt_Change(sch3_9ac_r);
            sch3_9ac_diff.Text = (Fun.setValue(sch3_9ac_a.Text) - Fun.setValue(sch3_9ac_r.Text)).ToString();
        }
        private void sch3_9ac_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ac_a); dbtxt_Change(sch3_9ac_a);
            sch3_9ac_diff.Text = (Fun.setValue(sch3_9ac_a.Text) - Fun.setValue(sch3_9ac_r.Text)).ToString();
        }
        /// <summary>
        /// Same pair pattern for 9ad; the diff box is written on every keystroke, including
        /// intermediate text while a number is still being typed.
        /// </summary>
        private void sch3_9ad_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ad_r);
            dbtxt_Change(sch3_9ad_r);
            sch3_9ad_diff.Text = (Fun.setValue(sch3_9ad_a.Text) - Fun.setValue(sch3_9ad_r.Text)).ToString();
        }
        private void sch3_9ad_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ad_a); dbtxt_Change(sch3_9ad_a);
            sch3_9ad_diff.Text = (Fun.setValue(sch3_9ad_a.Text) - Fun.setValue(sch3_9ad_r.Text)).ToString();
        }
        /// <summary>
        /// The 9ae pair repeats the pattern; both handlers must be wired to their boxes for the
        /// difference to follow edits in either one.
        /// </summary>
        private void sch3_9ae_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ae_r);
            dbtxt_Change(sch3_9ae_r);
            sch3_9ae_diff.Text = (Fun.setValue(sch3_9ae_a.Text) - Fun.setValue(sch3_9ae_r.Text)).ToString();
        }
        private void sch3_9ae_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ae_a); dbtxt_Change(sch3_9ae_a);
            sch3_9ae_diff.Text = (Fun.setValue(sch3_9ae_a.Text) - Fun.setValue(sch3_9ae_r.Text)).ToString();
        }
        /// <summary>
        /// The 9ag, 9ag1, 9af and 9ag2 pairs are separate items with separate boxes; each handler
        /// reads only its own pair.
        /// </summary>
        private void sch3_9ag_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag_r);
            dbtxt_Change(sch3_9ag_r);
            sch3_9ag_diff.Text = (Fun.setValue(sch3_9ag_a.Text) - Fun.setValue(sch3_9ag_r.Text)).ToString();
        }
        private void sch3_9ag_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag_a); dbtxt_Change(sch3_9ag_a);
            sch3_9ag_diff.Text = (Fun.setValue(sch3_9ag_a.Text) - Fun.setValue(sch3_9ag_r.Text)).ToString();
        }
        /// <summary>
        /// 9ag1 uses the same subtraction as 9ag, but with its own _a, _r and diff boxes.
        /// </summary>
        private void sch3_9ag1_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag1_r);
            dbtxt_Change(sch3_9ag1_r);
            sch3_9ag1_diff.Text = (Fun.setValue(sch3_9ag1_a.Text) - Fun.setValue(sch3_9ag1_r.Text)).ToString();
        }
        private void sch3_9ag1_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag1_a); dbtxt_Change(sch3_9ag1_a);
            sch3_9ag1_diff.Text = (Fun.setValue(sch3_9ag1_a.Text) - Fun.setValue(sch3_9ag1_r.Text)).ToString();
        }
        private void sch3_9af_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9af_r);
            dbtxt_Change(sch3_9af_r);
            sch3_9af_diff.Text = (Fun.setValue(sch3_9af_a.Text) - Fun.setValue(sch3_9af_r.Text)).ToString();
        }
        private void sch3_9af_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9af_a); dbtxt_Change(sch3_9af_a);
            sch3_9af_diff.Text = (Fun.setValue(sch3_9af_a.Text) - Fun.setValue(sch3_9af_r.Text)).ToString();
        }
        /// <summary>
        /// The 9ag2 pair follows the same _a minus _r rule into sch3_9ag2_diff.
        /// </summary>
        private void sch3_9ag2_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag2_r);
            dbtxt_Change(sch3_9ag2_r);
            sch3_9ag2_diff.Text = (Fun.setValue(sch3_9ag2_a.Text) - Fun.setValue(sch3_9ag2_r.Text)).ToString();
        }
        private void sch3_9ag2_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ag2_a); dbtxt_Change(sch3_9ag2_a);
            sch3_9ag2_diff.Text = (Fun.setValue(sch3_9ag2_a.Text) - Fun.setValue(sch3_9ag2_r.Text)).ToString();
        }
        private void sch3_9ah_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ah_r);
            dbtxt_Change(sch3_9ah_r);
            sch3_9ba_diff.Text = (Fun.setValue(sch3_9ah_a.Text) - Fun.setValue(sch3_9ah_r.Text)).ToString();
        }
        private void sch3_9ah_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ah_a); dbtxt_Change(sch3_9ah_a);
            sch3_9ba_diff.Text = (Fun.setValue(sch3_9ah_a.Text) - Fun.setValue(sch3_9ah_r.Text)).ToString();
        }
        /// <summary>
        /// The 9ba pair writes its result into sch3_9ba_diff1. These are also the boxes whose text
        /// cmd_33_Click copies into saved9bar and saved9baa the first time the panel opens.
        /// </summary>
        private void sch3_9ba_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ba_r);
            dbtxt_Change(sch3_9ba_r);
            sch3_9ba_diff1.Text = (Fun.setValue(sch3_9ba_a.Text) - Fun.setValue(sch3_9ba_r.Text)).ToString();
        }
        private void sch3_9ba_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ba_a); dbtxt_Change(sch3_9ba_a);
            sch3_9ba_diff1.Text = (Fun.setValue(sch3_9ba_a.Text) - Fun.setValue(sch3_9ba_r.Text)).ToString();
        }
        /// <summary>
        /// The 9bb, 9bc and 9bd pairs return to writing into the diff box named after their own
        /// item code.
        /// </summary>
        private void sch3_9bb_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bb_r);
            dbtxt_Change(sch3_9bb_r);
            sch3_9bb_diff.Text = (Fun.setValue(sch3_9bb_a.Text) - Fun.setValue(sch3_9bb_r.Text)).ToString();
        }
        private void sch3_9bb_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bb_a); dbtxt_Change(sch3_9bb_a);
            sch3_9bb_diff.Text = (Fun.setValue(sch3_9bb_a.Text) - Fun.setValue(sch3_9bb_r.Text)).ToString();
        }
        private void sch3_9bc_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bc_r);
            dbtxt_Change(sch3_9bc_r);
            sch3_9bc_diff.Text = (Fun.setValue(sch3_9bc_a.Text) - Fun.setValue(sch3_9bc_r.Text)).ToString();
        }
        private void sch3_9bc_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bc_a); dbtxt_Change(sch3_9bc_a);
            sch3_9bc_diff.Text = (Fun.setValue(sch3_9bc_a.Text) - Fun.setValue(sch3_9bc_r.Text)).ToString();
        }
        private void sch3_9bd_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bd_r);
            dbtxt_Change(sch3_9bd_r);
            sch3_9bd_diff.Text = (Fun.setValue(sch3_9bd_a.Text) - Fun.setValue(sch3_9bd_r.Text)).ToString();
        }
        private void sch3_9bd_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bd_a); dbtxt_Change(sch3_9bd_a);
            sch3_9bd_diff.Text = (Fun.setValue(sch3_9bd_a.Text) - Fun.setValue(sch3_9bd_r.Text)).ToString();
        }
        /// <summary>
        /// The 9c items use the same pair pattern: validation, change call, then the difference of
        /// the current _a and _r amounts.
        /// </summary>
        private void sch3_9ca_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ca_r);
            dbtxt_Change(sch3_9ca_r);
            sch3_9ca_diff.Text = (Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
        }
        private void sch3_9ca_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9ca_a); dbtxt_Change(sch3_9ca_a);
            sch3_9ca_diff.Text = (Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
        }
        private void sch3_9cb_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cb_r);
            dbtxt_Change(sch3_9cb_r);
            sch3_9cb_diff.Text = (Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
        }
        private void sch3_9cb_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cb_a); dbtxt_Change(sch3_9cb_a);
            sch3_9cb_diff.Text = (Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
        }
        private void sch3_9cc_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cc_r);
            dbtxt_Change(sch3_9cc_r);
            sch3_9cc_diff.Text = (Fun.setValue(sch3_9cc_a.Text) - Fun.setValue(sch3_9cc_r.Text)).ToString();
        }
        private void sch3_9cc_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cc_a); dbtxt_Change(sch3_9cc_a);
            sch3_9cc_diff.Text = (Fun.setValue(sch3_9cc_a.Text) - Fun.setValue(sch3_9cc_r.Text)).ToString();
        }
        /// <summary>
        /// 9cd is the last of the 9c pairs; its handlers recompute sch3_9cd_diff from both boxes
        /// each time.
        /// </summary>
        private void sch3_9cd_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cd_r);
            dbtxt_Change(sch3_9cd_r);
            sch3_9cd_diff.Text = (Fun.setValue(sch3_9cd_a.Text) - Fun.setValue(sch3_9cd_r.Text)).ToString();
        }
        private void sch3_9cd_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9cd_a); dbtxt_Change(sch3_9cd_a);
            sch3_9cd_diff.Text = (Fun.setValue(sch3_9cd_a.Text) - Fun.setValue(sch3_9cd_r.Text)).ToString();
        }
        /// <summary>
        /// Section 8 handlers stop after the two helper calls: no difference is computed here, and
        /// the diff boxes of this section have handlers of their own, so any text placed in them
        /// also passes through CheckValidation and dbtxt_Change.
        /// </summary>
        private void sch3_8ap_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8ap_r); dbtxt_Change(sch3_8ap_r);
        }
        private void sch3_8at_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8at_r); dbtxt_Change(sch3_8at_r);
        }
        private void sch3_8ap_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8ap_a); dbtxt_Change(sch3_8ap_a);
        }
        private void sch3_8at_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8at_a); dbtxt_Change(sch3_8at_a);
        }
        /// <summary>
        /// A section 8 diff box gets the same two calls as an input box; nothing in these handlers
        /// derives its content.
        /// </summary>
        private void sch3_8at_diff_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8at_diff); dbtxt_Change(sch3_8at_diff);
        }
        /// <summary>
        /// Each section 8 group has five handlers: p and t boxes for _r and _a, plus the t diff
        /// box; no p diff box has a handler here.
        /// </summary>
        private void sch3_8b1p_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b1p_r); dbtxt_Change(sch3_8b1p_r);
        }
        private void sch3_8b1t_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b1t_r); dbtxt_Change(sch3_8b1t_r);
        }
        private void sch3_8b1p_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b1p_a); dbtxt_Change(sch3_8b1p_a);
        }
        private void sch3_8b1t_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b1t_a); dbtxt_Change(sch3_8b1t_a);
        }
        private void sch3_8b1t_diff_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b1t_diff); dbtxt_Change(sch3_8b1t_diff);
        }
        /// <summary>
        /// The 8b2 group repeats the five-handler layout of 8b1 with its own boxes.
        /// </summary>
        private void sch3_8b2p_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b2p_r); dbtxt_Change(sch3_8b2p_r);
        }
        private void sch3_8b2t_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b2t_r); dbtxt_Change(sch3_8b2t_r);
        }
        private void sch3_8b2p_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b2p_a); dbtxt_Change(sch3_8b2p_a);
        }
        private void sch3_8b2t_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b2t_a); dbtxt_Change(sch3_8b2t_a);
        }
        private void sch3_8b2t_diff_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8b2t_diff); dbtxt_Change(sch3_8b2t_diff);
        }
        /// <summary>
        /// The 8c group follows the same layout; its p and t boxes are handled independently and
        /// never combined here.
        /// </summary>
        private void sch3_8cp_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8cp_r); dbtxt_Change(sch3_8cp_r);
        }
        private void sch3_8ct_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8ct_r); dbtxt_Change(sch3_8ct_r);
        }
        private void sch3_8cp_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8cp_a); dbtxt_Change(sch3_8cp_a);
        }
        private void sch3_8ct_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8ct_a); dbtxt_Change(sch3_8ct_a);
        }
        private void sch3_8ct_diff_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8ct_diff); dbtxt_Change(sch3_8ct_diff);
        }
        /// <summary>
        /// The 8d group closes section 8 with the same five handlers.
        /// </summary>
        private void sch3_8dp_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8dp_r); dbtxt_Change(sch3_8dp_r);
        }
        private void sch3_8dt_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8dt_r); dbtxt_Change(sch3_8dt_r);
        }
        private void sch3_8dp_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8dp_a); dbtxt_Change(sch3_8dp_a);
        }
        private void sch3_8dt_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_8dt_a); dbtxt_Change(sch3_8dt_a);
        }
        private void sch3_8dt_diff_TextChanged(object sender, System.EventArgs e)
        {
            dbtxt_Change(sch3_8dt_diff);
            CheckValidation(sch3_8dt_diff);
        }
        /// <summary>
        /// The 9bh, 9be, 9bf and 9bg pairs go back to the section 9 pattern of recomputing a
        /// difference on each keystroke.
        /// </summary>
        private void sch3_9bh_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bh_r);
            dbtxt_Change(sch3_9bh_r);
            sch3_9bh_diff.Text = (Fun.setValue(sch3_9bh_a.Text) - Fun.setValue(sch3_9bh_r.Text)).ToString();
        }
        private void sch3_9bh_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bh_a); dbtxt_Change(sch3_9bh_a);
            sch3_9bh_diff.Text = (Fun.setValue(sch3_9bh_a.Text) - Fun.setValue(sch3_9bh_r.Text)).ToString();
        }
        private void sch3_9be_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9be_r);
            dbtxt_Change(sch3_9be_r);
            sch3_9be_diff.Text = (Fun.setValue(sch3_9be_a.Text) - Fun.setValue(sch3_9be_r.Text)).ToString();
        }
        private void sch3_9be_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9be_a); dbtxt_Change(sch3_9be_a);
            sch3_9be_diff.Text = (Fun.setValue(sch3_9be_a.Text) - Fun.setValue(sch3_9be_r.Text)).ToString();
        }
        private void sch3_9bf_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bf_r);
            dbtxt_Change(sch3_9bf_r);
            sch3_9bf_diff.Text = (Fun.setValue(sch3_9bf_a.Text) - Fun.setValue(sch3_9bf_r.Text)).ToString();
        }
        private void sch3_9bf_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bf_a); dbtxt_Change(sch3_9bf_a);
            sch3_9bf_diff.Text = (Fun.setValue(sch3_9bf_a.Text) - Fun.setValue(sch3_9bf_r.Text)).ToString();
        }
        /// <summary>
        /// 9bg is the last pair handled here; both of its handlers write sch3_9bg_diff.
        /// </summary>
        private void sch3_9bg_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bg_r);
            dbtxt_Change(sch3_9bg_r);
            sch3_9bg_diff.Text = (Fun.setValue(sch3_9bg_a.Text) - Fun.setValue(sch3_9bg_r.Text)).ToString();
        }
        private void sch3_9bg_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch3_9bg_a); dbtxt_Change(sch3_9bg_a);
            sch3_9bg_diff.Text = (Fun.setValue(sch3_9bg_a.Text) - Fun.setValue(sch3_9bg_r.Text)).ToString();
        }
        /// <summary>
        /// Rebuilds Datagrid's columns for whichever panel flag is set. The column Name values must
        /// match the keys cmd_33_Click uses in Cells[...], or the fill loop throws. With neither
        /// flag at 1 the existing columns stay as they are; if both are 1 the Flag_Btn32 layout
        /// wins, because its block runs second and clears first.
        /// </summary>
        public void SetDatagrid()
        {
            if (Flag_Btn33 == 1)
            {
                // Clearing first keeps repeated calls from stacking duplicate columns, since this
                // runs on every click of the button.
                this.Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn colDescription = new DataGridViewTextBoxColumn();
                // DESCRIPTION is hidden but still filled by cmd_33_Click, so the description
                // travels with each row without taking screen width; its MaxInputLength of 500 is
                // wider than the 15 used for every other column.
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

                // SETOFF, QTY, SETOFF1 and GROSS are hidden the same way, leaving six visible
                // columns: RATE, TAXABLE, TAX, TAXABLE1, TAX1 and DIFF.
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
            // The Flag_Btn32 layout has the same eleven column names in the same order; only the
            // TAXABLE header (Taxable Purchase Price, width 250) and the TAX1 width (250 instead
            // of 200) differ, so code that reads cells by name works with either layout.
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
        #endregion
        #region Button Events

       
        /// <summary>
        /// Opens the sales grid panel over the form and leaves the rest of the window disabled
        /// while the panel is shown.
        /// </summary>
        private void cmd_33_Click(object sender, System.EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                // The panel sits at 120 from the top and 320 from the left of its container, and
                // the grid is placed 4 pixels below the heading label so the two do not overlap.
                Panel.Top = 120;
                Panel.Left = 320;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Liable to Tax";
                // The 9ba amounts are saved only while Flag_Btn33 is 0, so repeated clicks while
                // it is still 1 keep the values saved at the first opening.
                if (Flag_Btn33 == 0) { saved9bar = sch3_9ba_r.Text; saved9baa = sch3_9ba_a.Text; }
                // The flag must be set before SetDatagrid, which builds the sales columns only
                // when Flag_Btn33 is 1.
                Flag_Btn33 = 1;
                SetDatagrid();
                // Rows are cleared after the columns are rebuilt, so the row added at step i of
                // the loop below has index i and lines up with row i of rsBtn33.
                Datagrid.Rows.Clear();
                // With no saved rows, one blank row is added instead, so the grid always offers a
                // row to type into.
                if (rsBtn33.Rows.Count > 0 )
                {
                    // Each rsBtn33 field is copied by name into the grid cell with the matching
                    // column name, converted with ToString; a DBNull value in a data row becomes
                    // an empty string.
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

                // Visible is set only after the rows are filled, so an exception above skips the
                // lines that disable the toolbars, menu and fraMain.
                Panel.Visible = true;
                // MdiParent is cast to MDIMain, so the form must be shown as an MDI child of
                // MDIMain; otherwise the cast fails or the null parent throws, and the catch
                // reports it with the panel already visible.
                MDIMain frmMain = (MDIMain)MdiParent;
                frmMain.toolStrip.Enabled = false;
                frmMain.toolStrip1.Enabled = false;
                frmMain.menuStrip.Enabled = false;
                // With the toolbars, menu and fraMain disabled, the panel is the only place the
                // user can work while these stay off.
                fraMain.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any exception goes to Fun.RaiseError with the handler and file names, and the
                // click then returns without rethrowing.
                Fun.RaiseError(ex, "cmd_33_click", "frmSch3New.cs");
            }
        }

       #endregion

    }
}
