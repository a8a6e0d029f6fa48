/*
 * Creates or reloads the scheduleIV record for the current audit and writes it back through a
 * SqlDataAdapter. commonScheduleIVOld either adds one blank row stamped with iAuditId or loads the
 * rows picked by a caller-supplied clause. Then, for challan types "234" and "224" only, it copies
 * into the first row figures from frmSelectAudit13new1.Dt_rsCustomer, properties of that form and
 * totals held on this class. Most figures go into a column pair ending in _r/_a or pr/pa, tr/ta,
 * and both columns get the same value. The shared fields str, Ds, Da and iBuilder are replaced on
 * each call, and str must still hold the loading query when Update runs.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        #region ------------------- common Schedule IV ( Register View )--------------------
        /// <summary>
        /// strCriteria is appended unchanged after "select * from scheduleIV ", so a non-empty
        /// value must begin with its own WHERE or other clause. Only an empty string takes the
        /// new-record path. A null value fails the == "" test and concatenates as nothing, which
        /// selects the whole table.
        /// </summary>
        public void commonScheduleIVOld(String strCriteria)
        {            
            // Either branch leaves TempTable as the "rsScheduleIV" table of a fresh DataSet, and
            // every later write and the final Update go through it.
            DataTable TempTable;
            if (strCriteria == "")
            {
                // 1=2 is never true, so the fill brings back the table's columns with no rows,
                // giving a schema to which a new record can be added.
                str = "select * from scheduleIV where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsScheduleIV");
                TempTable = Ds.Tables["rsScheduleIV"];

                // Rows.Add with no values appends one row holding column defaults in the Added
                // state, so the closing Update inserts it. It becomes Rows[0], the row filled
                // below.
                TempTable.Rows.Add();
                TempTable.Rows[0]["auditid"] = iAuditId;
            }
            else
            {
                // Example: a criteria of "where auditid = 5" gives "select * from scheduleIV where
                // auditid = 5". If the clause matches no rows and the challan type is 234 or 224,
                // the Rows[0] writes below throw IndexOutOfRangeException. When several rows
                // match, only the first is filled.
                str = "select * from scheduleIV " + strCriteria;
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsScheduleIV");
                TempTable = Ds.Tables["rsScheduleIV"];
            }


            // For any other challan type no column is touched. Update then only inserts the blank
            // row stamped with the audit id, or sends nothing for loaded rows, which stay
            // Unchanged after Fill. Dt_rsCustomer must have at least one row for this branch.
            if (Audit13new.AuditChallantype == "234" || Audit13new.AuditChallantype == "224")
            {
                TempTable.Rows[0]["sch4_ECNO"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"];
                TempTable.Rows[0]["sch4_COENO"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ECNo"];
                // Only the exact text "Defferal" selects deferment. Any other EODType, including
                // an empty or DBNull value whose ToString is empty, falls to the exemption branch.
                if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Defferal")
                {
                    TempTable.Rows[0]["sch4_deferment"] = 1;
                    TempTable.Rows[0]["sch4_exemption"] = 0;
                    // Example: SalesUs82 100 + SalesUs83 200 + SalesUs414 50 gives 350 for both
                    // columns. Convert.ToInt64 throws InvalidCastException on DBNull, so each
                    // summed customer column must hold a value.
                    TempTable.Rows[0]["sch4_4_i_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs414"]);
                    TempTable.Rows[0]["sch4_4_i_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs414"]);
                    // The four ceiling totals are fields of this class, read as they stand. The
                    // exemption branch never sets these sch4_10d columns, so they stay null on a
                    // new row or keep their stored values on a loaded one.
                    TempTable.Rows[0]["sch4_10d_b_pr"] = Convert.ToInt64(TotalCeilingCSTDeff);
                    TempTable.Rows[0]["sch4_10d_b_pa"] = Convert.ToInt64(TotalCeilingCSTDeff);
                    TempTable.Rows[0]["sch4_10d_b_tr"] = Convert.ToInt64(TotalCeilingCSTExem);
                    TempTable.Rows[0]["sch4_10d_b_ta"] = Convert.ToInt64(TotalCeilingCSTExem);
                    TempTable.Rows[0]["sch4_10d_a_pr"] = Convert.ToInt64(TotalCeilingBSTDeff);
                    TempTable.Rows[0]["sch4_10d_a_pa"] = Convert.ToInt64(TotalCeilingBSTDeff);
                    TempTable.Rows[0]["sch4_10d_a_tr"] = Convert.ToInt64(TotalCeilingBSTExem);
                    TempTable.Rows[0]["sch4_10d_a_ta"] = Convert.ToInt64(TotalCeilingBSTExem);
                }
                else
                {
                    TempTable.Rows[0]["sch4_deferment"] = 0;
                    TempTable.Rows[0]["sch4_exemption"] = 1;
                    // On the exemption path item 4(i) comes from the member txtsch4_4i and not
                    // from the sales columns summed in the deferral branch.
                    TempTable.Rows[0]["sch4_4_i_r"] = Convert.ToInt64(txtsch4_4i);
                    TempTable.Rows[0]["sch4_4_i_a"] = Convert.ToInt64(txtsch4_4i);
                }

                // A UnitType other than "New" or "Expansion" sets neither flag, so both keep their
                // stored value, or null on a new row.
                if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "New")
                {
                    TempTable.Rows[0]["sch4_newunit"] = 1;
                    TempTable.Rows[0]["sch4_expansionunit"] = 0;
                }
                else if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "Expansion")
                {
                    TempTable.Rows[0]["sch4_newunit"] = 0;
                    TempTable.Rows[0]["sch4_expansionunit"] = 1;
                }
                // Fun.setValue is applied to each column's text before the two results are added.
                TempTable.Rows[0]["sch4_4_a_r"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["medicinemargin"].ToString());
                TempTable.Rows[0]["sch4_4_a_a"] = Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["medicinemargin"].ToString());
                // Plain assignments like this copy the cell object as it is, DBNull included. The
                // Convert.ToInt64 sums reject DBNull instead.
                TempTable.Rows[0]["sch4_4_d_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATGR"];
                TempTable.Rows[0]["sch4_4_d_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATGR"];
                TempTable.Rows[0]["sch4_4_e_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TaxCollected"];
                TempTable.Rows[0]["sch4_4_e_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TaxCollected"];
                TempTable.Rows[0]["sch4_4_f_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesBT"];
                TempTable.Rows[0]["sch4_4_f_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesBT"];
                // Example: SalesUs81 100 + SalesOMSBranch 50 + CSTGR 25 gives 175.
                TempTable.Rows[0]["sch4_4_g_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]);
                TempTable.Rows[0]["sch4_4_g_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]);
                TempTable.Rows[0]["sch4_4_h_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesUS5"];
                TempTable.Rows[0]["sch4_4_h_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["salesUS5"];
                // Example: SalesLabour 40 + SalesNotLiable 60 gives 100.
                TempTable.Rows[0]["sch4_4_k_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                TempTable.Rows[0]["sch4_4_k_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                // The first two terms are properties computed elsewhere on frmSelectAudit13new1,
                // not columns of Dt_rsCustomer. Example: 10 + 20 + SalesUS3 of 30 + SalesTransit
                // of 40 gives 100.
                TempTable.Rows[0]["sch4_4_l_r"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13new1.Medicine2ndSaleForsch1) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesTransit"]);
                TempTable.Rows[0]["sch4_4_l_a"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13new1.Medicine2ndSaleForsch1) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesTransit"]);
                // DataRow lookup by name ignores case when only one column matches. So this read
                // and the NetExcessTaxCollected read for sch4_9b_e fetch the same column, and one
                // customer figure feeds both items.
                TempTable.Rows[0]["sch4_5a_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxcollected"];
                TempTable.Rows[0]["sch4_5a_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxcollected"];
                TempTable.Rows[0]["sch4_6_a_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GrossPurchase"];
                TempTable.Rows[0]["sch4_6_a_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GrossPurchase"];
                // Example: PurchaseVATGR 300 + PurchaseCSTGR 100 gives 400.
                TempTable.Rows[0]["sch4_6_d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                TempTable.Rows[0]["sch4_6_d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                TempTable.Rows[0]["sch4_6_e_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseImports"];
                TempTable.Rows[0]["sch4_6_e_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseImports"];
                TempTable.Rows[0]["sch4_6_f_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
                TempTable.Rows[0]["sch4_6_f_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
                TempTable.Rows[0]["sch4_6_g_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
                TempTable.Rows[0]["sch4_6_g_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
                TempTable.Rows[0]["sch4_6_h_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
                TempTable.Rows[0]["sch4_6_h_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
                TempTable.Rows[0]["sch4_6_i_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseBT"];
                TempTable.Rows[0]["sch4_6_i_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseBT"];
                // Several purchase figures come from properties of frmSelectAudit13new1, not from
                // Dt_rsCustomer columns. If such a property is a double or decimal,
                // Convert.ToInt64 rounds it to the nearest whole number with ties to even, so 2.5
                // becomes 2.
                TempTable.Rows[0]["sch4_6_j_r"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseURDCGNCG_IV);
                TempTable.Rows[0]["sch4_6_j_a"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseURDCGNCG_IV);
                TempTable.Rows[0]["sch4_6_k_r"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseNotLiableforSetoffDim_IV);
                TempTable.Rows[0]["sch4_6_k_a"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseNotLiableforSetoffDim_IV);
                // Example: PurchaseUS8 500 + EXemptedPPEC_IV 20 gives 520.
                TempTable.Rows[0]["sch4_6_l_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13new1.EXemptedPPEC_IV);
                TempTable.Rows[0]["sch4_6_l_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13new1.EXemptedPPEC_IV);
                TempTable.Rows[0]["sch4_6_m_r"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseRDURDTFDim);
                TempTable.Rows[0]["sch4_6_m_a"] = Convert.ToInt64(frmSelectAudit13new1.PurchaseRDURDTFDim);
                TempTable.Rows[0]["sch4_6n_1_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                TempTable.Rows[0]["sch4_6n_1_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                TempTable.Rows[0]["sch4_6n_2_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                TempTable.Rows[0]["sch4_6n_2_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                TempTable.Rows[0]["sch4_6n_3_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                TempTable.Rows[0]["sch4_6n_3_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                // PNTOTotal7_IV and PTaxTotal7_Iv are fields of this class. The first fills the
                // pr/pa pair and the second the tr/ta pair.
                TempTable.Rows[0]["sch4_8a_pr"] = Convert.ToInt64(PNTOTotal7_IV);
                TempTable.Rows[0]["sch4_8a_pa"] = Convert.ToInt64(PNTOTotal7_IV);
                TempTable.Rows[0]["sch4_8a_tr"] = Convert.ToInt64(PTaxTotal7_Iv);
                TempTable.Rows[0]["sch4_8a_ta"] = Convert.ToInt64(PTaxTotal7_Iv);
                // Each restriction arrives as two form properties: the PVFor value goes to the
                // pr/pa columns and the matching restriction amount to the tax columns.
                TempTable.Rows[0]["sch4_8b_1_pr"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction531);
                TempTable.Rows[0]["sch4_8b_1_pa"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction531);
                TempTable.Rows[0]["sch4_8b_1_tr"] = Convert.ToInt64(frmSelectAudit13new1.Restriction531);
                TempTable.Rows[0]["sch4_8a_1_ta"] = Convert.ToInt64(frmSelectAudit13new1.Restriction531);
                TempTable.Rows[0]["sch4_8b_2_pr"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction532);
                TempTable.Rows[0]["sch4_8b_2_pa"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction532);
                TempTable.Rows[0]["sch4_8b_2_tr"] = Convert.ToInt64(frmSelectAudit13new1.Restriction532);
                TempTable.Rows[0]["sch4_8b_2_ta"] = Convert.ToInt64(frmSelectAudit13new1.Restriction532);
                // The sum has nine terms: PVForOtherRestriction plus eight NetValue columns.
                // Example: 100 plus eight columns of 10 each gives 180. A DBNull in any of them
                // throws before this column is set, leaving earlier assignments already made to
                // the row.
                TempTable.Rows[0]["sch4_8c_pr"] = (Convert.ToInt64(frmSelectAudit13new1.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5351"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5354"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue535125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53520"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5361"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5364"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue536125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53620"]));
                TempTable.Rows[0]["sch4_8c_pa"] = (Convert.ToInt64(frmSelectAudit13new1.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5351"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5354"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue535125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53520"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5361"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5364"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue536125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53620"]));
                // Example: OtherRestriction 70 + SetoffRestriction535 30 gives 100.
                TempTable.Rows[0]["sch4_8c_tr"] = Convert.ToInt64(frmSelectAudit13new1.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                TempTable.Rows[0]["sch4_8c_ta"] = Convert.ToInt64(frmSelectAudit13new1.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                TempTable.Rows[0]["sch4_8e_tr"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RMsetOff"];
                TempTable.Rows[0]["sch4_8e_ta"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RMsetOff"];
                // Example: VATPaidEarlier 1000 + InterestPaidEarlier 30 gives 1030.
                TempTable.Rows[0]["sch4_9a_b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["InterestPaidEarlier"]);
                TempTable.Rows[0]["sch4_9a_b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["InterestPaidEarlier"]);
                TempTable.Rows[0]["sch4_9a_d_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetOFFETPaid"];
                TempTable.Rows[0]["sch4_9a_d_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetOFFETPaid"];
                TempTable.Rows[0]["sch4_9a_e_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATRAO"];
                TempTable.Rows[0]["sch4_9a_e_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATRAO"];
                // txtsch4_9b_a is a member of this class and is converted the same way as
                // txtsch4_4i.
                TempTable.Rows[0]["sch4_9b_a_r"] = Convert.ToInt64(txtsch4_9b_a);
                TempTable.Rows[0]["sch4_9b_a_a"] = Convert.ToInt64(txtsch4_9b_a);
                TempTable.Rows[0]["sch4_9b_c_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["setOFFCFcst"];
                TempTable.Rows[0]["sch4_9b_c_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["setOFFCFcst"];
                TempTable.Rows[0]["sch4_9b_d_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["setoffETpayable"];
                TempTable.Rows[0]["sch4_9b_d_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["setoffETpayable"];
                TempTable.Rows[0]["sch4_9b_e_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
                TempTable.Rows[0]["sch4_9b_e_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
                TempTable.Rows[0]["sch4_9b_f_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
                TempTable.Rows[0]["sch4_9b_f_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
                // The original and opening ceiling columns go through Convert.ToInt64 and so
                // reject DBNull. The amount, reductions and closing columns below are copied as
                // raw objects.
                TempTable.Rows[0]["sch4_10e_a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingOrg"]);
                TempTable.Rows[0]["sch4_10e_a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TotalCeilingOrg"]);
                TempTable.Rows[0]["sch4_10e_b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalopeningCeiling"]);
                TempTable.Rows[0]["sch4_10e_b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalopeningCeiling"]);
                TempTable.Rows[0]["sch4_10e_c_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalCeilingAmount"];
                TempTable.Rows[0]["sch4_10e_c_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalCeilingAmount"];
                TempTable.Rows[0]["sch4_10e_d_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalreductions"];
                TempTable.Rows[0]["sch4_10e_d_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalreductions"];
                TempTable.Rows[0]["sch4_10e_f_r"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalclosingceiling"];
                TempTable.Rows[0]["sch4_10e_f_a"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["totalclosingceiling"];
            }

            // A new adapter over the same str lets SqlCommandBuilder derive INSERT and UPDATE
            // commands from that select, so changing str between the fill and here would build
            // them against a different query. Generating UPDATE needs the select to return a
            // primary key or unique column.
            Da = new SqlDataAdapter(str, Con);
            iBuilder = new SqlCommandBuilder(Da);
            // Update sends an INSERT for the Added row and an UPDATE for each modified row over
            // the shared Con, and unchanged rows produce no command. After a successful call the
            // changes are accepted, so calling Update again sends nothing.
            Da.Update(TempTable);
        }
        #endregion
    }
}
