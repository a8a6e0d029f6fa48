/*
 * Builds or refreshes the Schedule IV record of the current audit in the scheduleIVnew table.
 * commonScheduleIV either loads existing rows with a caller-supplied criteria clause or, when none
 * is given, starts a new row stamped with LoadAuditDetail.iAuditId. For challan types 234 and 224
 * it copies figures into paired columns of that row: most _r, pr and tr columns take values from
 * Dt_rsCustomerReturn or fields ending in Return, and the matching _a, pa and ta columns take
 * values from Dt_rsCustomer or the fields without that suffix. The row is then written back
 * through an adapter whose commands a SqlCommandBuilder derives from the same select. The shared
 * fields str, Ds, Da and iBuilder are overwritten on every call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// strCriteria is appended straight after the table name, so a non-empty value must be a
        /// complete clause such as a where condition, and an empty string means no record exists
        /// yet. Only Rows[0] is ever read or written. If the criteria match no row while the
        /// challan branch runs, Rows[0] throws and the catch reports it, with nothing saved.
        /// </summary>
        public void commonScheduleIV(string strCriteria)
        {
            try
            {
                // This placeholder is replaced by the filled table in both branches before it is
                // used.
                DataTable dtRec = new DataTable();
                if (strCriteria == "")
                {
                    // The always-false 1=2 condition returns no rows but still gives the adapter
                    // the column schema of scheduleIVnew, so a correctly shaped row can be added.
                    str = "select * from scheduleIVnew where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIV");
                    dtRec = Ds.Tables["rsScheduleIV"];
                    // The added row has RowState Added, which makes the later Update issue an
                    // INSERT. Columns that neither this line nor the challan branch sets stay
                    // DBNull.
                    dtRec.Rows.Add();
                    dtRec.Rows[0]["auditid"] = LoadAuditDetail.iAuditId;
                }
                else
                {
                    // Loaded rows start unchanged, and the edits below mark Rows[0] as Modified so
                    // that Update issues an UPDATE for it.
                    str = "select * from scheduleIVnew " + strCriteria;
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIV");
                    dtRec = Ds.Tables["rsScheduleIV"];
                }
                // Only these two challan types get the schedule figures. For any other type, an
                // existing row is saved back unchanged and a new row is inserted carrying just
                // auditid.
                if (Audit13new.AuditChallantype == "234" || Audit13new.AuditChallantype == "224")
                {
                    // Both certificate numbers are read only from Dt_rsCustomer, so the record has
                    // no return-side copy of them.
                    dtRec.Rows[0]["sch4_ECNO"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"];
                    dtRec.Rows[0]["sch4_COENO"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ECNo"];
                    // EODType is compared exactly, case included. Any other value, including
                    // DBNull (which Convert.ToString turns into an empty string), takes the
                    // exemption branch.
                    if (Convert.ToString(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"]) == "Defferal")
                    {
                        // The two flags form an exclusive pair: deferment 1 and exemption 0 here,
                        // and the reverse in the other branch.
                        dtRec.Rows[0]["sch4_deferment"] = 1;
                        dtRec.Rows[0]["sch4_exemption"] = 0;
                        // Three sales figures are summed, so SalesUs82 = 500, SalesUs83 = 300 and
                        // SalesUs414 = 200 give 1000. Convert.ToInt64 throws on DBNull, so one
                        // null column here sends the whole method to the catch. A fractional
                        // numeric value is rounded to the nearest integer, with halves going to
                        // the even one, so 2.5 becomes 2.
                        dtRec.Rows[0]["sch4_4_i_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]);
                        dtRec.Rows[0]["sch4_4_i_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs414"]);
                        // The 10d ceiling columns are filled only in the deferral branch. The
                        // fields named CST go to the b group and those named BST to the a group.
                        // The exemption branch never touches them, so a new row keeps DBNull there
                        // and an existing row keeps its stored values.
                        dtRec.Rows[0]["sch4_10d_b_pr"] = Convert.ToInt64(TotalCeilingCSTDeffReturn);
                        dtRec.Rows[0]["sch4_10d_b_pa"] = Convert.ToInt64(TotalCeilingCSTDeff);
                        dtRec.Rows[0]["sch4_10d_b_tr"] = Convert.ToInt64(TotalCeilingCSTExemReturn);
                        dtRec.Rows[0]["sch4_10d_b_ta"] = Convert.ToInt64(TotalCeilingCSTExem);
                        dtRec.Rows[0]["sch4_10d_a_pr"] = Convert.ToInt64(TotalCeilingBSTDeffReturn);
                        dtRec.Rows[0]["sch4_10d_a_pa"] = Convert.ToInt64(TotalCeilingBSTDeff);
                        dtRec.Rows[0]["sch4_10d_a_tr"] = Convert.ToInt64(TotalCeilingBSTExemReturn);
                        dtRec.Rows[0]["sch4_10d_a_ta"] = Convert.ToInt64(TotalCeilingBSTExem);

                    }
                    else
                    {
                        dtRec.Rows[0]["sch4_deferment"] = 0;
                        dtRec.Rows[0]["sch4_exemption"] = 1;
                        dtRec.Rows[0]["sch4_4_i_r"] = Convert.ToInt64(txtsch4_4iReturn);
                        dtRec.Rows[0]["sch4_4_i_a"] = Convert.ToInt64(txtsch4_4i);
                    }
                    // UnitType is matched exactly against New and Expansion. Any other value
                    // leaves both unit columns as they were.
                    if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "New")
                    {
                        dtRec.Rows[0]["sch4_newunit"] = 1;
                        dtRec.Rows[0]["sch4_expansionunit"] = 0;
                    }
                    else if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "Expansion")
                    {
                        dtRec.Rows[0]["sch4_newunit"] = 0;
                        dtRec.Rows[0]["sch4_expansionunit"] = 1;
                    }

                    // Gross turnover and medicine margin are added after Fun.setValue converts
                    // each column's text, so these two columns do not go through Convert.ToInt64.
                    dtRec.Rows[0]["sch4_4_a_r"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["medicinemargin"].ToString());
                    dtRec.Rows[0]["sch4_4_a_a"] = Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["medicinemargin"].ToString());
                    // Plain column-to-column copies like this one pass the raw value without
                    // conversion, so a null source just stores null instead of failing.
                    dtRec.Rows[0]["sch4_4_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATGR"];
                    dtRec.Rows[0]["sch4_4_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATGR"];
                    dtRec.Rows[0]["sch4_4_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TaxCollected"];
                    dtRec.Rows[0]["sch4_4_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TaxCollected"];
                    dtRec.Rows[0]["sch4_4_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesBT"];
                    dtRec.Rows[0]["sch4_4_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesBT"];
                    // With SalesUs81 = 1000, SalesOMSBranch = 200 and CSTGR = 50, sch4_4_g_r
                    // becomes 1250. The _a line repeats the same sum over Dt_rsCustomer.
                    dtRec.Rows[0]["sch4_4_g_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"]);
                    dtRec.Rows[0]["sch4_4_g_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"]);
                    dtRec.Rows[0]["sch4_4_h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesUS5"];
                    dtRec.Rows[0]["sch4_4_h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesUS5"];
                    dtRec.Rows[0]["sch4_4_k_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]);
                    dtRec.Rows[0]["sch4_4_k_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                    // Each OtherDeductions call is made with one source table right before the
                    // line that adds DeductAmount for that same table: the return side first, then
                    // Dt_rsCustomer. DeductAmount is a shared field read between the calls, so
                    // separating a call from its line would mix the two sides.
                    OtherDeductions(frmSelectAudit13new10.Dt_rsCustomerReturn);
                    dtRec.Rows[0]["sch4_4_l_r"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseECForsch1Return) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1Return) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesTransit"]) + Convert.ToInt64(DeductAmount);
                    OtherDeductions(frmSelectAudit13new10.Dt_rsCustomer);
                    dtRec.Rows[0]["sch4_4_l_a"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesTransit"]) + Convert.ToInt64(DeductAmount);
                    dtRec.Rows[0]["sch4_5a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxcollected"];
                    dtRec.Rows[0]["sch4_5a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxcollected"];
                    dtRec.Rows[0]["sch4_6_a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
                    dtRec.Rows[0]["sch4_6_a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GrossPurchase"];
                    dtRec.Rows[0]["sch4_6_d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]);
                    dtRec.Rows[0]["sch4_6_d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                    dtRec.Rows[0]["sch4_6_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
                    dtRec.Rows[0]["sch4_6_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseImports"];
                    dtRec.Rows[0]["sch4_6_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
                    dtRec.Rows[0]["sch4_6_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
                    dtRec.Rows[0]["sch4_6_g_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
                    dtRec.Rows[0]["sch4_6_g_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
                    dtRec.Rows[0]["sch4_6_h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
                    dtRec.Rows[0]["sch4_6_h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
                    dtRec.Rows[0]["sch4_6_i_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
                    dtRec.Rows[0]["sch4_6_i_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseBT"];
                    // From here on, many values come from fields on frmSelectAudit13new10 rather
                    // than table columns. This method does not compute them, so they must already
                    // hold the current audit's totals when it runs.
                    dtRec.Rows[0]["sch4_6_j_r"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseURDCGNCG_IVReturn);
                    dtRec.Rows[0]["sch4_6_j_a"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseURDCGNCG_IV);
                    dtRec.Rows[0]["sch4_6_k_r"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseNotLiableforSetoffDim_IVReturn);
                    dtRec.Rows[0]["sch4_6_k_a"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseNotLiableforSetoffDim_IV);
                    // Each side adds its own PurchaseUS8 column to the exempted purchase field of
                    // that side.
                    dtRec.Rows[0]["sch4_6_l_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13new10.ExemptedPPEC_IVReturn);
                    dtRec.Rows[0]["sch4_6_l_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13new10.EXemptedPPEC_IV);
                    dtRec.Rows[0]["sch4_6_m_r"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseRDURDTFDimReturn);
                    dtRec.Rows[0]["sch4_6_m_a"] = Convert.ToInt64(frmSelectAudit13new10.PurchaseRDURDTFDim);
                    dtRec.Rows[0]["sch4_6n_1_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]);
                    dtRec.Rows[0]["sch4_6n_1_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                    dtRec.Rows[0]["sch4_6n_2_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]);
                    dtRec.Rows[0]["sch4_6n_2_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                    dtRec.Rows[0]["sch4_6n_3_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
                    dtRec.Rows[0]["sch4_6n_3_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                    // The 8a totals are fields of this class that this method only reads, so they
                    // must be set before it is called.
                    dtRec.Rows[0]["sch4_8a_pr"] = Convert.ToInt64(PNTOTotal7_IVReturn);
                    dtRec.Rows[0]["sch4_8a_pa"] = Convert.ToInt64(PNTOTotal7_IV);
                    dtRec.Rows[0]["sch4_8a_tr"] = Convert.ToInt64(PTaxTotal7_IvReturn);
                    dtRec.Rows[0]["sch4_8a_ta"] = Convert.ToInt64(PTaxTotal7_Iv);
                    dtRec.Rows[0]["sch4_8b_1_pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531Return);
                    dtRec.Rows[0]["sch4_8b_1_pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531);
                    dtRec.Rows[0]["sch4_8b_1_tr"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531Return);
                    dtRec.Rows[0]["sch4_8a_1_ta"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531);
                    dtRec.Rows[0]["sch4_8b_2_pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532Return);
                    dtRec.Rows[0]["sch4_8b_2_pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532);
                    dtRec.Rows[0]["sch4_8b_2_tr"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532Return);
                    dtRec.Rows[0]["sch4_8b_2_ta"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532);
                    // The purchase value for other restrictions adds the restriction field to
                    // three net value columns, so 100 + 40 + 30 + 10 gives 180. The tax side below
                    // adds only SetoffRestriction535 to its field.
                    dtRec.Rows[0]["sch4_8c_pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]);
                    dtRec.Rows[0]["sch4_8c_pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536B"]);
                    dtRec.Rows[0]["sch4_8c_tr"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]);
                    dtRec.Rows[0]["sch4_8c_ta"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                    dtRec.Rows[0]["sch4_8e_tr"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["RMsetOff"];
                    dtRec.Rows[0]["sch4_8e_ta"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RMsetOff"];
                    // VAT and interest paid earlier are combined into one figure per side, so 700
                    // + 50 gives 750.
                    dtRec.Rows[0]["sch4_9a_b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlier"]);
                    dtRec.Rows[0]["sch4_9a_b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["InterestPaidEarlier"]);
                    dtRec.Rows[0]["sch4_9a_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOFFETPaid"];
                    dtRec.Rows[0]["sch4_9a_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOFFETPaid"];
                    dtRec.Rows[0]["sch4_9a_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
                    dtRec.Rows[0]["sch4_9a_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAO"];
                    dtRec.Rows[0]["sch4_9b_a_r"] = Convert.ToInt64(txtsch4_9b_r);
                    dtRec.Rows[0]["sch4_9b_a_a"] = Convert.ToInt64(txtsch4_9b_a);
                    dtRec.Rows[0]["sch4_9b_c_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["setOFFCFcst"];
                    dtRec.Rows[0]["sch4_9b_c_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["setOFFCFcst"];
                    dtRec.Rows[0]["sch4_9b_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["setoffETpayable"];
                    dtRec.Rows[0]["sch4_9b_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["setoffETpayable"];
                    // DataRow finds a column name that differs only in case, so this reads the
                    // same NetExcessTaxcollected source as sch4_5a above, and both columns get the
                    // same value.
                    dtRec.Rows[0]["sch4_9b_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
                    dtRec.Rows[0]["sch4_9b_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
                    dtRec.Rows[0]["sch4_9b_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
                    dtRec.Rows[0]["sch4_9b_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
                    // The original and opening ceiling columns are converted to Int64. The amount,
                    // reductions and closing columns below are copied raw.
                    dtRec.Rows[0]["sch4_10e_a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingOrg"]);
                    dtRec.Rows[0]["sch4_10e_a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingOrg"]);
                    dtRec.Rows[0]["sch4_10e_b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["totalopeningCeiling"]);
                    dtRec.Rows[0]["sch4_10e_b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["totalopeningCeiling"]);
                    dtRec.Rows[0]["sch4_10e_c_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["totalCeilingAmount"];
                    dtRec.Rows[0]["sch4_10e_c_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["totalCeilingAmount"];
                    dtRec.Rows[0]["sch4_10e_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["totalreductions"];
                    dtRec.Rows[0]["sch4_10e_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["totalreductions"];
                    dtRec.Rows[0]["sch4_10e_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["totalclosingceiling"];
                    dtRec.Rows[0]["sch4_10e_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["totalclosingceiling"];
                    // Each line in this block sets a separate column, so their order among
                    // themselves does not change the result. The one exception is the DeductAmount
                    // pairing above.
                    dtRec.Rows[0]["sch4_9b_h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
                    dtRec.Rows[0]["sch4_9b_h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF"];
                }
                // A new adapter over the same select in str is needed because SqlCommandBuilder
                // derives its INSERT, UPDATE and DELETE commands from the adapter's select
                // command. The builder can only build the UPDATE if that select returns a primary
                // key or unique column.
                Da = new SqlDataAdapter(str, Con);
                // The builder attaches itself to Da, so Update uses the generated commands without
                // them being assigned to the adapter.
                iBuilder = new SqlCommandBuilder(Da);
                // Update sends only changed rows: the added row as an INSERT, the edited Rows[0]
                // as an UPDATE, or nothing if no column was set.
                Da.Update(dtRec);
            }
            catch (Exception ex)
            {
                // Every failure ends here, from a missing row or a null numeric column to a
                // database error. The exception is passed to Fun.RaiseError with the method and
                // file names, and the method then returns normally without saving.
                Fun.RaiseError(ex, "commonScheduleIV", "LoadAuditDetail.cs");
            }
        }
    }
}
