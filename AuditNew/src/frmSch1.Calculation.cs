/*
 * Keeps the computed boxes of the frmSch1 form in step with the boxes a user edits. Each shown
 * TextChanged handler calls CheckValidation on its own box, passes that box to dbtxt_Change, and
 * then writes the row's difference as the _a value minus the _r value. dbtxt_Change recomputes
 * only the totals whose trigger list contains the passed box's Name, plus a few copies and one
 * total that run on every call. settextboxvalue recomputes every total unconditionally, in an
 * order where each total is written before any total that reads it. All arithmetic reads Text
 * through Fun.setValue and writes results back as strings, so the boxes' Text values are what the
 * methods share.
 */
namespace AuditNew
{
    using AuditNew.Interfaces;
    using System;
    using System.Windows.Forms;

    public partial class frmSch1 : Form, Itest
    {
        /// <summary>
        /// Recomputes the totals that depend on the passed box by comparing its Name with fixed
        /// name lists. Each if-block is tested on its own, so one call can update several totals
        /// when the name appears in several lists. The copies into the 6a, 6b and 6c feeder boxes,
        /// and the sch1_6a_g_a total, run on every call whatever name is passed. A name found in no
        /// list leaves only those unconditional steps.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {

            //1a Read and dbl
            if (Nmtextbox.Name == ("GTOBooks_1a_r") || Nmtextbox.Name == ("sch1_1b_r"))
            {
                // Row 1 net for the _r column is 1a minus 1b; for example, 1a = 10000 and 1b =
                // 1500 give 8500.
                this.sch1_1c_r.Text = (Fun.setValue(GTOBooks_1a_r.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
            }

            //1a Audit and dbl
            if (Nmtextbox.Name == ("GTOBooks_1a_a") || Nmtextbox.Name == ("sch1_1b_a"))
            {
                // Same subtraction for the _a column, reading only _a boxes, so the two columns
                // never mix.
                sch1_1c_a.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(sch1_1b_a.Text)).ToString();
            }

            //1h US3
            if (Nmtextbox.Name == ("purchaseEC_r") || Nmtextbox.Name == ("salesTransit_r") || Nmtextbox.Name == ("salesUS3_r") || Nmtextbox.Name == ("medicineSale_r"))
            {
                // _dbtxt_46 holds the _r sum of these four boxes and is itself a deduction in
                // sch1_1l_r below, which is why its name appears in the 1l trigger list.
                _dbtxt_46.Text = (Fun.setValue(purchaseEC_r.Text) + Fun.setValue(salesTransit_r.Text) + Fun.setValue(salesUS3_r.Text) + Fun.setValue(medicineSale_r.Text)).ToString();
            }

            if (Nmtextbox.Name == ("purchaseEC_a") || Nmtextbox.Name == ("salesTransit_a") || Nmtextbox.Name == ("salesUS3_a") || Nmtextbox.Name == ("medicineSale_a"))
            {
                // _dbtxt_47 is the _a counterpart and feeds sch1_1l_a in the same way.
                _dbtxt_47.Text = (Fun.setValue(purchaseEC_a.Text) + Fun.setValue(salesTransit_a.Text) + Fun.setValue(salesUS3_a.Text) + Fun.setValue(medicineSale_a.Text)).ToString();
            }

            // This block runs only when the passed box is one of these nine names. A call for
            // GTOBooks_1a_r rewrites sch1_1c_r above but fails this check, so sch1_1l_r is
            // refreshed in that same call only if another dbtxt_Change call is made for sch1_1c_r
            // or _dbtxt_46.
            if (Nmtextbox.Name == ("sch1_1c_r") || Nmtextbox.Name == ("VATGR_1d_r") || Nmtextbox.Name == ("sch1_1e_r") || Nmtextbox.Name == ("salesBT_1f_r") || Nmtextbox.Name == ("salesus81_1g_r") || Nmtextbox.Name == ("salesus5_1h_r") || Nmtextbox.Name == ("sch1_1i_r") || Nmtextbox.Name == ("labourchargesplusnotliable_1j_r") || Nmtextbox.Name == ("_dbtxt_46"))
            {
                // 1l is 1c minus the sum of eight deductions. For example, 1c = 8500 with
                // deductions totalling 2000 gives 6500; deductions above 1c give a negative
                // result.
                sch1_1l_r.Text = (Fun.setValue(sch1_1c_r.Text) - (Fun.setValue(VATGR_1d_r.Text) + Fun.setValue(sch1_1e_r.Text) + Fun.setValue(salesBT_1f_r.Text) + Fun.setValue(salesus81_1g_r.Text) + Fun.setValue(salesus5_1h_r.Text) + Fun.setValue(sch1_1i_r.Text) + Fun.setValue(labourchargesplusnotliable_1j_r.Text) + Fun.setValue(_dbtxt_46.Text))).ToString();
            }

            // _a mirror of the 1l rule, with _dbtxt_47 in place of _dbtxt_46.
            if (Nmtextbox.Name == ("sch1_1c_a") || Nmtextbox.Name == ("VATGR_1d_a") || Nmtextbox.Name == ("sch1_1e_a") || Nmtextbox.Name == ("salesBT_1f_a") || Nmtextbox.Name == ("salesus81_1g_a") || Nmtextbox.Name == ("salesus5_1h_a") || Nmtextbox.Name == ("sch1_1i_a") || Nmtextbox.Name == ("labourchargesplusnotliable_1j_a") || Nmtextbox.Name == ("_dbtxt_47"))
            {
                sch1_1l_a.Text = (Fun.setValue(sch1_1c_a.Text) - (Fun.setValue(VATGR_1d_a.Text) + Fun.setValue(sch1_1e_a.Text) + Fun.setValue(salesBT_1f_a.Text) + Fun.setValue(salesus81_1g_a.Text) + Fun.setValue(salesus5_1h_a.Text) + Fun.setValue(sch1_1i_a.Text) + Fun.setValue(labourchargesplusnotliable_1j_a.Text) + Fun.setValue(_dbtxt_47.Text))).ToString();
            }
            
            //3a
            if (Nmtextbox.Name == ("sch1_3a_r") || Nmtextbox.Name == ("sch1_3b_r"))
            {
                // 3c = 3a − 3b for the _r column. 3o reads it further down.
                sch1_3c_r.Text = (Fun.setValue(sch1_3a_r.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
            }
            if (Nmtextbox.Name == ("sch1_3a_a") || Nmtextbox.Name == ("sch1_3b_a"))
            {
                // _a column 3c, which 3o_a reads further down.
                sch1_3c_a.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3b_a.Text)).ToString();
            }

            //3n labour
            if (Nmtextbox.Name == ("purchaseLabour_r") || Nmtextbox.Name == ("purchaseTransit_r") || Nmtextbox.Name == ("purchaseUS3_r") || Nmtextbox.Name == ("otherDeduction_r"))
            {
                // The _r 3n sums these four boxes. 3n is then the last of the deductions
                // subtracted in 3o.
                sch1_3n_r.Text = (Fun.setValue(purchaseLabour_r.Text) + Fun.setValue(purchaseTransit_r.Text) + Fun.setValue(purchaseUS3_r.Text) + Fun.setValue(otherDeduction_r.Text)).ToString();
            }

            if (Nmtextbox.Name == ("purchaseLabour_a") || Nmtextbox.Name == ("purchaseTransit_a") || Nmtextbox.Name == ("purchaseUS3_a") || Nmtextbox.Name == ("purchaseUS3_diff"))
            {
                // The _a 3n sums exactly the four boxes named in its own trigger list, so a change
                // to any of them refreshes it.
                sch1_3n_a.Text = (Fun.setValue(purchaseLabour_a.Text) + Fun.setValue(purchaseTransit_a.Text) + Fun.setValue(purchaseUS3_a.Text) + Fun.setValue(purchaseUS3_diff.Text)).ToString();
            }


            if (Nmtextbox.Name == ("sch1_3c_r") || Nmtextbox.Name == ("sch1_3d_r") || Nmtextbox.Name == ("sch1_3e_r") || Nmtextbox.Name == ("sch1_3f_r") || Nmtextbox.Name == ("sch1_3g_r") || Nmtextbox.Name == ("sch1_3h_r") || Nmtextbox.Name == ("sch1_3i_r") || Nmtextbox.Name == ("sch1_3j_r") || Nmtextbox.Name == ("sch1_3k_r") || Nmtextbox.Name == ("sch1_3l_r") || Nmtextbox.Name == ("sch1_3m_r") || Nmtextbox.Name == ("sch1_3n_r"))
            {
                // 3o = 3c minus the sum of eleven boxes, 3d through 3n. For example, 3c = 5000
                // with those eleven totalling 1200 gives 3800.
                sch1_3o_r.Text = (Fun.setValue(sch1_3c_r.Text) - (Fun.setValue(sch1_3d_r.Text) + Fun.setValue(sch1_3e_r.Text) + Fun.setValue(sch1_3f_r.Text) + Fun.setValue(sch1_3g_r.Text) + Fun.setValue(sch1_3h_r.Text) + Fun.setValue(sch1_3i_r.Text) + Fun.setValue(sch1_3j_r.Text) + Fun.setValue(sch1_3k_r.Text) + Fun.setValue(sch1_3l_r.Text) + Fun.setValue(sch1_3m_r.Text) + Fun.setValue(sch1_3n_r.Text))).ToString();
            }


            if (Nmtextbox.Name == ("sch1_3c_a") || Nmtextbox.Name == ("sch1_3d_a") || Nmtextbox.Name == ("sch1_3e_a") || Nmtextbox.Name == ("sch1_3f_a") || Nmtextbox.Name == ("sch1_3g_a") || Nmtextbox.Name == ("sch1_3h_a") || Nmtextbox.Name == ("sch1_3i_a") || Nmtextbox.Name == ("sch1_3j_a") || Nmtextbox.Name == ("sch1_3k_a") || Nmtextbox.Name == ("sch1_3l_a") || Nmtextbox.Name == ("sch1_3m_a") || Nmtextbox.Name == ("sch1_3n_a"))
            {
                // Same eleven-box deduction for the _a column.
                sch1_3o_a.Text = (Fun.setValue(sch1_3c_a.Text) - (Fun.setValue(sch1_3d_a.Text) + Fun.setValue(sch1_3e_a.Text) + Fun.setValue(sch1_3f_a.Text) + Fun.setValue(sch1_3g_a.Text) + Fun.setValue(sch1_3h_a.Text) + Fun.setValue(sch1_3i_a.Text) + Fun.setValue(sch1_3j_a.Text) + Fun.setValue(sch1_3k_a.Text) + Fun.setValue(sch1_3l_a.Text) + Fun.setValue(sch1_3m_a.Text) + Fun.setValue(sch1_3n_a.Text))).ToString();
            }


            //5PR
            if (Nmtextbox.Name == ("sch1_5a_pr") || Nmtextbox.Name == ("sch1_5b_1pr") || Nmtextbox.Name == ("sch1_5b_2pr") || Nmtextbox.Name == ("sch1_5c_pr"))
            {
                // 5e = 5a minus (5b_1 + 5b_2 + 5c) for the pr set; for example, 900 − (100 + 50 +
                // 25) = 725.
                sch1_5e_pr.Text = (Fun.setValue(sch1_5a_pr.Text) - (Fun.setValue(sch1_5b_1pr.Text) + Fun.setValue(sch1_5b_2pr.Text) + Fun.setValue(sch1_5c_pr.Text))).ToString();
            }

            //5TR
            if (Nmtextbox.Name == ("sch1_5a_tr") || Nmtextbox.Name == ("sch1_5b_1tr") || Nmtextbox.Name == ("sch1_5b_2tr") || Nmtextbox.Name == ("sch1_5c_tr"))
            {
                // The tr result is copied into sch1_6a_a_r further down, so a change in this set
                // reaches section 6a through that copy.
                sch1_5e_tr.Text = (Fun.setValue(sch1_5a_tr.Text) - (Fun.setValue(sch1_5b_1tr.Text) + Fun.setValue(sch1_5b_2tr.Text) + Fun.setValue(sch1_5c_tr.Text))).ToString();
            }

            //5PA
            if (Nmtextbox.Name == ("sch1_5a_pa") || Nmtextbox.Name == ("sch1_5b_1pa") || Nmtextbox.Name == ("sch1_5b_2pa") || Nmtextbox.Name == ("sch1_5c_pa"))
            {
                // Same formula for the pa set. No later step in this method reads sch1_5e_pa.
                sch1_5e_pa.Text = (Fun.setValue(sch1_5a_pa.Text) - (Fun.setValue(sch1_5b_1pa.Text) + Fun.setValue(sch1_5b_2pa.Text) + Fun.setValue(sch1_5c_pa.Text))).ToString();
            }

            //5TA
            if (Nmtextbox.Name == ("sch1_5a_ta") || Nmtextbox.Name == ("sch1_5b_1ta") || Nmtextbox.Name == ("sch1_5b_2ta") || Nmtextbox.Name == ("sch1_5c_ta"))
            {
                // The ta result is copied into sch1_6a_a_a further down.
                sch1_5e_ta.Text = (Fun.setValue(sch1_5a_ta.Text) - (Fun.setValue(sch1_5b_1ta.Text) + Fun.setValue(sch1_5b_2ta.Text) + Fun.setValue(sch1_5c_ta.Text))).ToString();
            }

            //Schedule 4 Table has to match with sch1_5e_tr Table--each side
            sch1_6a_a_r.Text = sch1_5e_tr.Text;
            // Both copies run on every call and come after 5e_tr and 5e_ta may have changed above.
            // This means 6a_a holds the current 5e values before the 6a totals are summed.
            sch1_6a_a_a.Text = sch1_5e_ta.Text;
            //6a
            if (Nmtextbox.Name == ("sch1_6a_a_r") || Nmtextbox.Name == ("sch1_6a_b_r") || Nmtextbox.Name == ("sch1_6a_c_r") || Nmtextbox.Name == ("sch1_6a_d_r") || Nmtextbox.Name == ("sch1_6a_e_r") || Nmtextbox.Name == ("sch1_6a_f_1_r") || Nmtextbox.Name == ("sch1_6a_f_2_r") || Nmtextbox.Name == ("sch1_6a_f_4_r"))
            {
                // The _r 6a total adds eight boxes. Although sch1_6a_a_r is in the list, the copy
                // above does not change the passed name, so this total refreshes only when the
                // caller passes one of these names.
                sch1_6a_g_r.Text = (Fun.setValue(sch1_6a_a_r.Text) + Fun.setValue(sch1_6a_b_r.Text) + Fun.setValue(sch1_6a_c_r.Text) + Fun.setValue(sch1_6a_d_r.Text) + Fun.setValue(sch1_6a_e_r.Text) + Fun.setValue(sch1_6a_f_1_r.Text) + Fun.setValue(sch1_6a_f_2_r.Text) + Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
            }

            // Unlike the _r column, the _a 6a total is recomputed on every call, whatever box was
            // passed.
            sch1_6a_g_a.Text = (Fun.setValue(sch1_6a_a_a.Text) + Fun.setValue(sch1_6a_b_a.Text) + Fun.setValue(sch1_6a_c_a.Text) + Fun.setValue(sch1_6a_d_a.Text) + Fun.setValue(sch1_6a_e_a.Text) + Fun.setValue(sch1_6a_f_1_a.Text) + Fun.setValue(sch1_6a_f_2_a.Text) + Fun.setValue(sch1_6a_f_4_a.Text)).ToString();




            //6b
            sch1_6b_a_r.Text = sch1_2Tax.Text;
            // 6b_a takes the section 2 tax boxes on every call, sch1_2Tax into the _r column and
            // sch1_2Tax1 into the _a column.
            sch1_6b_a_a.Text = sch1_2Tax1.Text;

            // 6b_f copies 2a for each column, also on every call.
            sch1_6b_f_r.Text = sch1_2a_r.Text;
            sch1_6b_f_a.Text = sch1_2a_a.Text;

            // 6b_g sums seven boxes (a to f, then h) and refreshes only when the passed name is
            // one of them. The copies just above into 6b_a and 6b_f do not by themselves satisfy
            // this check.
            if (Nmtextbox.Name == ("sch1_6b_a_r") || Nmtextbox.Name == ("sch1_6b_b_r") || Nmtextbox.Name == ("sch1_6b_c_r") || Nmtextbox.Name == ("sch1_6b_d_r") || Nmtextbox.Name == ("sch1_6b_e_r") || Nmtextbox.Name == ("sch1_6b_f_r") || Nmtextbox.Name == ("sch1_6b_h_r"))
            {
                sch1_6b_g_r.Text = (Fun.setValue(sch1_6b_a_r.Text) + Fun.setValue(sch1_6b_b_r.Text) + Fun.setValue(sch1_6b_c_r.Text) + Fun.setValue(sch1_6b_d_r.Text) + Fun.setValue(sch1_6b_e_r.Text) + Fun.setValue(sch1_6b_f_r.Text) + Fun.setValue(sch1_6b_h_r.Text)).ToString();
            }

            if (Nmtextbox.Name == ("sch1_6b_a_a") || Nmtextbox.Name == ("sch1_6b_b_a") || Nmtextbox.Name == ("sch1_6b_c_a") || Nmtextbox.Name == ("sch1_6b_d_a") || Nmtextbox.Name == ("sch1_6b_e_a") || Nmtextbox.Name == ("sch1_6b_f_a") || Nmtextbox.Name == ("sch1_6b_h_a"))
            {
                // _a column 6b total over the same seven boxes.
                sch1_6b_g_a.Text = (Fun.setValue(sch1_6b_a_a.Text) + Fun.setValue(sch1_6b_b_a.Text) + Fun.setValue(sch1_6b_c_a.Text) + Fun.setValue(sch1_6b_d_a.Text) + Fun.setValue(sch1_6b_e_a.Text) + Fun.setValue(sch1_6b_f_a.Text) + Fun.setValue(sch1_6b_h_a.Text)).ToString();
            }
            //6c
            sch1_6c_a_r.Text = sch1_6b_g_r.Text;
            // 6c_a takes the 6b totals and 6c_b takes the 6a totals. These copies must follow the
            // 6a and 6b sums above so they carry this call's results.
            sch1_6c_a_a.Text = sch1_6b_g_a.Text;
            sch1_6c_b_r.Text = sch1_6a_g_r.Text;
            sch1_6c_b_a.Text = sch1_6a_g_a.Text;

            // The check uses the passed name, so the c/d split is refreshed here only when the
            // caller passes sch1_6c_a_r or sch1_6c_b_r.
            if (Nmtextbox.Name == ("sch1_6c_a_r") || Nmtextbox.Name == ("sch1_6c_b_r"))
            {

                // Puts the gap into one side only: c gets a − b when a is larger, and d gets b − a
                // otherwise. For example, a = 500 and b = 300 give c = 200 and d = 0; a = 300 and
                // b = 500 give c = 0 and d = 200.
                if (Fun.setValue(sch1_6c_a_r.Text) > Fun.setValue(sch1_6c_b_r.Text))
                {
                    sch1_6c_c_r.Text = (Fun.setValue(sch1_6c_a_r.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
                    sch1_6c_d_r.Text = "0";
                }
                else
                {
                    sch1_6c_d_r.Text = (Fun.setValue(sch1_6c_b_r.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
                    // With equal values the else branch runs, d gets b − a, which is zero, and c
                    // is set to "0".
                    sch1_6c_c_r.Text = "0";
                }
            }

            if (Nmtextbox.Name == ("sch1_6c_a_a") || Nmtextbox.Name == ("sch1_6c_b_a"))
            {

                // _a column split by the same rule, triggered by sch1_6c_a_a or sch1_6c_b_a.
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

        /// <summary>
        /// Recomputes every derived box without checking which box changed, so one call brings all
        /// totals in line with the current inputs. The order is what makes this work: 1c and the
        /// _dbtxt sums come before 1l, 3c and 3n before 3o, 5e before the 6a copy, and the 6a and
        /// 6b totals before 6c.
        /// </summary>
        private void settextboxvalue()
        {
            // 1c is written first because 1l below reads it.
            this.sch1_1c_r.Text = (Fun.setValue(GTOBooks_1a_r.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
            sch1_1c_a.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(sch1_1b_a.Text)).ToString();

            // Both _dbtxt sums must exist before the 1l lines, which subtract them.
            _dbtxt_46.Text = (Fun.setValue(purchaseEC_r.Text) + Fun.setValue(salesTransit_r.Text) + Fun.setValue(salesUS3_r.Text) + Fun.setValue(medicineSale_r.Text)).ToString();
            _dbtxt_47.Text = (Fun.setValue(purchaseEC_a.Text) + Fun.setValue(salesTransit_a.Text) + Fun.setValue(salesUS3_a.Text) + Fun.setValue(medicineSale_a.Text)).ToString();

            this.sch1_1l_r.Text = (Fun.setValue(sch1_1c_r.Text) - (Fun.setValue(VATGR_1d_r.Text) + Fun.setValue(sch1_1e_r.Text) + Fun.setValue(salesBT_1f_r.Text) + Fun.setValue(salesus81_1g_r.Text) + Fun.setValue(salesus5_1h_r.Text) + Fun.setValue(sch1_1i_r.Text) + Fun.setValue(labourchargesplusnotliable_1j_r.Text) + Fun.setValue(_dbtxt_46.Text))).ToString();
            this.sch1_1l_a.Text = (Fun.setValue(sch1_1c_a.Text) - (Fun.setValue(VATGR_1d_a.Text) + Fun.setValue(sch1_1e_a.Text) + Fun.setValue(salesBT_1f_a.Text) + Fun.setValue(salesus81_1g_a.Text) + Fun.setValue(salesus5_1h_a.Text) + Fun.setValue(sch1_1i_a.Text) + Fun.setValue(labourchargesplusnotliable_1j_a.Text) + Fun.setValue(_dbtxt_47.Text))).ToString();

            //3a
            this.sch1_3c_r.Text = (Fun.setValue(sch1_3a_r.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();

            this.sch1_3c_a.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3b_a.Text)).ToString();

            //3n Labour r,a
            this.sch1_3n_r.Text = (Fun.setValue(purchaseLabour_r.Text) + Fun.setValue(purchaseTransit_r.Text) + Fun.setValue(purchaseUS3_r.Text) + Fun.setValue(otherDeduction_r.Text)).ToString();

            // 3n for both columns is set before 3o, which includes it among its deductions.
            this.sch1_3n_a.Text = (Fun.setValue(purchaseLabour_a.Text) + Fun.setValue(purchaseTransit_a.Text) + Fun.setValue(purchaseUS3_a.Text) + Fun.setValue(purchaseUS3_diff.Text)).ToString();




            // 3o now reads the 3c and 3n values written just above.
            this.sch1_3o_r.Text = (Fun.setValue(sch1_3c_r.Text) - (Fun.setValue(sch1_3d_r.Text) + Fun.setValue(sch1_3e_r.Text) + Fun.setValue(sch1_3f_r.Text) + Fun.setValue(sch1_3g_r.Text) + Fun.setValue(sch1_3h_r.Text) + Fun.setValue(sch1_3i_r.Text) + Fun.setValue(sch1_3j_r.Text) + Fun.setValue(sch1_3k_r.Text) + Fun.setValue(sch1_3l_r.Text) + Fun.setValue(sch1_3m_r.Text) + Fun.setValue(sch1_3n_r.Text))).ToString();


            this.sch1_3o_a.Text = (Fun.setValue(sch1_3c_a.Text) - (Fun.setValue(sch1_3d_a.Text) + Fun.setValue(sch1_3e_a.Text) + Fun.setValue(sch1_3f_a.Text) + Fun.setValue(sch1_3g_a.Text) + Fun.setValue(sch1_3h_a.Text) + Fun.setValue(sch1_3i_a.Text) + Fun.setValue(sch1_3j_a.Text) + Fun.setValue(sch1_3k_a.Text) + Fun.setValue(sch1_3l_a.Text) + Fun.setValue(sch1_3m_a.Text) + Fun.setValue(sch1_3n_a.Text))).ToString();

            //5PR
            this.sch1_5e_pr.Text = (Fun.setValue(sch1_5a_pr.Text) - (Fun.setValue(sch1_5b_1pr.Text) + Fun.setValue(sch1_5b_2pr.Text) + Fun.setValue(sch1_5c_pr.Text))).ToString();

            //5TR
            this.sch1_5e_tr.Text = (Fun.setValue(sch1_5a_tr.Text) - (Fun.setValue(sch1_5b_1tr.Text) + Fun.setValue(sch1_5b_2tr.Text) + Fun.setValue(sch1_5c_tr.Text))).ToString();

            //5PA
            this.sch1_5e_pa.Text = (Fun.setValue(sch1_5a_pa.Text) - (Fun.setValue(sch1_5b_1pa.Text) + Fun.setValue(sch1_5b_2pa.Text) + Fun.setValue(sch1_5c_pa.Text))).ToString();

            //5TA
            this.sch1_5e_ta.Text = (Fun.setValue(sch1_5a_ta.Text) - (Fun.setValue(sch1_5b_1ta.Text) + Fun.setValue(sch1_5b_2ta.Text) + Fun.setValue(sch1_5c_ta.Text))).ToString();

            //Schedule 4 Table has to match with sch1_5e_tr Table--each side
            sch1_6a_a_r.Text = sch1_5e_tr.Text;
            // These copies follow the 5e lines, so the 6a sums below see this call's 5e_tr and
            // 5e_ta.
            sch1_6a_a_a.Text = sch1_5e_ta.Text;

            //6a
            this.sch1_6a_g_r.Text = (Fun.setValue(sch1_6a_a_r.Text) + Fun.setValue(sch1_6a_b_r.Text) + Fun.setValue(sch1_6a_c_r.Text) + Fun.setValue(sch1_6a_d_r.Text) + Fun.setValue(sch1_6a_e_r.Text) + Fun.setValue(sch1_6a_f_1_r.Text) + Fun.setValue(sch1_6a_f_2_r.Text) + Fun.setValue(sch1_6a_f_4_r.Text)).ToString();

            this.sch1_6a_g_a.Text = (Fun.setValue(sch1_6a_a_a.Text) + Fun.setValue(sch1_6a_b_a.Text) + Fun.setValue(sch1_6a_c_a.Text) + Fun.setValue(sch1_6a_d_a.Text) + Fun.setValue(sch1_6a_e_a.Text) + Fun.setValue(sch1_6a_f_1_a.Text) + Fun.setValue(sch1_6a_f_2_a.Text) + Fun.setValue(sch1_6a_f_4_a.Text)).ToString();

            //6b
            sch1_6b_a_r.Text = sch1_2Tax.Text;
            // The 6b feeder copies are done before the 6b totals that add them.
            sch1_6b_a_a.Text = sch1_2Tax1.Text;

            sch1_6b_f_r.Text = sch1_2a_r.Text;
            sch1_6b_f_a.Text = sch1_2a_a.Text;

            // Unlike in dbtxt_Change, the 6b totals here are recomputed for both columns with no
            // name check.
            this.sch1_6b_g_r.Text = (Fun.setValue(sch1_6b_a_r.Text) + Fun.setValue(sch1_6b_b_r.Text) + Fun.setValue(sch1_6b_c_r.Text) + Fun.setValue(sch1_6b_d_r.Text) + Fun.setValue(sch1_6b_e_r.Text) + Fun.setValue(sch1_6b_f_r.Text) + Fun.setValue(sch1_6b_h_r.Text)).ToString();

            this.sch1_6b_g_a.Text = (Fun.setValue(sch1_6b_a_a.Text) + Fun.setValue(sch1_6b_b_a.Text) + Fun.setValue(sch1_6b_c_a.Text) + Fun.setValue(sch1_6b_d_a.Text) + Fun.setValue(sch1_6b_e_a.Text) + Fun.setValue(sch1_6b_f_a.Text) + Fun.setValue(sch1_6b_h_a.Text)).ToString();

            //6c
            sch1_6c_a_r.Text = sch1_6b_g_r.Text;
            // The 6c copies come after both the 6a and 6b totals have been refreshed.
            sch1_6c_a_a.Text = sch1_6b_g_a.Text;
            sch1_6c_b_r.Text = sch1_6a_g_r.Text;
            sch1_6c_b_a.Text = sch1_6a_g_a.Text;

            // Same one-sided split as in dbtxt_Change, applied without a trigger check; equal
            // values leave both c and d at zero.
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


            // _a column split by the same rule.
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

        #region Event Routines
        #region Textbox Events

        /// <summary>
        /// Handlers follow three steps: validate the edited box, let dbtxt_Change refresh totals
        /// that list it, then set the row's diff. For example, _a = 1200 and _r = 1000 give a diff
        /// of 200.
        /// </summary>
        private void GTOBooks_1a_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(GTOBooks_1a_r);
            dbtxt_Change(GTOBooks_1a_r);
            // The diff is always _a minus _r, whichever side was edited, so both handlers of a row
            // write the same value.
            this.GTOBooks_1a_diff.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(GTOBooks_1a_r.Text)).ToString();
        }

        /// <summary>
        /// _a side of row 1a; it refreshes 1c_a through dbtxt_Change and writes the same diff as
        /// the _r handler.
        /// </summary>
        private void GTOBooks_1a_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(GTOBooks_1a_a);
            dbtxt_Change(GTOBooks_1a_a);
            this.GTOBooks_1a_diff.Text = (Fun.setValue(GTOBooks_1a_a.Text) - Fun.setValue(GTOBooks_1a_r.Text)).ToString();
        }

        /// <summary>
        /// 1b feeds 1c, so an edit here changes sch1_1c_r through dbtxt_Change; it does not refresh
        /// 1l in the same call.
        /// </summary>
        private void sch1_1b_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1b_r);
            dbtxt_Change(sch1_1b_r);
            this.sch1_1b_diff.Text = (Fun.setValue(sch1_1b_a.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
        }

        /// <summary>
        /// _a side of 1b; it feeds sch1_1c_a.
        /// </summary>
        private void sch1_1b_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1b_a);
            dbtxt_Change(sch1_1b_a);
            this.sch1_1b_diff.Text = (Fun.setValue(sch1_1b_a.Text) - Fun.setValue(sch1_1b_r.Text)).ToString();
        }

        /// <summary>
        /// 1d is in the 1l trigger list, so editing it refreshes sch1_1l_r directly in this call.
        /// </summary>
        private void VATGR_1d_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(VATGR_1d_r);
            dbtxt_Change(VATGR_1d_r);
            this.VATGR_1d_diff.Text = (Fun.setValue(VATGR_1d_a.Text) - Fun.setValue(VATGR_1d_r.Text)).ToString();
        }

        private void VATGR_1d_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(VATGR_1d_a);
            dbtxt_Change(VATGR_1d_a);
            this.VATGR_1d_diff.Text = (Fun.setValue(VATGR_1d_a.Text) - Fun.setValue(VATGR_1d_r.Text)).ToString();
        }

        /// <summary>
        /// 1e is also a listed 1l deduction, so 1l_r refreshes right away.
        /// </summary>
        private void sch1_1e_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1e_r);
            dbtxt_Change(sch1_1e_r);
            this.sch1_1e_diff.Text = (Fun.setValue(sch1_1e_a.Text) - Fun.setValue(sch1_1e_r.Text)).ToString();
        }

