/*
 * Keeps the schedule's computed text boxes in step with the ones the user types into. Every value
 * is read from a TextBox, turned into a number by Fun.setValue, combined with others, and written
 * back as text. SettextInfo rebuilds every computed box in one pass, ordered so that each total is
 * written before any later line reads it. dbtxt_Change is given the one box that changed and
 * rebuilds only the totals that list that box among their inputs. The TextChanged handlers call
 * CheckValidation, then dbtxt_Change, then refresh the row's _diff box as the _a value minus the
 * _r value, and the form's boxes are the only state these methods share.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1New : Form, Itest
    {
        /// <summary>
        /// Recomputes every computed box for both the _r and _a columns. The order matters: 1c and
        /// _dbtxt_46 come before 1l, 3c and 3n before 3o, the 5e rows before the 6a copies, and
        /// both the 6a and 6b totals before 6c. A line moved below the line that reads its box
        /// would leave that reader working from the old text.
        /// </summary>
        private void SettextInfo()
        {
            try
            {
                // 1c is 1a minus 1b. For example, 1a of 5000 and 1b of 200 give 4800.
                sch1_1c_r.Text = (Fun.setValue(GTOBooks_1a_r.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
                sch1_1c_a.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(sch1_1b_a.Text)).ToString();
                // _dbtxt_46 (and _dbtxt_47 for the _a column) adds four amounts into one box, so
                // 1l can subtract them as a single term.
                _dbtxt_46.Text = (Fun.setValue(purchaseEC_r.Text) + Fun.setValue(salesTransit_r.Text) + Fun.setValue(salesUS3_r.Text) + Fun.setValue(medicineSale_r.Text)).ToString();
                _dbtxt_47.Text = (Fun.setValue(purchaseEC_a.Text) + Fun.setValue(salesTransit_a.Text) + Fun.setValue(salesUS3_a.Text) + Fun.setValue(medicineSale_a.Text)).ToString();
                // 1l is 1c less the sum of 1d through 1j plus _dbtxt_46. With 1c at 1000, the
                // seven rows 1d to 1j summing to 300 and _dbtxt_46 at 100, 1l is 600. Nothing
                // stops the result from going negative.
                sch1_1l_r.Text = (Fun.setValue(sch1_1c_r.Text) - (Fun.setValue(VATGR_1d_r.Text) + Fun.setValue(sch1_1e_r.Text) + Fun.setValue(salesBT_1f_r.Text) + Fun.setValue(salesus81_1g_r.Text) + Fun.setValue(salesus5_1h_r.Text) + Fun.setValue(sch1_1i_r.Text) + Fun.setValue(labourchargesplusnotliable_1j_r.Text) + Fun.setValue(_dbtxt_46.Text))).ToString();
                sch1_1l_a.Text = (Fun.setValue(sch1_1c_a.Text) - (Fun.setValue(VATGR_1d_a.Text) + Fun.setValue(sch1_1e_a.Text) + Fun.setValue(salesBT_1f_a.Text) + Fun.setValue(salesus81_1g_a.Text) + Fun.setValue(salesus5_1h_a.Text) + Fun.setValue(sch1_1i_a.Text) + Fun.setValue(labourchargesplusnotliable_1j_a.Text) + Fun.setValue(_dbtxt_47.Text))).ToString();
                // 3c is 3a minus 3b, the same pattern as 1c.
                sch1_3c_r.Text = (Fun.setValue(sch1_3a_r.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
                sch1_3c_a.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3b_a.Text)).ToString();
                // 3n adds four amounts; it then counts as one of the deductions taken from 3c in
                // 3o.
                sch1_3n_r.Text = (Fun.setValue(purchaseLabour_r.Text) + Fun.setValue(purchaseTransit_r.Text) + Fun.setValue(purchaseUS3_r.Text) + Fun.setValue(otherDeduction_r.Text)).ToString();
                sch1_3n_a.Text = (Fun.setValue(purchaseLabour_a.Text) + Fun.setValue(purchaseTransit_a.Text) + Fun.setValue(purchaseUS3_a.Text) + Fun.setValue(otherDeduction_a.Text)).ToString();
                // 3o subtracts eleven boxes, 3d through 3n, from 3c. That is why 3c and 3n must
                // already hold their new values at this point.
                sch1_3o_r.Text = (Fun.setValue(sch1_3c_r.Text) - (Fun.setValue(sch1_3d_r.Text) + Fun.setValue(sch1_3e_r.Text) + Fun.setValue(sch1_3f_r.Text) + Fun.setValue(sch1_3g_r.Text) + Fun.setValue(sch1_3h_r.Text) + Fun.setValue(sch1_3i_r.Text) + Fun.setValue(sch1_3j_r.Text) + Fun.setValue(sch1_3k_r.Text) + Fun.setValue(sch1_3l_r.Text) + Fun.setValue(sch1_3m_r.Text) + Fun.setValue(sch1_3n_r.Text))).ToString();
                sch1_3o_a.Text = (Fun.setValue(sch1_3c_a.Text) - (Fun.setValue(sch1_3d_a.Text) + Fun.setValue(sch1_3e_a.Text) + Fun.setValue(sch1_3f_a.Text) + Fun.setValue(sch1_3g_a.Text) + Fun.setValue(sch1_3h_a.Text) + Fun.setValue(sch1_3i_a.Text) + Fun.setValue(sch1_3j_a.Text) + Fun.setValue(sch1_3k_a.Text) + Fun.setValue(sch1_3l_a.Text) + Fun.setValue(sch1_3m_a.Text) + Fun.setValue(sch1_3n_a.Text))).ToString();
                // Row 5e is worked out for four columns (pr, tr, pa and ta), each as 5a less 5b_1,
                // 5b_2 and 5c. For example, 900 less 100, 50 and 150 gives 600.
                sch1_5e_pr.Text = (Fun.setValue(sch1_5a_pr.Text) - (Fun.setValue(sch1_5b_1pr.Text) + Fun.setValue(sch1_5b_2pr.Text) + Fun.setValue(sch1_5c_pr.Text))).ToString();
                sch1_5e_tr.Text = (Fun.setValue(sch1_5a_tr.Text) - (Fun.setValue(sch1_5b_1tr.Text) + Fun.setValue(sch1_5b_2tr.Text) + Fun.setValue(sch1_5c_tr.Text))).ToString();
                sch1_5e_pa.Text = (Fun.setValue(sch1_5a_pa.Text) - (Fun.setValue(sch1_5b_1pa.Text) + Fun.setValue(sch1_5b_2pa.Text) + Fun.setValue(sch1_5c_pa.Text))).ToString();
                sch1_5e_ta.Text = (Fun.setValue(sch1_5a_ta.Text) - (Fun.setValue(sch1_5b_1ta.Text) + Fun.setValue(sch1_5b_2ta.Text) + Fun.setValue(sch1_5c_ta.Text))).ToString();
                // Only the tr and ta results carry forward, into 6a_a. The pr and pa results go no
                // further in this file.
                sch1_6a_a_r.Text = sch1_5e_tr.Text;
                sch1_6a_a_a.Text = sch1_5e_ta.Text;
                // 6a_g adds eight boxes: 6a_a through 6a_e, plus 6a_f_1, 6a_f_2 and 6a_f_4.
                sch1_6a_g_r.Text = (Fun.setValue(sch1_6a_a_r.Text) + Fun.setValue(sch1_6a_b_r.Text) + Fun.setValue(sch1_6a_c_r.Text) + Fun.setValue(sch1_6a_d_r.Text) + Fun.setValue(sch1_6a_e_r.Text) + Fun.setValue(sch1_6a_f_1_r.Text) + Fun.setValue(sch1_6a_f_2_r.Text) + Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
                sch1_6a_g_a.Text = (Fun.setValue(sch1_6a_a_a.Text) + Fun.setValue(sch1_6a_b_a.Text) + Fun.setValue(sch1_6a_c_a.Text) + Fun.setValue(sch1_6a_d_a.Text) + Fun.setValue(sch1_6a_e_a.Text) + Fun.setValue(sch1_6a_f_1_a.Text) + Fun.setValue(sch1_6a_f_2_a.Text) + Fun.setValue(sch1_6a_f_4_a.Text)).ToString();
                // 6b_a and 6b_f take copies of the sch1_2 boxes so the 6b total below includes
                // them.
                sch1_6b_a_r.Text = sch1_2Tax.Text;
                sch1_6b_a_a.Text = sch1_2Tax1.Text;
                sch1_6b_f_r.Text = sch1_2a_r.Text;
                sch1_6b_f_a.Text = sch1_2a_a.Text;
                // 6b_g adds seven boxes: 6b_a through 6b_f, and 6b_h.
                sch1_6b_g_r.Text = (Fun.setValue(sch1_6b_a_r.Text) + Fun.setValue(sch1_6b_b_r.Text) + Fun.setValue(sch1_6b_c_r.Text) + Fun.setValue(sch1_6b_d_r.Text) + Fun.setValue(sch1_6b_e_r.Text) + Fun.setValue(sch1_6b_f_r.Text) + Fun.setValue(sch1_6b_h_r.Text)).ToString();
                sch1_6b_g_a.Text = (Fun.setValue(sch1_6b_a_a.Text) + Fun.setValue(sch1_6b_b_a.Text) + Fun.setValue(sch1_6b_c_a.Text) + Fun.setValue(sch1_6b_d_a.Text) + Fun.setValue(sch1_6b_e_a.Text) + Fun.setValue(sch1_6b_f_a.Text) + Fun.setValue(sch1_6b_h_a.Text)).ToString();
                // 6c_a holds the 6b total and 6c_b holds the 6a total, so the 6c step compares the
                // two sums.
                sch1_6c_a_r.Text = sch1_6b_g_r.Text;
                sch1_6c_a_a.Text = sch1_6b_g_a.Text;
                sch1_6c_b_r.Text = sch1_6a_g_r.Text;
                sch1_6c_b_a.Text = sch1_6a_g_a.Text;
                // The positive gap goes into exactly one of 6c_c and 6c_d, and the other is set to
                // "0". With 6c_a at 500 and 6c_b at 300, 6c_c becomes 200 and 6c_d "0"; with 300
                // and 500, 6c_d becomes 200. Equal values fall to the else branch, so 6c_d gets
                // their zero difference and 6c_c gets "0".
                if (Fun.setValue(sch1_6c_a_r.Text) > Fun.setValue(sch1_6c_b_r.Text))
                {
                    sch1_6c_c_r.Text = (Fun.setValue(sch1_6c_a_r.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
                    sch1_6c_d_r.Text = "0";
                }
                else
                {
                    sch1_6c_d_r.Text = (Fun.setValue(sch1_6c_b_r.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
                    sch1_6c_c_r.Text = "0";
                }

                // The same split for the _a column, worked out independently of the _r result.
                if (Fun.setValue(sch1_6c_a_a.Text) > Fun.setValue(sch1_6c_b_a.Text))
                {
                    sch1_6c_c_a.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_b_a.Text)).ToString();
                    sch1_6c_d_a.Text = "0";
                }
                else
                {
                    sch1_6c_d_a.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_a_a.Text)).ToString();
                    sch1_6c_c_a.Text = "0";
                }
            }
            catch (Exception ee)
            {
                // An exception ends the pass at the line where it occurs. Boxes already written
                // keep their new text and the rest keep their old text. The error is reported
                // under the label "SettextInfoRecord".
                Fun.RaiseError(ee, "SettextInfoRecord", "frmSch1New.cs");
            }
        }
        /// <summary>
        /// Recomputes only what depends on the box that changed, matching that box by its Name
        /// string. Each block rebuilds one total, and only when the passed box is among that
        /// total's inputs, so one call refreshes just the first level of dependents. A total such
        /// as 1l, which lists sch1_1c_r, is rebuilt only when a later call passes sch1_1c_r itself.
        /// Each write to a Text property raises that box's TextChanged event, which is the route by
        /// which a handler on a computed box can pass it in turn. Renaming a control without
        /// updating these strings stops its totals from updating.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {
            try
            {
                // For example, editing GTOBooks_1a_r to 5000 while sch1_1b_r holds 200 writes 4800
                // to sch1_1c_r here.
                if (Nmtextbox.Name == "GTOBooks_1a_r" || Nmtextbox.Name == "sch1_1b_r")
                {
                    sch1_1c_r.Text = (Fun.setValue(GTOBooks_1a_r.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "GTOBooks_1a_a" || Nmtextbox.Name == "sch1_1b_a")
                {
                    sch1_1c_a.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(sch1_1b_a.Text)).ToString();
                }

                if (Nmtextbox.Name == "purchaseEC_r" || Nmtextbox.Name == "salesTransit_r" || Nmtextbox.Name == "salesUS3_r" || Nmtextbox.Name == "medicineSale_r")
                {
                    _dbtxt_46.Text = (Fun.setValue(purchaseEC_r.Text) + Fun.setValue(salesTransit_r.Text) + Fun.setValue(salesUS3_r.Text) + Fun.setValue(medicineSale_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "purchaseEC_a" || Nmtextbox.Name == "salesTransit_a" || Nmtextbox.Name == "salesUS3_a" || Nmtextbox.Name == "medicineSale_a")
                {
                    _dbtxt_47.Text = (Fun.setValue(purchaseEC_a.Text) + Fun.setValue(salesTransit_a.Text) + Fun.setValue(salesUS3_a.Text) + Fun.setValue(medicineSale_a.Text)).ToString();
                }

                // _dbtxt_46 and sch1_1c_r are in this list so a new value in either of those
                // computed boxes can reach 1l.
                if (Nmtextbox.Name == "sch1_1c_r" || Nmtextbox.Name == "VATGR_1d_r" || Nmtextbox.Name == "sch1_1e_r" || Nmtextbox.Name == "salesBT_1f_r" || Nmtextbox.Name == "salesus81_1g_r" || Nmtextbox.Name == "salesus5_1h_r" || Nmtextbox.Name == "sch1_1i_r" || Nmtextbox.Name == "labourchargesplusnotliable_1j_r" || Nmtextbox.Name == "_dbtxt_46")
                {
                    sch1_1l_r.Text = (Fun.setValue(sch1_1c_r.Text) - (Fun.setValue(VATGR_1d_r.Text) + Fun.setValue(sch1_1e_r.Text) + Fun.setValue(salesBT_1f_r.Text) + Fun.setValue(salesus81_1g_r.Text) + Fun.setValue(salesus5_1h_r.Text) + Fun.setValue(sch1_1i_r.Text) + Fun.setValue(labourchargesplusnotliable_1j_r.Text) + Fun.setValue(_dbtxt_46.Text))).ToString();
                }

                if (Nmtextbox.Name == "sch1_1c_a" || Nmtextbox.Name == "VATGR_1d_a" || Nmtextbox.Name == "sch1_1e_a" || Nmtextbox.Name == "salesBT_1f_a" || Nmtextbox.Name == "salesus81_1g_a" || Nmtextbox.Name == "salesus5_1h_a" || Nmtextbox.Name == "sch1_1i_a" || Nmtextbox.Name == "labourchargesplusnotliable_1j_a" || Nmtextbox.Name == "_dbtxt_47")
                {
                    sch1_1l_a.Text = (Fun.setValue(sch1_1c_a.Text) - (Fun.setValue(VATGR_1d_a.Text) + Fun.setValue(sch1_1e_a.Text) + Fun.setValue(salesBT_1f_a.Text) + Fun.setValue(salesus81_1g_a.Text) + Fun.setValue(salesus5_1h_a.Text) + Fun.setValue(sch1_1i_a.Text) + Fun.setValue(labourchargesplusnotliable_1j_a.Text) + Fun.setValue(_dbtxt_47.Text))).ToString();
                }

                // The row 3 blocks follow the same pattern as row 1: 3c from 3a and 3b, 3n from
                // four amounts, then 3o.
                if (Nmtextbox.Name == "sch1_3a_r" || Nmtextbox.Name == "sch1_3b_r")
                {
                    sch1_3c_r.Text = (Fun.setValue(sch1_3a_r.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "sch1_3a_a" || Nmtextbox.Name == "sch1_3b_a")
                {
                    sch1_3c_a.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3b_a.Text)).ToString();
                }

                if (Nmtextbox.Name == "purchaseLabour_r" || Nmtextbox.Name == "purchaseTransit_r" || Nmtextbox.Name == "purchaseUS3_r" || Nmtextbox.Name == "otherDeduction_r")
                {
                    sch1_3n_r.Text = (Fun.setValue(purchaseLabour_r.Text) + Fun.setValue(purchaseTransit_r.Text) + Fun.setValue(purchaseUS3_r.Text) + Fun.setValue(otherDeduction_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "purchaseLabour_a" || Nmtextbox.Name == "purchaseTransit_a" || Nmtextbox.Name == "purchaseUS3_a" || Nmtextbox.Name == "otherDeduction_a")
                {
                    sch1_3n_a.Text = (Fun.setValue(purchaseLabour_a.Text) + Fun.setValue(purchaseTransit_a.Text) + Fun.setValue(purchaseUS3_a.Text) + Fun.setValue(otherDeduction_a.Text)).ToString();
                }

                // 3c and 3n are listed so their rebuilt values can flow into 3o when those boxes
                // are passed in.
                if (Nmtextbox.Name == "sch1_3c_r" || Nmtextbox.Name == "sch1_3d_r" || Nmtextbox.Name == "sch1_3e_r" || Nmtextbox.Name == "sch1_3f_r" || Nmtextbox.Name == "sch1_3g_r" || Nmtextbox.Name == "sch1_3h_r" || Nmtextbox.Name == "sch1_3i_r" || Nmtextbox.Name == "sch1_3j_r" || Nmtextbox.Name == "sch1_3k_r" || Nmtextbox.Name == "sch1_3l_r" || Nmtextbox.Name == "sch1_3m_r" || Nmtextbox.Name == "sch1_3n_r")
                {
                    sch1_3o_r.Text = (Fun.setValue(sch1_3c_r.Text) - (Fun.setValue(sch1_3d_r.Text) + Fun.setValue(sch1_3e_r.Text) + Fun.setValue(sch1_3f_r.Text) + Fun.setValue(sch1_3g_r.Text) + Fun.setValue(sch1_3h_r.Text) + Fun.setValue(sch1_3i_r.Text) + Fun.setValue(sch1_3j_r.Text) + Fun.setValue(sch1_3k_r.Text) + Fun.setValue(sch1_3l_r.Text) + Fun.setValue(sch1_3m_r.Text) + Fun.setValue(sch1_3n_r.Text))).ToString();
                }

                if (Nmtextbox.Name == "sch1_3c_a" || Nmtextbox.Name == "sch1_3d_a" || Nmtextbox.Name == "sch1_3e_a" || Nmtextbox.Name == "sch1_3f_a" || Nmtextbox.Name == "sch1_3g_a" || Nmtextbox.Name == "sch1_3h_a" || Nmtextbox.Name == "sch1_3i_a" || Nmtextbox.Name == "sch1_3j_a" || Nmtextbox.Name == "sch1_3k_a" || Nmtextbox.Name == "sch1_3l_a" || Nmtextbox.Name == "sch1_3m_a" || Nmtextbox.Name == "sch1_3n_a")
                {
                    sch1_3o_a.Text = (Fun.setValue(sch1_3c_a.Text) - (Fun.setValue(sch1_3d_a.Text) + Fun.setValue(sch1_3e_a.Text) + Fun.setValue(sch1_3f_a.Text) + Fun.setValue(sch1_3g_a.Text) + Fun.setValue(sch1_3h_a.Text) + Fun.setValue(sch1_3i_a.Text) + Fun.setValue(sch1_3j_a.Text) + Fun.setValue(sch1_3k_a.Text) + Fun.setValue(sch1_3l_a.Text) + Fun.setValue(sch1_3m_a.Text) + Fun.setValue(sch1_3n_a.Text))).ToString();
                }

                // There is one check per 5e column, so a change in one column leaves the other
                // three 5e boxes untouched.
                if (Nmtextbox.Name == "sch1_5a_pr" || Nmtextbox.Name == "sch1_5b_1pr" || Nmtextbox.Name == "sch1_5b_2pr" || Nmtextbox.Name == "sch1_5c_pr")
                {
                    sch1_5e_pr.Text = (Fun.setValue(sch1_5a_pr.Text) - (Fun.setValue(sch1_5b_1pr.Text) + Fun.setValue(sch1_5b_2pr.Text) + Fun.setValue(sch1_5c_pr.Text))).ToString();
                }

                if (Nmtextbox.Name == "sch1_5a_tr" || Nmtextbox.Name == "sch1_5b_1tr" || Nmtextbox.Name == "sch1_5b_2tr" || Nmtextbox.Name == "sch1_5c_tr")
                {
                    sch1_5e_tr.Text = (Fun.setValue(sch1_5a_tr.Text) - (Fun.setValue(sch1_5b_1tr.Text) + Fun.setValue(sch1_5b_2tr.Text) + Fun.setValue(sch1_5c_tr.Text))).ToString();
                }

                if (Nmtextbox.Name == "sch1_5a_pa" || Nmtextbox.Name == "sch1_5b_1pa" || Nmtextbox.Name == "sch1_5b_2pa" || Nmtextbox.Name == "sch1_5c_pa")
                {
                    sch1_5e_pa.Text = (Fun.setValue(sch1_5a_pa.Text) - (Fun.setValue(sch1_5b_1pa.Text) + Fun.setValue(sch1_5b_2pa.Text) + Fun.setValue(sch1_5c_pa.Text))).ToString();
                }

                if (Nmtextbox.Name == "sch1_5a_ta" || Nmtextbox.Name == "sch1_5b_1ta" || Nmtextbox.Name == "sch1_5b_2ta" || Nmtextbox.Name == "sch1_5c_ta")
                {
                    sch1_5e_ta.Text = (Fun.setValue(sch1_5a_ta.Text) - (Fun.setValue(sch1_5b_1ta.Text) + Fun.setValue(sch1_5b_2ta.Text) + Fun.setValue(sch1_5c_ta.Text))).ToString();
                }

                // These copies run on every call, whatever box was passed, so 6a_a always mirrors
                // the current 5e text even when no 5e total was rebuilt.
                sch1_6a_a_r.Text = sch1_5e_tr.Text;
                sch1_6a_a_a.Text = sch1_5e_ta.Text;
                // The 6a total is rebuilt only for the names listed here. The copy into 6a_a just
                // above does not by itself trigger this block within the same call.
                if (Nmtextbox.Name == "sch1_6a_a_r" || Nmtextbox.Name == "sch1_6a_b_r" || Nmtextbox.Name == "sch1_6a_c_r" || Nmtextbox.Name == "sch1_6a_d_r" || Nmtextbox.Name == "sch1_6a_e_r" || Nmtextbox.Name == "sch1_6a_f_1_r" || Nmtextbox.Name == "sch1_6a_f_2_r" || Nmtextbox.Name == "sch1_6a_f_4_r")
                {
                    sch1_6a_g_r.Text = (Fun.setValue(sch1_6a_a_r.Text) + Fun.setValue(sch1_6a_b_r.Text) + Fun.setValue(sch1_6a_c_r.Text) + Fun.setValue(sch1_6a_d_r.Text) + Fun.setValue(sch1_6a_e_r.Text) + Fun.setValue(sch1_6a_f_1_r.Text) + Fun.setValue(sch1_6a_f_2_r.Text) + Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "sch1_6a_a_a" || Nmtextbox.Name == "sch1_6a_b_a" || Nmtextbox.Name == "sch1_6a_c_a" || Nmtextbox.Name == "sch1_6a_d_a" || Nmtextbox.Name == "sch1_6a_e_a" || Nmtextbox.Name == "sch1_6a_f_1_a" || Nmtextbox.Name == "sch1_6a_f_2_a" || Nmtextbox.Name == "sch1_6a_f_4_a")
                {
                    sch1_6a_g_a.Text = (Fun.setValue(sch1_6a_a_a.Text) + Fun.setValue(sch1_6a_b_a.Text) + Fun.setValue(sch1_6a_c_a.Text) + Fun.setValue(sch1_6a_d_a.Text) + Fun.setValue(sch1_6a_e_a.Text) + Fun.setValue(sch1_6a_f_1_a.Text) + Fun.setValue(sch1_6a_f_2_a.Text) + Fun.setValue(sch1_6a_f_4_a.Text)).ToString();
                }

                // These copies are also unconditional, so the 6b_a and 6b_f boxes pick up the
                // current sch1_2 text on every call.
                sch1_6b_a_r.Text = sch1_2Tax.Text;
                sch1_6b_a_a.Text = sch1_2Tax1.Text;
                sch1_6b_f_r.Text = sch1_2a_r.Text;
                sch1_6b_f_a.Text = sch1_2a_a.Text;

                // The 6b total is rebuilt only when one of its seven input boxes is the one passed
                // in.
                if (Nmtextbox.Name == "sch1_6b_a_r" || Nmtextbox.Name == "sch1_6b_b_r" || Nmtextbox.Name == "sch1_6b_c_r" || Nmtextbox.Name == "sch1_6b_d_r" || Nmtextbox.Name == "sch1_6b_e_r" || Nmtextbox.Name == "sch1_6b_f_r" || Nmtextbox.Name == "sch1_6b_h_r")
                {
                    sch1_6b_g_r.Text = (Fun.setValue(sch1_6b_a_r.Text) + Fun.setValue(sch1_6b_b_r.Text) + Fun.setValue(sch1_6b_c_r.Text) + Fun.setValue(sch1_6b_d_r.Text) + Fun.setValue(sch1_6b_e_r.Text) + Fun.setValue(sch1_6b_f_r.Text) + Fun.setValue(sch1_6b_h_r.Text)).ToString();
                }

                if (Nmtextbox.Name == "sch1_6b_a_a" || Nmtextbox.Name == "sch1_6b_b_a" || Nmtextbox.Name == "sch1_6b_c_a" || Nmtextbox.Name == "sch1_6b_d_a" || Nmtextbox.Name == "sch1_6b_e_a" || Nmtextbox.Name == "sch1_6b_f_a" || Nmtextbox.Name == "sch1_6b_h_a")
                {
                    sch1_6b_g_a.Text = (Fun.setValue(sch1_6b_a_a.Text) + Fun.setValue(sch1_6b_b_a.Text) + Fun.setValue(sch1_6b_c_a.Text) + Fun.setValue(sch1_6b_d_a.Text) + Fun.setValue(sch1_6b_e_a.Text) + Fun.setValue(sch1_6b_f_a.Text) + Fun.setValue(sch1_6b_h_a.Text)).ToString();
                }

                // The 6c inputs are copied on every call, but the split into 6c_c and 6c_d below
                // happens only when the passed box is one of the 6c inputs.
                sch1_6c_a_r.Text = sch1_6b_g_r.Text;
                sch1_6c_a_a.Text = sch1_6b_g_a.Text;
                sch1_6c_b_r.Text = sch1_6a_g_r.Text;
                sch1_6c_b_a.Text = sch1_6a_g_a.Text;

                // The same split as in SettextInfo: the larger side minus the smaller goes into
                // one box and "0" into the other. A tie puts the zero difference in 6c_d.
                if (Nmtextbox.Name == "sch1_6c_a_r" || Nmtextbox.Name == "sch1_6c_b_r")
                {
                    if (Fun.setValue(sch1_6c_a_r.Text) > Fun.setValue(sch1_6c_b_r.Text))
                    {
                        sch1_6c_c_r.Text = (Fun.setValue(sch1_6c_a_r.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
                        sch1_6c_d_r.Text = "0";
                    }
                    else
                    {
                        sch1_6c_d_r.Text = (Fun.setValue(sch1_6c_b_r.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
                        sch1_6c_c_r.Text = "0";
                    }
                }

                // The _a column is checked separately, so editing one column does not re-split the
                // other.
                if (Nmtextbox.Name == "sch1_6c_a_a" || Nmtextbox.Name == "sch1_6c_b_a")
                {
                    if (Fun.setValue(sch1_6c_a_a.Text) > Fun.setValue(sch1_6c_b_a.Text))
                    {
                        sch1_6c_c_a.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_b_a.Text)).ToString();
                        sch1_6c_d_a.Text = "0";
                    }
                    else
                    {
                        sch1_6c_d_a.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_a_a.Text)).ToString();
                        sch1_6c_c_a.Text = "0";
                    }
                }
            }

            catch (Exception ee)
            {

                // Errors from the incremental path are reported under the label "dbtxt_change".
                Fun.RaiseError(ee, "dbtxt_change", "frmSch1New.cs");
            }
        }

        /// <summary>
        /// Each TextChanged handler runs the same three steps. CheckValidation runs first, then
        /// dbtxt_Change rebuilds the dependent totals, then the row's diff box is set to the _a
        /// value minus the _r value.
        /// </summary>
        private void GTOBooks_1a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(GTOBooks_1a_r);
            dbtxt_Change(GTOBooks_1a_r);
            // The diff is computed here, outside dbtxt_Change's try block. For example, _a at 1200
            // and _r at 1000 give 200, and the diff goes negative when _r is larger.
            GTOBooks_1a_diff.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(GTOBooks_1a_r.Text)).ToString();
        }
        /// <summary>
        /// This mirrors the _r handler and writes the same diff box with the same formula, so the
        /// sign does not depend on which side was edited.
        /// </summary>
        private void GTOBooks_1a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(GTOBooks_1a_a);
            dbtxt_Change(GTOBooks_1a_a);
            GTOBooks_1a_diff.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(GTOBooks_1a_r.Text)).ToString();
        }
        /// <summary>
        /// 1b is subtracted from 1a, so dbtxt_Change rebuilds 1c for this column.
        /// </summary>
        private void sch1_1b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1b_r);
            dbtxt_Change(sch1_1b_r);
            sch1_1b_diff.Text = (Fun.setValue(sch1_1b_a.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1b rebuilds sch1_1c_a and refreshes the same sch1_1b_diff box.
        /// </summary>
        private void sch1_1b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1b_a);
            dbtxt_Change(sch1_1b_a);
            sch1_1b_diff.Text = (Fun.setValue(sch1_1b_a.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
        }
        /// <summary>
        /// VATGR_1d is one of the direct deductions in 1l, so 1l is rebuilt on this edit.
        /// </summary>
        private void VATGR_1d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(VATGR_1d_r);
            dbtxt_Change(VATGR_1d_r);
            VATGR_1d_diff.Text = (Fun.setValue(VATGR_1d_a.Text) - Fun.setValue(VATGR_1d_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side rebuilds sch1_1l_a and refreshes the shared diff box.
        /// </summary>
        private void VATGR_1d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(VATGR_1d_a);
            dbtxt_Change(VATGR_1d_a);
            VATGR_1d_diff.Text = (Fun.setValue(VATGR_1d_a.Text) - Fun.setValue(VATGR_1d_r.Text)).ToString();
        }
        /// <summary>
        /// 1e also feeds 1l directly.
        /// </summary>
        private void sch1_1e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1e_r);
            dbtxt_Change(sch1_1e_r);
            sch1_1e_diff.Text = (Fun.setValue(sch1_1e_a.Text) - Fun.setValue(sch1_1e_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1e rebuilds sch1_1l_a.
        /// </summary>
        private void sch1_1e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1e_a);
            dbtxt_Change(sch1_1e_a);
            sch1_1e_diff.Text = (Fun.setValue(sch1_1e_a.Text) - Fun.setValue(sch1_1e_r.Text)).ToString();
        }
        /// <summary>
        /// salesBT_1f is another direct deduction in 1l.
        /// </summary>
        private void salesBT_1f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesBT_1f_r);
            dbtxt_Change(salesBT_1f_r);
            salesBT_1f_diff.Text = (Fun.setValue(salesBT_1f_a.Text) - Fun.setValue(salesBT_1f_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1f rebuilds sch1_1l_a.
        /// </summary>
        private void salesBT_1f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesBT_1f_a);
            dbtxt_Change(salesBT_1f_a);
            salesBT_1f_diff.Text = (Fun.setValue(salesBT_1f_a.Text) - Fun.setValue(salesBT_1f_r.Text)).ToString();
        }
        /// <summary>
        /// salesus81_1g is another direct deduction in 1l.
        /// </summary>
        private void salesus81_1g_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesus81_1g_r);
            dbtxt_Change(salesus81_1g_r);
            salesus81_1g_diff.Text = (Fun.setValue(salesus81_1g_a.Text) - Fun.setValue(salesus81_1g_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1g rebuilds sch1_1l_a.
        /// </summary>
        private void salesus81_1g_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesus81_1g_a);
            dbtxt_Change(salesus81_1g_a);
            salesus81_1g_diff.Text = (Fun.setValue(salesus81_1g_a.Text) - Fun.setValue(salesus81_1g_r.Text)).ToString();
        }
        /// <summary>
        /// salesus5_1h is another direct deduction in 1l.
        /// </summary>
        private void salesus5_1h_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesus5_1h_r);
            dbtxt_Change(salesus5_1h_r);
            salesus5_1h_diff.Text = (Fun.setValue(salesus5_1h_a.Text) - Fun.setValue(salesus5_1h_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1h rebuilds sch1_1l_a.
        /// </summary>
        private void salesus5_1h_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesus5_1h_a);
            dbtxt_Change(salesus5_1h_a);
            salesus5_1h_diff.Text = (Fun.setValue(salesus5_1h_a.Text) - Fun.setValue(salesus5_1h_r.Text)).ToString();
        }
        /// <summary>
        /// 1i is another direct deduction in 1l.
        /// </summary>
        private void sch1_1i_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1i_r);
            dbtxt_Change(sch1_1i_r);
            sch1_1i_diff.Text = (Fun.setValue(sch1_1i_a.Text) - Fun.setValue(sch1_1i_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1i rebuilds sch1_1l_a.
        /// </summary>
        private void sch1_1i_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1i_a);
            dbtxt_Change(sch1_1i_a);
            sch1_1i_diff.Text = (Fun.setValue(sch1_1i_a.Text) - Fun.setValue(sch1_1i_r.Text)).ToString();
        }
        /// <summary>
        /// labourchargesplusnotliable_1j is the last of the named deductions in 1l.
        /// </summary>
        private void labourchargesplusnotliable_1j_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(labourchargesplusnotliable_1j_r);
            dbtxt_Change(labourchargesplusnotliable_1j_r);
            labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side of 1j rebuilds sch1_1l_a.
        /// </summary>
        private void labourchargesplusnotliable_1j_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(labourchargesplusnotliable_1j_a);
            dbtxt_Change(labourchargesplusnotliable_1j_a);
            labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
        }
        /// <summary>
        /// salesTransit feeds _dbtxt_46 rather than 1l, so this edit reaches 1l only by way of
        /// _dbtxt_46.
        /// </summary>
        private void salesTransit_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesTransit_r);
            dbtxt_Change(salesTransit_r);
            salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
        }
        /// <summary>
        /// The _a side rebuilds _dbtxt_47, which then stands as a single term in sch1_1l_a.
        /// </summary>
        private void salesTransit_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(salesTransit_a);
            dbtxt_Change(salesTransit_a);
            salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
        }
    }
}
