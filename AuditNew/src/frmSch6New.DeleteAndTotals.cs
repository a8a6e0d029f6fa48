/*
 * Implements the record commands of the frmSch6New form and keeps its schedule totals in step as
 * the user types. DeleteRecord asks for confirmation, then removes the rows for the current
 * auditid from a fixed list of tables and resets the form. EditRecord, CloseForm and the Activated
 * handler adjust form flags, Fun's static flags and the MDI toolbar. Each TextChanged handler
 * strips unwanted characters with CheckValidation, passes its box to dbtxt_Change, which
 * recomputes only the totals that read that box, and then refreshes the box's _diff field as the
 * _a value minus the _r value. Assigning a computed total raises that box's own TextChanged, so
 * one edit can ripple down the chain of totals, while settextboxvalue recomputes every total in a
 * single pass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch6New : Form, Itest
    {
        #region Itest Members

        /// <summary>
        /// Deletes the whole audit behind auditid, but only after the user answers Yes to a Yes/No
        /// box. Fun.DeleteFlag tells the caller the outcome: 0 after a completed delete, 1 when the
        /// user declines.
        /// </summary>
        public void DeleteRecord()
        {
            #region Variable Decalaration
            string stemp, CaptionMessage;
            #endregion

            try
            {
                stemp = "Are you sure you want to delete this record?";
                    // Only DialogResult.Yes enters the delete branch. Any other answer falls to
                    // the else branch, which sets DeleteFlag to 1 and leaves every table and the
                    // form unchanged.
                    if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this record. ", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
                    {
                        CaptionMessage = "Record deleted successfully.";
                        // auditid.Text is converted again for every call. Empty or non-numeric
                        // text makes Convert.ToInt64 throw before this first Delete runs, so
                        // nothing is removed and control passes to the catch. If a later call
                        // throws, the deletes after it are skipped.
                        Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("part2new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIIInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIVnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleVInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AuditDetails09new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexurePaymentnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureRAOnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureTDSnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureDnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureGnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureHnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection1new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection2new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection3new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection4new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection5new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection6new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection7new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureFnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annJDetailsnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection1new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection2new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection3new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection4new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection5new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection6new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureKnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureSubmnew", "auditid", Convert.ToInt64(auditid.Text));
                        // Audit13new is deleted after all the schedule and annexure tables that
                        // share the same auditid.
                        Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));
                        // Resets the static id held on frmPart1New, so that form no longer refers
                        // to the audit that was just removed.
                        frmPart1New.Audit13newid = 0;
                        // Fun.Clear runs after all the deletes, so the form is emptied only when
                        // every Delete call returned without throwing.
                        Fun.Clear(this);
                        Fun.DeleteFlag = 0;
                        ((MDIMain)this.MdiParent).TBText = CaptionMessage;
                    }
                    else
                        Fun.DeleteFlag = 1;
            }
            catch (Exception ex)
            {
                // Every failure, including a bad auditid or a failing Delete, is reported through
                // Fun.RaiseError with this method and file name. In that case DeleteFlag is not
                // set by this method.
                Fun.RaiseError(ex, "DeleteRecord", "frmSch6New.cs");
            }
            finally
            { }
        }

        /// <summary>
        /// Puts the form into edit mode: the add flag is cleared, the save flag is set and the main
        /// frame is enabled so its boxes accept input.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;

            //Set Frame Enabled
            fraMain.Enabled = true;

            // mbSaveFlag was set to true just above, so this test always takes the first branch
            // and bdeleteOld ends up true.
            if (mbSaveFlag == true)
                bdeleteOld = true;
            else
                bdeleteOld = false;
            string captionMessage;
            // ButtonOnAddEdit is called on a newly constructed MDIMain object, not on this form's
            // MdiParent.
            MDIMain obj = new MDIMain();
            obj.ButtonOnAddEdit();
        }

        public void DisplayRecord()
        { }

        public void FindRecord()
        {

        }

        public void PrintRecord()
        { }

        public void RefreshRecord()
        { }

        /// <summary>
        /// Resets Fun's browse and find flags to 0 before closing, so they do not carry over to the
        /// next form.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }
        #endregion

        #region | EVENT: FORM_ACTIVATED |
        /// <summary>
        /// ToolBar Event : Activity to do when focus shifted to this form
        /// </summary>
        private void frmSch6New_Activated(object sender, EventArgs e)
        {
            // A form without an MDI parent gives null here, and either toolbar call would then
            // throw. The static flgpart1new picks the layout: an empty string gives the load
            // toolbar, "Display" gives the browse toolbar, and any other value leaves the toolbar
            // as it is.
            MDIMain obj = (MDIMain)this.MdiParent;
            if (MDIMain.flgpart1new == "")
                obj.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new == "Display")
                obj.ToolBarBrowse();
        }
        #endregion

        #region Event: dbtxt_Change
        /// <summary>
        /// Recomputes the derived totals of the schedule from the box that just changed. Each block
        /// runs only when Nmtextbox is one of its inputs, and the _r and _a columns are handled by
        /// separate, parallel blocks. When a total is written, its own TextChanged handler calls
        /// this method again with that total, and that is how a change moves down the chain.
        /// Example: sch6_1a_r = 1000, sch6_1b_r = 200, sch6_1c_r = 100 and the other inputs 0 give
        /// sch6_2_r = 700. That write fires sch6_2_r_TextChanged, which recomputes sch6_3_r, and so
        /// on.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {
            try
            {
                // sch6_2_r is sch6_1a_r minus the sum of sch6_1b_r through sch6_1i_r. The result
                // can be negative when the deductions exceed the first line.
                if ((Nmtextbox.Name == "sch6_1a_r") || (Nmtextbox.Name == "sch6_1b_r") || (Nmtextbox.Name == "sch6_1c_r") || (Nmtextbox.Name == "sch6_1d_r") ||
                    (Nmtextbox.Name == "sch6_1e_r") || (Nmtextbox.Name == "sch6_1f_r") || (Nmtextbox.Name == "sch6_1g_r") ||
                    (Nmtextbox.Name == "sch6_1h_r") || (Nmtextbox.Name == "sch6_1i_r"))
                {
                    sch6_2_r.Text = (Fun.setValue(sch6_1a_r.Text) -
                        (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) +
                        Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) +
                        Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text))).ToString();
                }

                if ((Nmtextbox.Name == "sch6_1a_a") || (Nmtextbox.Name == "sch6_1b_a") || (Nmtextbox.Name == "sch6_1c_a") || (Nmtextbox.Name == "sch6_1d_a") ||
                    (Nmtextbox.Name == "sch6_1e_a") || (Nmtextbox.Name == "sch6_1f_a") || (Nmtextbox.Name == "sch6_1g_a") ||
                    (Nmtextbox.Name == "sch6_1h_a") || (Nmtextbox.Name == "sch6_1i_a"))
                {
                    sch6_2_a.Text = (Fun.setValue(sch6_1a_a.Text) -
                        (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) +
                        Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text))).ToString();
                }

                // sch6_2_r is both a computed total and an input here. Writing it above re-enters
                // this method through its handler, and that nested call reaches this block.
                if ((Nmtextbox.Name == "sch6_2_r") || (Nmtextbox.Name == "sch6_2a_r") || (Nmtextbox.Name == "sch6_2b_r") || (Nmtextbox.Name == "sch6_2c_r") ||
                    (Nmtextbox.Name == "sch6_2d_r"))
                {
                    // Example: sch6_2_r = 700 with sch6_2a_r = 50 and the other three at 0 gives
                    // sch6_3_r = 650.
                    sch6_3_r.Text = (Fun.setValue(sch6_2_r.Text) - (Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text))).ToString();
                }
                if ((Nmtextbox.Name == "sch6_2_a") || (Nmtextbox.Name == "sch6_2a_a") || (Nmtextbox.Name == "sch6_2b_a") || (Nmtextbox.Name == "sch6_2c_a") ||
                    (Nmtextbox.Name == "sch6_2d_a"))
                {
                    sch6_3_a.Text = (Fun.setValue(sch6_2_a.Text) - (Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text))).ToString();
                }

                // sch6_5 is sch6_3 minus sch6_4. Example: sch6_3_r = 650 and sch6_4_r = 150 give
                // sch6_5_r = 500.
                if ((Nmtextbox.Name == "sch6_3_r") || (Nmtextbox.Name == "sch6_4_r"))
                {
                    sch6_5_r.Text = (Fun.setValue(sch6_3_r.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
                }
                if ((Nmtextbox.Name == "sch6_3_a") || (Nmtextbox.Name == "sch6_4_a"))
                {
                    sch6_5_a.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_4_a.Text)).ToString();
                }

                // sch6_7c is sch6_7a minus sch6_7b. sch6_7a is itself the sum computed in the cst
                // block at the end of this method.
                if ((Nmtextbox.Name == "sch6_7a_r") || (Nmtextbox.Name == "sch6_7b_r"))
                {
                    sch6_7c_r.Text = (Fun.setValue(sch6_7a_r.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
                }
                if ((Nmtextbox.Name == "sch6_7a_a") || (Nmtextbox.Name == "sch6_7b_a"))
                {
                    sch6_7c_a.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7b_a.Text)).ToString();
                }

                // sch6_7f adds sch6_7d back onto the sch6_7c difference.
                if ((Nmtextbox.Name == "sch6_7c_r") || (Nmtextbox.Name == "sch6_7d_r"))
                {
                    sch6_7f_r.Text = (Fun.setValue(sch6_7c_r.Text) + Fun.setValue(sch6_7d_r.Text)).ToString();
                }
                if ((Nmtextbox.Name == "sch6_7c_a") || (Nmtextbox.Name == "sch6_7d_a"))
                {
                    sch6_7f_a.Text = (Fun.setValue(sch6_7c_a.Text) + Fun.setValue(sch6_7d_a.Text)).ToString();
                }

                // sch6_8e is the plain sum of the five sch6_8 inputs, with the two sch6_8d parts
                // counted separately.
                if ((Nmtextbox.Name == "sch6_8a_r") || (Nmtextbox.Name == "sch6_8b_r") || (Nmtextbox.Name == "sch6_8c_r") || (Nmtextbox.Name == "sch6_8d_1_r") || (Nmtextbox.Name == "sch6_8d_2_r"))
                {
                    sch6_8e_r.Text = (Fun.setValue(sch6_8a_r.Text) + Fun.setValue(sch6_8b_r.Text) + Fun.setValue(sch6_8c_r.Text) + Fun.setValue(sch6_8d_1_r.Text) + Fun.setValue(sch6_8d_2_r.Text)).ToString();
                }
                if ((Nmtextbox.Name == "sch6_8a_a") || (Nmtextbox.Name == "sch6_8b_a") || (Nmtextbox.Name == "sch6_8c_a") || (Nmtextbox.Name == "sch6_8d_1_a") || (Nmtextbox.Name == "sch6_8d_2_a"))
                {
                    sch6_8e_a.Text = (Fun.setValue(sch6_8a_a.Text) + Fun.setValue(sch6_8b_a.Text) + Fun.setValue(sch6_8c_a.Text) + Fun.setValue(sch6_8d_1_a.Text) + Fun.setValue(sch6_8d_2_a.Text)).ToString();
                }

                // This block and the one after it match the same two box names, so both run on the
                // same change, and the comparison block decides the final text of sch6_9_r.
                if ((Nmtextbox.Name == "sch6_7f_r") || (Nmtextbox.Name == "sch6_8e_r"))
                {
                    sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
                }
                if ((Nmtextbox.Name == "sch6_7f_a") || (Nmtextbox.Name == "sch6_8e_a"))
                {
                    sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();
                }

                // Splits sch6_7f minus sch6_8e into two non-negative boxes. An excess goes to
                // sch6_9 and a shortfall to sch6_10, and the other box is set to "0". Example:
                // sch6_7f_r = 300 and sch6_8e_r = 500 give sch6_10_r = 200 and sch6_9_r = 0. Equal
                // values take the else branch and set both boxes to 0.
                if ((Nmtextbox.Name == "sch6_7f_r") || (Nmtextbox.Name == "sch6_8e_r"))
                {
                    if (Fun.setValue(sch6_7f_r.Text) > Fun.setValue(sch6_8e_r.Text))
                    {
                        sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
                        sch6_10_r.Text = "0";
                    }
                    else
                    {
                        sch6_10_r.Text = (Fun.setValue(sch6_8e_r.Text) - Fun.setValue(sch6_7f_r.Text)).ToString();
                        sch6_9_r.Text = "0";
                    }
                        

                }
                // Same excess and shortfall split as above, applied to the _a column.
                if ((Nmtextbox.Name == "sch6_7f_a") || (Nmtextbox.Name == "sch6_8e_a"))
                {
                    if (Fun.setValue(sch6_7f_a.Text) > Fun.setValue(sch6_8e_a.Text))
                    {
                        sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();
                        sch6_10_a.Text = "0";
                    }
                    else
                    {
                        sch6_10_a.Text = (Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_7f_a.Text)).ToString();
                        sch6_9_a.Text = "0";
                    }


                }

                // sch6_7a is the sum of the three cst boxes and sch6_6d. A change to sch6_6d_r
                // therefore reaches sch6_7a_r here.
                if ((Nmtextbox.Name == "sch6_cst81r") || (Nmtextbox.Name == "sch6_cst82r") || (Nmtextbox.Name == "sch6_cst85r") || (Nmtextbox.Name == "sch6_6d_r"))
                {
                    sch6_7a_r.Text = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text) + Fun.setValue(sch6_6d_r.Text)).ToString();
                }
                // The _a counterpart of the sch6_7a sum. Its inputs come from the sch6_cst8xa
                // boxes and sch6_6d_a.
                if ((Nmtextbox.Name == "sch6_cst81a") || (Nmtextbox.Name == "sch6_cst82a") || (Nmtextbox.Name == "sch6_cst85a") || (Nmtextbox.Name == "sch6_6d_a"))
                {
                    sch6_7a_a.Text = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text) + Fun.setValue(sch6_6d_a.Text)).ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception during a recompute is reported through Fun.RaiseError. Totals
                // already written before the failure keep their new text.
                Fun.RaiseError(ex, "dbtxt_Change", "frmSch6New.cs");
            }
            finally
            { }
            
        }
        #endregion

        #region settextboxvalue
        /// <summary>
        /// Recomputes every derived total at once, whichever box changed. Unlike dbtxt_Change, it
        /// needs no trigger box. Steps run top to bottom, so sch6_2, sch6_3 and sch6_5 are filled
        /// in dependency order.
        /// </summary>
        private void settextboxvalue()
        {
            try
            {
                sch6_2_r.Text = (Fun.setValue(sch6_1a_r.Text) -
                    (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) +
                    Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) +
                    Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text))).ToString();

                sch6_2_a.Text = (Fun.setValue(sch6_1a_a.Text) -
                    (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) +
                    Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text))).ToString();

                sch6_3_r.Text = (Fun.setValue(sch6_2_r.Text) - (Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text))).ToString();
                sch6_3_a.Text = (Fun.setValue(sch6_2_a.Text) - (Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text))).ToString();

                sch6_5_r.Text = (Fun.setValue(sch6_3_r.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
                sch6_5_a.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_4_a.Text)).ToString();

                // sch6_7c and sch6_7f are computed here from the current sch6_7a, and sch6_7a is
                // only recomputed at the end of this method. Within this pass, they use the
                // sch6_7a value that was on the form before the call.
                sch6_7c_r.Text = (Fun.setValue(sch6_7a_r.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
                sch6_7c_a.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7b_a.Text)).ToString();


                sch6_7f_r.Text = (Fun.setValue(sch6_7c_r.Text) + Fun.setValue(sch6_7d_r.Text)).ToString();
                sch6_7f_a.Text = (Fun.setValue(sch6_7c_a.Text) + Fun.setValue(sch6_7d_a.Text)).ToString();

                sch6_8e_r.Text = (Fun.setValue(sch6_8a_r.Text) + Fun.setValue(sch6_8b_r.Text) + Fun.setValue(sch6_8c_r.Text) + Fun.setValue(sch6_8d_1_r.Text) + Fun.setValue(sch6_8d_2_r.Text)).ToString();
                sch6_8e_a.Text = (Fun.setValue(sch6_8a_a.Text) + Fun.setValue(sch6_8b_a.Text) + Fun.setValue(sch6_8c_a.Text) + Fun.setValue(sch6_8d_1_a.Text) + Fun.setValue(sch6_8d_2_a.Text)).ToString();

                // The comparison that follows sets the final text of sch6_9 in both columns,
                // together with sch6_10.
                sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
                sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();

                // Same split as in dbtxt_Change: a positive difference goes to sch6_9, and
                // otherwise the shortfall goes to sch6_10, with the other box set to "0".
                if (Fun.setValue(sch6_7f_r.Text) > Fun.setValue(sch6_8e_r.Text))
                {
                    sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
                    sch6_10_r.Text = "0";
                }
                else
                {
                    sch6_10_r.Text = (Fun.setValue(sch6_8e_r.Text) - Fun.setValue(sch6_7f_r.Text)).ToString();
                    sch6_9_r.Text = "0";
                }

                if (Fun.setValue(sch6_7f_a.Text) > Fun.setValue(sch6_8e_a.Text))
                {
                    sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();
                    sch6_10_a.Text = "0";
                }
                else
                {
                    sch6_10_a.Text = (Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_7f_a.Text)).ToString();
                    sch6_9_a.Text = "0";
                }

                // Runs last. Any recompute that depends on the new sch6_7a comes only from
                // TextChanged handlers fired by this write.
                sch6_7a_r.Text = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text) + Fun.setValue(sch6_6d_r.Text)).ToString();
                sch6_7a_a.Text = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text) + Fun.setValue(sch6_6d_a.Text)).ToString();


            }
            catch (Exception ex)
            {
                // Errors are reported through Fun.RaiseError. Boxes assigned before the failing
                // step keep their new values.
                Fun.RaiseError(ex, "settextboxvalue", "frmSch6New.cs");
            }
        }
        #endregion

        #region CheckValidation
        /// <summary>
        /// Cleans a box in place. Characters with codes 48 through 58 are kept, and a hyphen-minus
        /// (45) is kept only as the first character. Every other character is removed. Example:
        /// "1a-2" loses 'a' at index 1 to give "1-2", and the '-' now at index 1 (count 2) is then
        /// removed, leaving "12". Empty or null text is left untouched.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int count = 0;
                // c is a snapshot of the text taken before any removal. The test at each index
                // reads the current text, the same text that Remove works on.
                char[] c = Nmtextbox.Text.ToCharArray();
                // The bound reads Nmtextbox.Text.Length on each pass, so the loop follows the text
                // as it shrinks.
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    // count is the 1-based position in the current text, so count == 1 means the
                    // first character.
                    count = i + 1;


                    var p = Nmtextbox.Text[i];
                    // p holds the character read before any removal in this iteration. This test
                    // and the hyphen test below cannot both be true for the same p, because 45 is
                    // excluded here.
                    if ((p > 58 || p < 48) && p != 45)
                    {
                        // Assigning Text raises this TextBox's TextChanged again, so the handler
                        // that called this method runs once more on the shortened text before the
                        // loop continues.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // Moves the caret to the end of the text after the reassignment, so typing
                        // continues after the last character.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        // The next character has moved into index i, so stepping back makes the
                        // loop's i++ examine that same index again instead of skipping the
                        // character.
                        i--;
                    }
                    // A hyphen anywhere but position 1 is removed, so the text keeps at most one
                    // leading minus sign.
                    if (p == 45 && count != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Every TextChanged handler follows this order: clean the text, recompute dependent totals
        /// through dbtxt_Change, then set the _diff box to the _a value minus the _r value.
        /// Example: sch6_1a_a = 500 and sch6_1a_r = 450 give sch6_1a_diff = 50.
        /// </summary>
        private void sch6_1a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1a_r);
            dbtxt_Change(sch6_1a_r);
            sch6_1a_diff.Text = (Fun.setValue(sch6_1a_a.Text) - Fun.setValue(sch6_1a_r.Text)).ToString();
        }

        /// <summary>
        /// The _a handler writes the same _diff box as its _r twin, so the difference is current
        /// whichever column was edited.
        /// </summary>
        private void sch6_1a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1a_a);
            dbtxt_Change(sch6_1a_a);
            sch6_1a_diff.Text = (Fun.setValue(sch6_1a_a.Text) - Fun.setValue(sch6_1a_r.Text)).ToString();
        }

        private void sch6_1b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1b_r);
            dbtxt_Change(sch6_1b_r);
            sch6_1b_diff.Text = (Fun.setValue(sch6_1b_a.Text) - Fun.setValue(sch6_1b_r.Text)).ToString();
        }

        private void sch6_1b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1b_a);
            dbtxt_Change(sch6_1b_a);
            sch6_1b_diff.Text = (Fun.setValue(sch6_1b_a.Text) - Fun.setValue(sch6_1b_r.Text)).ToString();
        }

        private void sch6_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1c_r);
            dbtxt_Change(sch6_1c_r);
            sch6_1c_diff.Text = (Fun.setValue(sch6_1c_a.Text) - Fun.setValue(sch6_1c_r.Text)).ToString();
        }

        private void sch6_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1c_a);
            dbtxt_Change(sch6_1c_a);
            sch6_1c_diff.Text = (Fun.setValue(sch6_1c_a.Text) - Fun.setValue(sch6_1c_r.Text)).ToString();
        }

        private void sch6_1d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1d_r);
            dbtxt_Change(sch6_1d_r);
            sch6_1d_diff.Text = (Fun.setValue(sch6_1d_a.Text) - Fun.setValue(sch6_1d_r.Text)).ToString();
        }

        private void sch6_1d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1d_a);
            dbtxt_Change(sch6_1d_a);
            sch6_1d_diff.Text = (Fun.setValue(sch6_1d_a.Text) - Fun.setValue(sch6_1d_r.Text)).ToString();
        }

        private void sch6_1e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1e_r);
            dbtxt_Change(sch6_1e_r);
            sch6_1e_diff.Text = (Fun.setValue(sch6_1e_a.Text) - Fun.setValue(sch6_1e_r.Text)).ToString();
        }

        private void sch6_1e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1e_a);
            dbtxt_Change(sch6_1e_a);
            sch6_1e_diff.Text = (Fun.setValue(sch6_1e_a.Text) - Fun.setValue(sch6_1e_r.Text)).ToString();
        }

        private void sch6_1f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1f_r);
            dbtxt_Change(sch6_1f_r);
            sch6_1f_diff.Text = (Fun.setValue(sch6_1f_a.Text) - Fun.setValue(sch6_1f_r.Text)).ToString();
        }

        private void sch6_1f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1f_a);
            dbtxt_Change(sch6_1f_a);
            sch6_1f_diff.Text = (Fun.setValue(sch6_1f_a.Text) - Fun.setValue(sch6_1f_r.Text)).ToString();
        }

        private void sch6_1g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1g_r);
            dbtxt_Change(sch6_1g_r);
            sch6_1g_diff.Text = (Fun.setValue(sch6_1g_a.Text) - Fun.setValue(sch6_1g_r.Text)).ToString();
        }

        private void sch6_1g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1g_a);
            dbtxt_Change(sch6_1g_a);
            sch6_1g_diff.Text = (Fun.setValue(sch6_1g_a.Text) - Fun.setValue(sch6_1g_r.Text)).ToString();
        }

        private void sch6_1h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1h_r);
            dbtxt_Change(sch6_1h_r);
            sch6_1h_diff.Text = (Fun.setValue(sch6_1h_a.Text) - Fun.setValue(sch6_1h_r.Text)).ToString();
        }

        private void sch6_1h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1h_a);
            dbtxt_Change(sch6_1h_a);
            sch6_1h_diff.Text = (Fun.setValue(sch6_1h_a.Text) - Fun.setValue(sch6_1h_r.Text)).ToString();
        }

        private void sch6_1i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1i_r);
            dbtxt_Change(sch6_1i_r);
            sch6_1i_diff.Text = (Fun.setValue(sch6_1i_a.Text) - Fun.setValue(sch6_1i_r.Text)).ToString();
        }

        private void sch6_1i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1i_a);
            dbtxt_Change(sch6_1i_a);
            sch6_1i_diff.Text = (Fun.setValue(sch6_1i_a.Text) - Fun.setValue(sch6_1i_r.Text)).ToString();
        }

        /// <summary>
        /// Besides user edits, this handler also fires when dbtxt_Change writes sch6_2_r. That is
        /// how sch6_1 changes carry on into sch6_3_r and its _diff.
        /// </summary>
        private void sch6_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2_r);
            dbtxt_Change(sch6_2_r);
            sch6_2_diff.Text = (Fun.setValue(sch6_2_a.Text) - Fun.setValue(sch6_2_r.Text)).ToString();
        }

        private void sch6_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2_a);
            dbtxt_Change(sch6_2_a);
            sch6_2_diff.Text = (Fun.setValue(sch6_2_a.Text) - Fun.setValue(sch6_2_r.Text)).ToString();
        }

        private void sch6_2a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2a_r);
            dbtxt_Change(sch6_2a_r);
            sch6_2a_diff.Text = (Fun.setValue(sch6_2a_a.Text) - Fun.setValue(sch6_2a_r.Text)).ToString();
        }

        private void sch6_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2a_a);
            dbtxt_Change(sch6_2a_a);
            sch6_2a_diff.Text = (Fun.setValue(sch6_2a_a.Text) - Fun.setValue(sch6_2a_r.Text)).ToString();
        }

        private void sch6_2b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2b_r);
            dbtxt_Change(sch6_2b_r);
            sch6_2b_diff.Text = (Fun.setValue(sch6_2b_a.Text) - Fun.setValue(sch6_2b_r.Text)).ToString();
        }

        private void sch6_2b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2b_a);
            dbtxt_Change(sch6_2b_a);
            sch6_2b_diff.Text = (Fun.setValue(sch6_2b_a.Text) - Fun.setValue(sch6_2b_r.Text)).ToString();
        }

        private void sch6_2c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2c_r);
            dbtxt_Change(sch6_2c_r);
            sch6_2c_diff.Text = (Fun.setValue(sch6_2c_a.Text) - Fun.setValue(sch6_2c_r.Text)).ToString();
        }

        private void sch6_2c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2c_a);
            dbtxt_Change(sch6_2c_a);
            sch6_2c_diff.Text = (Fun.setValue(sch6_2c_a.Text) - Fun.setValue(sch6_2c_r.Text)).ToString();
        }

        private void sch6_2d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2d_r);
            dbtxt_Change(sch6_2d_r);
            sch6_2d_diff.Text = (Fun.setValue(sch6_2d_a.Text) - Fun.setValue(sch6_2d_r.Text)).ToString();
        }

        private void sch6_2d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2d_a);
            dbtxt_Change(sch6_2d_a);
            sch6_2d_diff.Text = (Fun.setValue(sch6_2d_a.Text) - Fun.setValue(sch6_2d_r.Text)).ToString();
        }

        /// <summary>
        /// Fired when sch6_3_r is written from the sch6_2 block. Its dbtxt_Change call then
        /// recomputes sch6_5_r.
        /// </summary>
        private void sch6_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_3_r);
            dbtxt_Change(sch6_3_r);
            sch6_3_diff.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_3_r.Text)).ToString();
        }

        private void sch6_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_3_a);
            dbtxt_Change(sch6_3_a);
            sch6_3_diff.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_3_r.Text)).ToString();
        }

        private void sch6_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_4_r);
            dbtxt_Change(sch6_4_r);
            sch6_4_diff.Text = (Fun.setValue(sch6_4_a.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
        }

        private void sch6_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_4_a);
            dbtxt_Change(sch6_4_a);
            sch6_4_diff.Text = (Fun.setValue(sch6_4_a.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
        }

        /// <summary>
        /// sch6_5_r is not an input to any block in dbtxt_Change, so its call recomputes nothing
        /// and the chain from sch6_1 ends here, apart from refreshing sch6_5_diff.
        /// </summary>
        private void sch6_5_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_5_r);
            dbtxt_Change(sch6_5_r);
            sch6_5_diff.Text = (Fun.setValue(sch6_5_a.Text) - Fun.setValue(sch6_5_r.Text)).ToString();
        }

        private void sch6_5_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_5_a);
            dbtxt_Change(sch6_5_a);
            sch6_5_diff.Text = (Fun.setValue(sch6_5_a.Text) - Fun.setValue(sch6_5_r.Text)).ToString();
        }
        /// <summary>
        /// sch6_6d_r feeds the sch6_7a_r sum in dbtxt_Change. Its _diff box is refreshed last, from
        /// the _a and _r values as they stand after that recompute.
        /// </summary>
        private void sch6_6d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_6d_r);
            dbtxt_Change(sch6_6d_r);
            sch6_6d_diff.Text = (Fun.setValue(sch6_6d_a.Text) - Fun.setValue(sch6_6d_r.Text)).ToString();

        }
    }
}
