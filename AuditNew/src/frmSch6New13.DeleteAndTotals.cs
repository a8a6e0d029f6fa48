using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Xml.Serialization;
namespace AuditNew
{
    public partial class frmSch6New13 : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Asks for confirmation, then removes every row whose auditid equals the number in the
        /// auditid box from each listed table, with one Fun.Delete call per table. Fun.DeleteFlag
        /// carries the outcome for the caller. It is 0 after all deletes and the reset have
        /// finished, and 1 when the user answers No or any step throws.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string Msg = "Are you sure you want to delete this record?";
                // Only a Yes answer deletes anything; a No leaves every table untouched and sets
                // DeleteFlag to 1.
                if (MessageBox.Show("Are you sure you want to delete this record. ", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // auditid.Text is converted again for each call, so text that is not a whole
                    // number makes Convert.ToInt64 throw here, before any table is touched. The
                    // calls run one after another, and this method does not restore tables already
                    // processed if a later call throws.
                    Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("part2new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIVnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleVInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditDetails13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AdditionalPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));

                    // The annexure tables use the same auditid key, including the AnnESection and
                    // annjsection groups with one table per section.
                    Fun.Delete("AnnexurePaymentnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureRAOnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureTDSnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureDnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection1new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection2new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection3new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection4new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection5new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection6new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection7new13", "auditid", Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnexureFnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureGnew13", "auditid", Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnexureHnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annJDetailsnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection1new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection2new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection5new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection6new13", "auditid", Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnexureKnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureSubmnew13", "auditid", Convert.ToInt64(auditid.Text));
                    // audit13new is removed after every other table that carries this auditid, so
                    // if an earlier delete throws, its row is still present.
                    Fun.Delete("audit13new", "auditid", Convert.ToInt64(auditid.Text));

                    // This reset runs only after every delete has returned. The form is emptied,
                    // the parent shows the success text, and flgpart1new13 goes back to empty, so
                    // the next activation picks the form-load toolbar. frmPart1New13.Audit13newid
                    // is also zeroed.
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    // The cast needs the form to be an MDI child. With no MdiParent the cast
                    // yields null and setting TBText throws, so the catch sets DeleteFlag to 1
                    // even though the rows are already deleted.
                    MDIMain MainMDI = (MDIMain)this.MdiParent;
                    MainMDI.TBText = "Record deleted successfully.";
                    MDIMain.flgpart1new13 = "";
                    frmPart1New13.Audit13newid = 0;
                }
                else
                {
                    Fun.DeleteFlag = 1;
                }
            }
            catch (Exception exc)
            {
                // Parsing errors and failures from any Fun.Delete call both end here;
                // Fun.RaiseError receives the exception together with the method and file names.
                Fun.DeleteFlag = 1;
                Fun.RaiseError(exc, "DeleteRecord", "frmSch6New13.cs");
            }

        }


        /// <summary>
        /// Puts the form into edit state: mbAddFlag is cleared, mbSaveFlag is set, fraMain is
        /// enabled so its controls accept input, and bdeleteOld is set.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;
            // mbSaveFlag was set to true just above, so this line always makes bdeleteOld true.
            if (mbSaveFlag) bdeleteOld = true; else bdeleteOld = false;
            string sMsg;
            // ButtonOnAddEdit is called on a newly constructed MDIMain, not on the MdiParent
            // instance that the other methods here cast and use.
            MDIMain ctrl = new MDIMain();
            ctrl.ButtonOnAddEdit();
        }
        public void DisplayRecord()
        {

        }
        public void FindRecord()
        {
        }
        public void PrintRecord()
        {

        }
        public void RefreshRecord()
        {
        }
        /// <summary>
        /// Both flags on Fun are zeroed before Close, so they already read 0 while the form's
        /// closing events run inside that call.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();

        }


        /// <summary>
        /// Runs each time the form becomes active and picks the parent's toolbar layout from the
        /// shared MDIMain.flgpart1new13. Empty gives the form-load toolbar and "Display" gives the
        /// browse toolbar. Any other value leaves the toolbar as it is.
        /// </summary>
        private void frmSch6New13_Activated(object sender, EventArgs e)
        {
            MDIMain MainMDI = (MDIMain)this.MdiParent;
            if (MDIMain.flgpart1new13 == "")
                MainMDI.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new13 == "Display")
                MainMDI.ToolBarBrowse();
        }

        /// <summary>
        /// Recomputes only the totals whose inputs include the box passed in, matched by its Name.
        /// Every group exists once for the _r column and once for the _a column, and the two
        /// columns never mix. A computed box such as sch6_2_r is itself listed as a trigger, so
        /// when its own handler calls back in, the change moves one step further down the chain.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {
            if (Nmtextbox.Name == "sch6_1a_r" || Nmtextbox.Name == "sch6_1b_r" || Nmtextbox.Name == "sch6_1c_r" ||
                Nmtextbox.Name == "sch6_1d_r" || Nmtextbox.Name == "sch6_1e_r" || Nmtextbox.Name == "sch6_1f_r" ||
                 Nmtextbox.Name == "sch6_1g_r" || Nmtextbox.Name == "sch6_1h_r" || Nmtextbox.Name == "sch6_1i_r")
            {
                sch6_2_r.Text = (Fun.setValue(sch6_1a_r.Text) - (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text)
                    + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text)
                    + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text))).ToString();
            }
            // Same formula for the _a boxes; an edit in an _r box never reaches this block.
            if (Nmtextbox.Name == "sch6_1a_a" || Nmtextbox.Name == "sch6_1b_a" || Nmtextbox.Name == "sch6_1c_a" ||
               Nmtextbox.Name == "sch6_1d_a" || Nmtextbox.Name == "sch6_1e_a" || Nmtextbox.Name == "sch6_1f_a" ||
                Nmtextbox.Name == "sch6_1g_a" || Nmtextbox.Name == "sch6_1h_a" || Nmtextbox.Name == "sch6_1i_a")
            {
                sch6_2_a.Text = (Fun.setValue(sch6_1a_a.Text) - (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text)
                   + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text)
                   + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch6_2_r" || Nmtextbox.Name == "sch6_2a_r" || Nmtextbox.Name == "sch6_2b_r" ||
               Nmtextbox.Name == "sch6_2c_r" || Nmtextbox.Name == "sch6_2d_r")
            {
                sch6_3_r.Text = (Fun.setValue(sch6_2_r.Text) - (Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text)
                    + Fun.setValue(sch6_2d_r.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch6_2_a" || Nmtextbox.Name == "sch6_2a_a" || Nmtextbox.Name == "sch6_2b_a" ||
               Nmtextbox.Name == "sch6_2c_a" || Nmtextbox.Name == "sch6_2d_a")
            {
                sch6_3_a.Text = (Fun.setValue(sch6_2_a.Text) - (Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text)
                    + Fun.setValue(sch6_2d_a.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch6_3_r" || Nmtextbox.Name == "sch6_4_r")
            {
                sch6_5_r.Text = (Fun.setValue(sch6_3_r.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_3_a" || Nmtextbox.Name == "sch6_4_a")
            {
                sch6_5_a.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_4_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7a_r" || Nmtextbox.Name == "sch6_7b_r")
            {
                // 7c is 7a minus 7b, and the block after adds 7d to give 7f. With 7a = 500, 7b =
                // 100 and 7d = 40, the result is 7c = 400 and 7f = 440.
                sch6_7c_r.Text = (Fun.setValue(sch6_7a_r.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7a_a" || Nmtextbox.Name == "sch6_7b_a")
            {
                sch6_7c_a.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7b_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7c_r" || Nmtextbox.Name == "sch6_7d_r")
            {
                // 7f is recomputed when 7c or 7d is passed in; 7c only arrives here when its own
                // change handler passes it.
                sch6_7f_r.Text = (Fun.setValue(sch6_7c_r.Text) + Fun.setValue(sch6_7d_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7c_a" || Nmtextbox.Name == "sch6_7d_a")
            {
                sch6_7f_a.Text = (Fun.setValue(sch6_7c_a.Text) + Fun.setValue(sch6_7d_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_8a_r" || Nmtextbox.Name == "sch6_8b_r" || Nmtextbox.Name == "sch6_8c_r" ||
               Nmtextbox.Name == "sch6_8d_1_r" || Nmtextbox.Name == "sch6_8d_2_r")
            {
                // 8e is the sum of the five parts 8a, 8b, 8c, 8d_1 and 8d_2.
                sch6_8e_r.Text = (Fun.setValue(sch6_8a_r.Text) + Fun.setValue(sch6_8b_r.Text) + Fun.setValue(sch6_8c_r.Text) +
                    Fun.setValue(sch6_8d_1_r.Text) + Fun.setValue(sch6_8d_2_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_8a_a" || Nmtextbox.Name == "sch6_8b_a" || Nmtextbox.Name == "sch6_8c_a" ||
              Nmtextbox.Name == "sch6_8d_1_a" || Nmtextbox.Name == "sch6_8d_2_a")
            {
                sch6_8e_a.Text = (Fun.setValue(sch6_8a_a.Text) + Fun.setValue(sch6_8b_a.Text) + Fun.setValue(sch6_8c_a.Text) +
                    Fun.setValue(sch6_8d_1_a.Text) + Fun.setValue(sch6_8d_2_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7f_r" || Nmtextbox.Name == "sch6_8e_r")
            {
                // This plain difference can be negative, but for the same two triggers the block
                // below overwrites sch6_9_r right away, so only the split result remains.
                sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7f_a" || Nmtextbox.Name == "sch6_8e_a")
            {
                sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7f_r" || Nmtextbox.Name == "sch6_8e_r")
            {
                // Splits the gap between 7f and 8e into two non-negative boxes. If 7f is larger,
                // the excess goes to 9 and 10 is 0; otherwise the excess of 8e goes to 10 and 9 is
                // 0. For example, 7f = 440 and 8e = 600 give 10 = 160 and 9 = 0, and equal values
                // take the else branch and give 0 in both.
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
            if (Nmtextbox.Name == "sch6_7f_a" || Nmtextbox.Name == "sch6_8e_a")
            {
                // The same split for the _a column, reading only _a boxes.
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
            if (Nmtextbox.Name == "sch6_cst81r" || Nmtextbox.Name == "sch6_cst82r" || Nmtextbox.Name == "sch6_cst85r" ||
               Nmtextbox.Name == "sch6_6d_r")
            {
                sch6_7a_r.Text = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text)
                    + Fun.setValue(sch6_6d_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_cst81a" || Nmtextbox.Name == "sch6_cst82a" || Nmtextbox.Name == "sch6_cst85a" ||
                Nmtextbox.Name == "sch6_6d_a")
            {
                sch6_7a_a.Text = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text)
                    + Fun.setValue(sch6_6d_a.Text)).ToString();
            }
        }

        private void settextboxvalue()
        {
            try
            {
                sch6_2_r.Text = (Fun.setValue(sch6_1a_r.Text) - (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text)
                    + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text)
                    + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text))).ToString();
                sch6_2_a.Text = (Fun.setValue(sch6_1a_a.Text) - (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text)
                   + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text)
                   + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text))).ToString();
                sch6_3_r.Text = (Fun.setValue(sch6_2_r.Text) - (Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text)
                    + Fun.setValue(sch6_2d_r.Text))).ToString();
                sch6_3_a.Text = (Fun.setValue(sch6_2_a.Text) - (Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text)
                    + Fun.setValue(sch6_2d_a.Text))).ToString();
                sch6_5_r.Text = (Fun.setValue(sch6_3_r.Text) - Fun.setValue(sch6_4_r.Text)).ToString();
                sch6_5_a.Text = (Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_4_a.Text)).ToString();
                sch6_7c_r.Text = (Fun.setValue(sch6_7a_r.Text) - Fun.setValue(sch6_7b_r.Text)).ToString();
                sch6_7c_a.Text = (Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7b_a.Text)).ToString();
                sch6_7f_r.Text = (Fun.setValue(sch6_7c_r.Text) + Fun.setValue(sch6_7d_r.Text)).ToString();
                sch6_7f_a.Text = (Fun.setValue(sch6_7c_a.Text) + Fun.setValue(sch6_7d_a.Text)).ToString();
                sch6_8e_r.Text = (Fun.setValue(sch6_8a_r.Text) + Fun.setValue(sch6_8b_r.Text) + Fun.setValue(sch6_8c_r.Text) +
                    Fun.setValue(sch6_8d_1_r.Text) + Fun.setValue(sch6_8d_2_r.Text)).ToString();
                sch6_8e_a.Text = (Fun.setValue(sch6_8a_a.Text) + Fun.setValue(sch6_8b_a.Text) + Fun.setValue(sch6_8c_a.Text) +
                    Fun.setValue(sch6_8d_1_a.Text) + Fun.setValue(sch6_8d_2_a.Text)).ToString();
                sch6_9_r.Text = (Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text)).ToString();
                sch6_9_a.Text = (Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text)).ToString();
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
                sch6_7a_r.Text = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text)
                    + Fun.setValue(sch6_6d_r.Text)).ToString();
                sch6_7a_a.Text = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text)
                    + Fun.setValue(sch6_6d_a.Text)).ToString();
            }
            catch (Exception exc)
            {
                Fun.RaiseError(exc, "settextboxvalue", "frmSch6New13.cs");
            }
        }
        /// <summary>
        /// Limits a box to whole numbers with an optional leading minus. Characters coded 48
        /// through 58 pass, and the minus sign, code 45, passes only as the first character. Each
        /// call removes at most one character, the first one that fails, and empty text is skipped.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int i = 0;
                char[] letters = Nmtextbox.Text.ToCharArray();
                for (i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    // k is the 1-based position of the current character, so k == 1 marks the
                    // first character.
                    int k = i + 1;

                    int Data = (int)letters[i];
                    // A decimal point fails this test too, so typing 1.5 leaves 15 and values stay
                    // whole numbers.
                    if ((Data > 58 || Data < 48) && Data != 45)
                    {
                        // Assigning Text raises TextChanged again. That re-runs this check and the
                        // totals on the shortened text, so the current call stops here.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // The caret moves to the end of the text, even when the removed character
                        // was in the middle.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        return;
                    }


                    // A minus anywhere but first is removed: 5-3 becomes 53, while -5 is kept.
                    if (Data == 45 && k != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Every handler here follows the same three steps: it strips bad characters, refreshes the
        /// dependent totals, and sets the row's diff box to the _a value minus the _r value. When
        /// CheckValidation removes a character, the nested TextChanged has already run all three
        /// steps on the cleaned text, and this call then repeats the last two.
        /// </summary>
        private void sch6_1a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1a_r);
            dbtxt_Change(this.sch6_1a_r);
            // For example, 1a_a = 1200 and 1a_r = 1000 give sch6_1a_diff = 200.
            this.sch6_1a_diff.Text = (Fun.setValue(this.sch6_1a_a.Text) - Fun.setValue(this.sch6_1a_r.Text)).ToString();
        }

        /// <summary>
        /// Both handlers of a row write the same diff box with the same formula, so it stays
        /// current whichever column was edited last.
        /// </summary>
        private void sch6_1a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1a_a);
            dbtxt_Change(this.sch6_1a_a);
            this.sch6_1a_diff.Text = (Fun.setValue(this.sch6_1a_a.Text) - Fun.setValue(this.sch6_1a_r.Text)).ToString();
        }

        private void sch6_1b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1b_r);
            dbtxt_Change(this.sch6_1b_r);
            this.sch6_1b_diff.Text = (Fun.setValue(this.sch6_1b_a.Text) - Fun.setValue(this.sch6_1b_r.Text)).ToString();
        }

        private void sch6_1b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1b_a);
            dbtxt_Change(this.sch6_1b_a);
            this.sch6_1b_diff.Text = (Fun.setValue(this.sch6_1b_a.Text) - Fun.setValue(this.sch6_1b_r.Text)).ToString();
        }

        private void sch6_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1c_r);
            dbtxt_Change(this.sch6_1c_r);
            this.sch6_1c_diff.Text = (Fun.setValue(this.sch6_1c_a.Text) - Fun.setValue(this.sch6_1c_r.Text)).ToString();
        }

        private void sch6_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1c_a);
            dbtxt_Change(this.sch6_1c_a);
            this.sch6_1c_diff.Text = (Fun.setValue(this.sch6_1c_a.Text) - Fun.setValue(this.sch6_1c_r.Text)).ToString();
        }

        private void sch6_1d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1d_r);
            dbtxt_Change(this.sch6_1d_r);
            this.sch6_1d_diff.Text = (Fun.setValue(this.sch6_1d_a.Text) - Fun.setValue(this.sch6_1d_r.Text)).ToString();
        }

        private void sch6_1d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1d_a);
            dbtxt_Change(this.sch6_1d_a);
            this.sch6_1d_diff.Text = (Fun.setValue(this.sch6_1d_a.Text) - Fun.setValue(this.sch6_1d_r.Text)).ToString();
        }

        private void sch6_1e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1e_r);
            dbtxt_Change(this.sch6_1e_r);
            this.sch6_1e_diff.Text = (Fun.setValue(this.sch6_1e_a.Text) - Fun.setValue(this.sch6_1e_r.Text)).ToString();
        }

        private void sch6_1e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1e_a);
            dbtxt_Change(this.sch6_1e_a);
            this.sch6_1e_diff.Text = (Fun.setValue(this.sch6_1e_a.Text) - Fun.setValue(this.sch6_1e_r.Text)).ToString();
        }

        private void sch6_1f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1f_r);
            dbtxt_Change(this.sch6_1f_r);
            this.sch6_1f_diff.Text = (Fun.setValue(this.sch6_1f_a.Text) - Fun.setValue(this.sch6_1f_r.Text)).ToString();
        }

        private void sch6_1f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1f_a);
            dbtxt_Change(this.sch6_1f_a);
            this.sch6_1f_diff.Text = (Fun.setValue(this.sch6_1f_a.Text) - Fun.setValue(this.sch6_1f_r.Text)).ToString();
        }

        private void sch6_1g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1g_r);
            dbtxt_Change(this.sch6_1g_r);
            this.sch6_1g_diff.Text = (Fun.setValue(this.sch6_1g_a.Text) - Fun.setValue(this.sch6_1g_r.Text)).ToString();
        }

        private void sch6_1g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1g_a);
            dbtxt_Change(this.sch6_1g_a);
            this.sch6_1g_diff.Text = (Fun.setValue(this.sch6_1g_a.Text) - Fun.setValue(this.sch6_1g_r.Text)).ToString();
        }

        private void sch6_1h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1h_r);
            dbtxt_Change(this.sch6_1h_r);
            this.sch6_1h_diff.Text = (Fun.setValue(this.sch6_1h_a.Text) - Fun.setValue(this.sch6_1h_r.Text)).ToString();
        }

        private void sch6_1h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1h_a);
            dbtxt_Change(this.sch6_1h_a);
            this.sch6_1h_diff.Text = (Fun.setValue(this.sch6_1h_a.Text) - Fun.setValue(this.sch6_1h_r.Text)).ToString();
        }

        private void sch6_1i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1i_r);
            dbtxt_Change(this.sch6_1i_r);
            this.sch6_1i_diff.Text = (Fun.setValue(this.sch6_1i_a.Text) - Fun.setValue(this.sch6_1i_r.Text)).ToString();
        }

        private void sch6_1i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_1i_a);
            dbtxt_Change(this.sch6_1i_a);
            this.sch6_1i_diff.Text = (Fun.setValue(this.sch6_1i_a.Text) - Fun.setValue(this.sch6_1i_r.Text)).ToString();
        }

        private void sch6_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2_r);
            dbtxt_Change(this.sch6_2_r);
            this.sch6_2_diff.Text = (Fun.setValue(this.sch6_2_a.Text) - Fun.setValue(this.sch6_2_r.Text)).ToString();
        }

        /// <summary>
        /// Works the same way for the _a column: a rewrite of sch6_2_a reaches sch6_3_a through the
        /// call to dbtxt_Change here.
        /// </summary>
        private void sch6_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2_a);
            dbtxt_Change(this.sch6_2_a);
            this.sch6_2_diff.Text = (Fun.setValue(this.sch6_2_a.Text) - Fun.setValue(this.sch6_2_r.Text)).ToString();
        }

        private void sch6_2a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2a_r);
            dbtxt_Change(this.sch6_2a_r);
            this.sch6_2a_diff.Text = (Fun.setValue(this.sch6_2a_a.Text) - Fun.setValue(this.sch6_2a_r.Text)).ToString();
        }

        private void sch6_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2a_a);
            dbtxt_Change(this.sch6_2a_a);
            this.sch6_2a_diff.Text = (Fun.setValue(this.sch6_2a_a.Text) - Fun.setValue(this.sch6_2a_r.Text)).ToString();
        }

        private void sch6_2b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2b_r);
            dbtxt_Change(this.sch6_2b_r);
            this.sch6_2b_diff.Text = (Fun.setValue(this.sch6_2b_a.Text) - Fun.setValue(this.sch6_2b_r.Text)).ToString();
        }

        private void sch6_2b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2b_a);
            dbtxt_Change(this.sch6_2b_a);
            this.sch6_2b_diff.Text = (Fun.setValue(this.sch6_2b_a.Text) - Fun.setValue(this.sch6_2b_r.Text)).ToString();
        }

        private void sch6_2c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2c_r);
            dbtxt_Change(this.sch6_2c_r);
            this.sch6_2c_diff.Text = (Fun.setValue(this.sch6_2c_a.Text) - Fun.setValue(this.sch6_2c_r.Text)).ToString();
        }

        private void sch6_2c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2c_a);
            dbtxt_Change(this.sch6_2c_a);
            this.sch6_2c_diff.Text = (Fun.setValue(this.sch6_2c_a.Text) - Fun.setValue(this.sch6_2c_r.Text)).ToString();
        }

        private void sch6_2d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2d_r);
            dbtxt_Change(this.sch6_2d_r);
            this.sch6_2d_diff.Text = (Fun.setValue(this.sch6_2d_a.Text) - Fun.setValue(this.sch6_2d_r.Text)).ToString();
        }

        private void sch6_2d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_2d_a);
            dbtxt_Change(this.sch6_2d_a);
            this.sch6_2d_diff.Text = (Fun.setValue(this.sch6_2d_a.Text) - Fun.setValue(this.sch6_2d_r.Text)).ToString();
        }

        private void sch6_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_3_r);
            dbtxt_Change(this.sch6_3_r);
            this.sch6_3_diff.Text = (Fun.setValue(this.sch6_3_a.Text) - Fun.setValue(this.sch6_3_r.Text)).ToString();
        }

        private void sch6_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_3_a);
            dbtxt_Change(this.sch6_3_a);
            this.sch6_3_diff.Text = (Fun.setValue(this.sch6_3_a.Text) - Fun.setValue(this.sch6_3_r.Text)).ToString();
        }

        private void sch6_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_4_r);
            dbtxt_Change(this.sch6_4_r);
            this.sch6_4_diff.Text = (Fun.setValue(this.sch6_4_r.Text) - Fun.setValue(this.sch6_4_a.Text)).ToString();
        }

        private void sch6_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_4_a);
            dbtxt_Change(this.sch6_4_a);
            this.sch6_4_diff.Text = (Fun.setValue(this.sch6_4_r.Text) - Fun.setValue(this.sch6_4_a.Text)).ToString();
        }

        private void sch6_5_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_5_r);
            dbtxt_Change(this.sch6_5_r);
            this.sch6_5_diff.Text = (Fun.setValue(this.sch6_5_a.Text) - Fun.setValue(this.sch6_5_r.Text)).ToString();
        }

        private void sch6_5_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_5_a);
            dbtxt_Change(this.sch6_5_a);
            this.sch6_5_diff.Text = (Fun.setValue(this.sch6_5_a.Text) - Fun.setValue(this.sch6_5_r.Text)).ToString();
        }

        /// <summary>
        /// A change to 6d rebuilds 7a in the same column, together with the three cst boxes.
        /// </summary>
        private void sch6_6d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_6d_r);
            dbtxt_Change(this.sch6_6d_r);
            this.sch6_6d_diff.Text = (Fun.setValue(this.sch6_6d_a.Text) - Fun.setValue(this.sch6_6d_r.Text)).ToString();
        }

        /// <summary>
        /// The _a counterpart rebuilds sch6_7a_a, and the diff again takes the _a value minus the
        /// _r value.
        /// </summary>
        private void sch6_6d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(this.sch6_6d_a);
            dbtxt_Change(this.sch6_6d_a);
            this.sch6_6d_diff.Text = (Fun.setValue(this.sch6_6d_a.Text) - Fun.setValue(this.sch6_6d_r.Text)).ToString();
        }


    }


}