        private void sch1_1e_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1e_a);
            dbtxt_Change(sch1_1e_a);
            this.sch1_1e_diff.Text = (Fun.setValue(sch1_1e_a.Text) - Fun.setValue(sch1_1e_r.Text)).ToString();
        }

        private void salesBT_1f_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesBT_1f_r);
            dbtxt_Change(salesBT_1f_r);
            this.salesBT_1f_diff.Text = (Fun.setValue(salesBT_1f_a.Text) - Fun.setValue(salesBT_1f_r.Text)).ToString();
        }

        private void salesBT_1f_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesBT_1f_a);
            dbtxt_Change(salesBT_1f_a);
            this.salesBT_1f_diff.Text = (Fun.setValue(salesBT_1f_a.Text) - Fun.setValue(salesBT_1f_r.Text)).ToString();
        }

        /// <summary>
        /// 1g is one of the eight 1l deductions and is named in the _r trigger list.
        /// </summary>
        private void salesus81_1g_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesus81_1g_r);
            dbtxt_Change(salesus81_1g_r);
            this.salesus81_1g_diff.Text = (Fun.setValue(salesus81_1g_a.Text) - Fun.setValue(salesus81_1g_r.Text)).ToString();
        }

        private void salesus81_1g_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesus81_1g_a);
            dbtxt_Change(salesus81_1g_a);
            this.salesus81_1g_diff.Text = (Fun.setValue(salesus81_1g_a.Text) - Fun.setValue(salesus81_1g_r.Text)).ToString();
        }

        private void salesus5_1h_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesus5_1h_r);
            dbtxt_Change(salesus5_1h_r);
            this.salesus5_1h_diff.Text = (Fun.setValue(salesus5_1h_a.Text) - Fun.setValue(salesus5_1h_r.Text)).ToString();
        }

        private void salesus5_1h_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesus5_1h_a);
            dbtxt_Change(salesus5_1h_a);
            this.salesus5_1h_diff.Text = (Fun.setValue(salesus5_1h_a.Text) - Fun.setValue(salesus5_1h_r.Text)).ToString();
        }

        private void sch1_1i_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1i_r);
            dbtxt_Change(sch1_1i_r);
            this.sch1_1i_diff.Text = (Fun.setValue(sch1_1i_a.Text) - Fun.setValue(sch1_1i_r.Text)).ToString();
        }

        private void sch1_1i_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(sch1_1i_a);
            dbtxt_Change(sch1_1i_a);
            this.sch1_1i_diff.Text = (Fun.setValue(sch1_1i_a.Text) - Fun.setValue(sch1_1i_r.Text)).ToString();
        }

        /// <summary>
        /// 1j is the last named deduction before _dbtxt_46 in the 1l list, so this edit also
        /// refreshes sch1_1l_r.
        /// </summary>
        private void labourchargesplusnotliable_1j_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(labourchargesplusnotliable_1j_r);
            dbtxt_Change(labourchargesplusnotliable_1j_r);
            this.labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
        }

        private void labourchargesplusnotliable_1j_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(labourchargesplusnotliable_1j_a);
            dbtxt_Change(labourchargesplusnotliable_1j_a);
            this.labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
        }

        /// <summary>
        /// salesTransit_r is one of the four boxes summed into _dbtxt_46, so that sum refreshes.
        /// The 1l_r trigger list names _dbtxt_46 and not salesTransit_r, so 1l_r is not refreshed
        /// in this call.
        /// </summary>
        private void salesTransit_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesTransit_r);
            dbtxt_Change(salesTransit_r);
            this.salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
        }

        /// <summary>
        /// The _a side updates _dbtxt_47 the same way, with the same limit on refreshing 1l_a.
        /// </summary>
        private void salesTransit_a_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesTransit_a);
            dbtxt_Change(salesTransit_a);
            this.salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
        }

        /// <summary>
        /// salesUS3_r likewise feeds _dbtxt_46. Its diff compares it with salesUS3_a and is written
        /// to salesUS3_diff.
        /// </summary>
        private void salesUS3_r_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(salesUS3_r);
            dbtxt_Change(salesUS3_r);
            this.salesUS3_diff.Text = (Fun.setValue(salesUS3_a.Text) - Fun.setValue(salesUS3_r.Text)).ToString();
        }
        #endregion Textbox Events

        #endregion Event Routines
    }
}
