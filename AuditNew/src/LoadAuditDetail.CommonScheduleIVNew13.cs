/*
 * Builds or updates the single Schedule IV row for the current audit in the scheduleIVnew13 table.
 * With an empty criteria it starts a new row tagged with iAuditId; otherwise it loads the matching
 * row. For challan types 234 and 224 it fills that row from frmSelectAudit13's customer tables and
 * totals and from this class's own fields. Each line item has a pair of columns: the _r column
 * takes its value from Dt_rsCustomerReturn and the _a column from Dt_rsCustomer. The row is then
 * written back through a command builder, and any exception is passed to Fun.RaiseError.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Xsl;
using System.Drawing.Printing;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// strCriteria is appended after the table name as raw SQL text, so it must be a complete
        /// clause or an empty string. The method reuses and overwrites the class fields str, Ds, Da
        /// and iBuilder.
        /// </summary>
        public void commonScheduleIVnew13(string strCriteria)
        {
            try
            {
                // This empty table is only a placeholder; both branches below replace it with the
                // filled table from Ds.
                DataTable rsScheduleIV = new DataTable();
                if (strCriteria == "")
                {
                    // The condition 1=2 matches no row, so Fill returns only the column schema.
                    // That gives an empty table with the right columns, ready for a new row.
                    str = "select * from scheduleIVnew13 where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIV");
                    rsScheduleIV = Ds.Tables["rsScheduleIV"];
                    // The table is empty at this point, so the row added here becomes Rows[0],
                    // which every later assignment uses. Its RowState is Added, so Update will
                    // INSERT it.
                    rsScheduleIV.Rows.Add();
                    // Only auditid is set here. Every other column stays null unless the
                    // challan-type block below fills it.
                    rsScheduleIV.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // Only Rows[0] of the result is written below. If the criteria match no row,
                    // the first Rows[0] access throws, and the catch reports it without saving
                    // anything. Loaded rows are Unchanged, so Update issues UPDATE only for the
                    // rows this method modifies.
                    str = "select * from scheduleIVnew13 " + strCriteria;
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIV");
                    rsScheduleIV = Ds.Tables["rsScheduleIV"];
                }
                // For any other challan type the row is not filled. Update then saves it as it is:
                // a new row holding only auditid, or an existing row with no changes.
                if (Audit13.AuditChallantype == "234" || Audit13.AuditChallantype == "224")
                {
                    // Cell values are copied as objects, so a DBNull in the customer table is
                    // stored as null here.
                    rsScheduleIV.Rows[0]["sch4_ECNO"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"];
                    rsScheduleIV.Rows[0]["sch4_COENO"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["ECNo"];
                    // The comparison is exact and case-sensitive against the literal "Defferal".
                    // Any other EODType value, including null or a differently spelt word, takes
                    // the exemption branch.
                    if (Convert.ToString(frmSelectAudit13.Dt_rsCustomer.Rows[0]["EODType"]) == "Defferal")
                    {
                        // The deferment and exemption flags are always set as a pair, one to 1 and
                        // the other to 0.
                        rsScheduleIV.Rows[0]["sch4_deferment"] = 1;
                        rsScheduleIV.Rows[0]["sch4_exemption"] = 0;
                        // This sums three sales columns. For example, 100 + 200 + 300 gives 600.
                        // Convert.ToInt64 throws InvalidCastException on DBNull, so a null in any
                        // of them aborts the whole save through the catch.
                        rsScheduleIV.Rows[0]["sch4_4_i_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]));
                        rsScheduleIV.Rows[0]["sch4_4_i_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs414"]));
                        // The eight ceiling totals come from fields of this class. They are only
                        // written in the deferral branch; in the exemption branch these columns
                        // keep their earlier values, or stay null for a new row.
                        rsScheduleIV.Rows[0]["sch4_10d_b_pr"] = Convert.ToInt64(TotalCeilingCSTDeffReturn);
                        rsScheduleIV.Rows[0]["sch4_10d_b_pa"] = Convert.ToInt64(TotalCeilingCSTDeff);
                        rsScheduleIV.Rows[0]["sch4_10d_b_tr"] = Convert.ToInt64(TotalCeilingCSTExemReturn);
                        rsScheduleIV.Rows[0]["sch4_10d_b_ta"] = Convert.ToInt64(TotalCeilingCSTExem);
                        rsScheduleIV.Rows[0]["sch4_10d_a_pr"] = Convert.ToInt64(TotalCeilingBSTDeffReturn);
                        rsScheduleIV.Rows[0]["sch4_10d_a_pa"] = Convert.ToInt64(TotalCeilingBSTDeff);
                        rsScheduleIV.Rows[0]["sch4_10d_a_tr"] = Convert.ToInt64(TotalCeilingBSTExemReturn);
                        rsScheduleIV.Rows[0]["sch4_10d_a_ta"] = Convert.ToInt64(TotalCeilingBSTExem);
                    }
                    else
                    {
                        rsScheduleIV.Rows[0]["sch4_deferment"] = 0;
                        rsScheduleIV.Rows[0]["sch4_exemption"] = 1;
                        // In the exemption branch, item 4(i) comes from the txtsch4_4i fields
                        // instead of the three sales columns used for deferral.
                        rsScheduleIV.Rows[0]["sch4_4_i_r"] = Convert.ToInt64(txtsch4_4iReturn);
                        rsScheduleIV.Rows[0]["sch4_4_i_a"] = Convert.ToInt64(txtsch4_4i);
                    }
                    // A UnitType other than "New" or "Expansion" sets neither flag, so both
                    // columns keep their existing or null values.
                    if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "New")
                    {
                        rsScheduleIV.Rows[0]["sch4_newunit"] = 1;
                        rsScheduleIV.Rows[0]["sch4_expansionunit"] = 0;
                    }
                    else if (frmSelectAudit13.Dt_rsCustomer.Rows[0]["UnitType"].ToString() == "Expansion")
                    {
                        rsScheduleIV.Rows[0]["sch4_newunit"] = 0;
                        rsScheduleIV.Rows[0]["sch4_expansionunit"] = 1;
                    }

                   
                    // Each operand passes through Fun.setValue before it is combined, and the
                    // ToString call turns DBNull into an empty string first. This differs from the
                    // Convert.ToInt64 sums elsewhere, which throw on DBNull.
                    rsScheduleIV.Rows[0]["sch4_4_a_r"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["medicinemargin"].ToString());
                    rsScheduleIV.Rows[0]["sch4_4_a_a"] = Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["medicinemargin"].ToString());
                    rsScheduleIV.Rows[0]["sch4_4_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATGR"];
                    rsScheduleIV.Rows[0]["sch4_4_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATGR"];
                    rsScheduleIV.Rows[0]["sch4_4_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TaxCollected"];
                    rsScheduleIV.Rows[0]["sch4_4_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["TaxCollected"];
                    rsScheduleIV.Rows[0]["sch4_4_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesBT"];
                    rsScheduleIV.Rows[0]["sch4_4_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesBT"];
                    // This adds three columns into one item. For example, SalesUs81 50 +
                    // SalesOMSBranch 20 + CSTGR 30 gives 130. If a column holds a non-integral
                    // numeric value, Convert.ToInt64 rounds it to the nearest even integer, so 2.5
                    // becomes 2 and 3.5 becomes 4.
                    rsScheduleIV.Rows[0]["sch4_4_g_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"]));
                    rsScheduleIV.Rows[0]["sch4_4_g_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"]));
                    rsScheduleIV.Rows[0]["sch4_4_h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["salesUS5"];
                    rsScheduleIV.Rows[0]["sch4_4_h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["salesUS5"];
                    rsScheduleIV.Rows[0]["sch4_4_k_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]));
                    rsScheduleIV.Rows[0]["sch4_4_k_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesNotLiable"]));

                    // DeductAmount is read right after OtherDeductions runs on the same table
                    // whose columns are summed. The return-table call must therefore come before
                    // the _r sum, and the customer-table call before the _a sum. Reordering the
                    // lines would pair each sum with the other table's DeductAmount.
                    OtherDeductions(frmSelectAudit13.Dt_rsCustomerReturn);
                    // Besides DeductAmount, this sum takes two frmSelectAudit13 totals and two
                    // columns of the return table.
                    rsScheduleIV.Rows[0]["sch4_4_l_r"] = (Convert.ToInt64(frmSelectAudit13.PurchaseECForsch1Return) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1Return) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesTransit"]) + Convert.ToInt64(DeductAmount));
                    OtherDeductions(frmSelectAudit13.Dt_rsCustomer);
                    rsScheduleIV.Rows[0]["sch4_4_l_a"] = (Convert.ToInt64(frmSelectAudit13.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUS3"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesTransit"]) + Convert.ToInt64(DeductAmount));
                    // The same NetExcessTaxcollected source also fills sch4_9b_e below. Column
                    // names are matched without regard to case, so both spellings read one column.
                    rsScheduleIV.Rows[0]["sch4_5a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxcollected"];
                    rsScheduleIV.Rows[0]["sch4_5a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxcollected"];
                    rsScheduleIV.Rows[0]["sch4_6_a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
                    rsScheduleIV.Rows[0]["sch4_6_a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["GrossPurchase"];
                    // Two purchase columns are combined into item 6(d). For example, 400 + 100
                    // gives 500.
                    rsScheduleIV.Rows[0]["sch4_6_d_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]));
                    rsScheduleIV.Rows[0]["sch4_6_d_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]));
                    rsScheduleIV.Rows[0]["sch4_6_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
                    rsScheduleIV.Rows[0]["sch4_6_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseImports"];
                    rsScheduleIV.Rows[0]["sch4_6_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
                    rsScheduleIV.Rows[0]["sch4_6_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
                    rsScheduleIV.Rows[0]["sch4_6_g_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
                    rsScheduleIV.Rows[0]["sch4_6_g_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
                    rsScheduleIV.Rows[0]["sch4_6_h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
                    rsScheduleIV.Rows[0]["sch4_6_h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
                    rsScheduleIV.Rows[0]["sch4_6_i_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
                    rsScheduleIV.Rows[0]["sch4_6_i_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseBT"];
                    // Items 6(j), 6(k) and 6(m) come from precomputed totals on frmSelectAudit13
                    // rather than from table columns. They must already be calculated before this
                    // method runs.
                    rsScheduleIV.Rows[0]["sch4_6_j_r"] = Convert.ToInt64(frmSelectAudit13.PurchaseURDCGNCG_IVReturn);
                    rsScheduleIV.Rows[0]["sch4_6_j_a"] = Convert.ToInt64(frmSelectAudit13.PurchaseURDCGNCG_IV);
                    rsScheduleIV.Rows[0]["sch4_6_k_r"] = Convert.ToInt64(frmSelectAudit13.PurchaseNotLiableforSetoffDim_IVReturn);
                    rsScheduleIV.Rows[0]["sch4_6_k_a"] = Convert.ToInt64(frmSelectAudit13.PurchaseNotLiableforSetoffDim_IV);
                    // The return and customer sides take their extra amount from two different
                    // frmSelectAudit13 members, named as written.
                    rsScheduleIV.Rows[0]["sch4_6_l_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13.ExemptedPPEC_IVReturn));
                    rsScheduleIV.Rows[0]["sch4_6_l_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS8"]) + Convert.ToInt64(frmSelectAudit13.EXemptedPPEC_IV));
                    rsScheduleIV.Rows[0]["sch4_6_m_r"] = Convert.ToInt64(frmSelectAudit13.PurchaseRDURDTFDimReturn);
                    rsScheduleIV.Rows[0]["sch4_6_m_a"] = Convert.ToInt64(frmSelectAudit13.PurchaseRDURDTFDim);
                    rsScheduleIV.Rows[0]["sch4_6n_1_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]);
                    rsScheduleIV.Rows[0]["sch4_6n_1_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                    rsScheduleIV.Rows[0]["sch4_6n_2_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]);
                    rsScheduleIV.Rows[0]["sch4_6n_2_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                    rsScheduleIV.Rows[0]["sch4_6n_3_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
                    rsScheduleIV.Rows[0]["sch4_6n_3_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);

                    // The item 8a turnover and tax totals are static fields of LoadAuditDetail,
                    // read through the class name.
                    rsScheduleIV.Rows[0]["sch4_8a_pr"] = Convert.ToInt64((LoadAuditDetail.PNTOTotal7_IVReturn));
                    rsScheduleIV.Rows[0]["sch4_8a_pa"] = Convert.ToInt64((LoadAuditDetail.PNTOTotal7_IV)); 
                    rsScheduleIV.Rows[0]["sch4_8a_tr"] = Convert.ToInt64((LoadAuditDetail.PTaxTotal7_IvReturn));
                    rsScheduleIV.Rows[0]["sch4_8a_ta"] = Convert.ToInt64((LoadAuditDetail.PTaxTotal7_Iv));

                    // Item 8b is split into two restriction groups. Each has a purchase value and
                    // a tax amount on both the return and customer sides, from frmSelectAudit13
                    // totals.
                    rsScheduleIV.Rows[0]["sch4_8b_1_pr"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531Return);
                    rsScheduleIV.Rows[0]["sch4_8b_1_pa"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531);
                    rsScheduleIV.Rows[0]["sch4_8b_1_tr"] = Convert.ToInt64(frmSelectAudit13.Restriction531Return);
                    rsScheduleIV.Rows[0]["sch4_8a_1_ta"] = Convert.ToInt64(frmSelectAudit13.Restriction531);
                    rsScheduleIV.Rows[0]["sch4_8b_2_pr"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532Return);
                    rsScheduleIV.Rows[0]["sch4_8b_2_pa"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532);
                    rsScheduleIV.Rows[0]["sch4_8b_2_tr"] = Convert.ToInt64(frmSelectAudit13.Restriction532Return);
                    rsScheduleIV.Rows[0]["sch4_8b_2_ta"] = Convert.ToInt64(frmSelectAudit13.Restriction532);
                    // This adds four values: the other-restriction purchase total plus three
                    // NetValue columns. For example, 10 + 20 + 30 + 40 gives 100.
                    rsScheduleIV.Rows[0]["sch4_8c_pr"] = (Convert.ToInt64(frmSelectAudit13.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]));
                    rsScheduleIV.Rows[0]["sch4_8c_pa"] = (Convert.ToInt64(frmSelectAudit13.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536B"]));
                    // The tax side of item 8c adds only SetoffRestriction535 to the
                    // other-restriction total, not the three columns used on the value side.
                    rsScheduleIV.Rows[0]["sch4_8c_tr"] = (Convert.ToInt64(frmSelectAudit13.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]));
                    rsScheduleIV.Rows[0]["sch4_8c_ta"] = (Convert.ToInt64(frmSelectAudit13.OtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]));
                    rsScheduleIV.Rows[0]["sch4_8e_tr"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["RMsetOff"];
                    rsScheduleIV.Rows[0]["sch4_8e_ta"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["RMsetOff"];
                    // VAT and interest paid earlier are combined into one figure. For example,
                    // 1000 + 50 gives 1050.
                    rsScheduleIV.Rows[0]["sch4_9a_b_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlier"]));
                    rsScheduleIV.Rows[0]["sch4_9a_b_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["InterestPaidEarlier"]));
                    rsScheduleIV.Rows[0]["sch4_9a_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetOFFETPaid"];
                    rsScheduleIV.Rows[0]["sch4_9a_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetOFFETPaid"];
                    rsScheduleIV.Rows[0]["sch4_9a_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
                    rsScheduleIV.Rows[0]["sch4_9a_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATRAO"];
                    // Item 9b(a) comes from class fields, not from the customer tables.
                    rsScheduleIV.Rows[0]["sch4_9b_a_r"] = Convert.ToInt64(txtsch4_9b_r);
                    rsScheduleIV.Rows[0]["sch4_9b_a_a"] = Convert.ToInt64(txtsch4_9b_a);
                    rsScheduleIV.Rows[0]["sch4_9b_c_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["setOFFCFcst"];
                    rsScheduleIV.Rows[0]["sch4_9b_c_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["setOFFCFcst"];
                    rsScheduleIV.Rows[0]["sch4_9b_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["setoffETpayable"];
                    rsScheduleIV.Rows[0]["sch4_9b_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["setoffETpayable"];
                    rsScheduleIV.Rows[0]["sch4_9b_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
                    rsScheduleIV.Rows[0]["sch4_9b_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
                    rsScheduleIV.Rows[0]["sch4_9b_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
                    rsScheduleIV.Rows[0]["sch4_9b_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
                    // The item 10e original and opening ceilings go through Convert.ToInt64, while
                    // the later ceiling columns are copied as they are. A DBNull in the first two
                    // stops the save; in the others it is stored as null.
                    rsScheduleIV.Rows[0]["sch4_10e_a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TotalCeilingOrg"]);
                    rsScheduleIV.Rows[0]["sch4_10e_a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["TotalCeilingOrg"]);
                    rsScheduleIV.Rows[0]["sch4_10e_b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["totalopeningCeiling"]);
                    rsScheduleIV.Rows[0]["sch4_10e_b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["totalopeningCeiling"]);
                    rsScheduleIV.Rows[0]["sch4_10e_c_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["totalCeilingAmount"];
                    rsScheduleIV.Rows[0]["sch4_10e_c_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["totalCeilingAmount"];
                    rsScheduleIV.Rows[0]["sch4_10e_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["totalreductions"];
                    rsScheduleIV.Rows[0]["sch4_10e_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["totalreductions"];
                    rsScheduleIV.Rows[0]["sch4_10e_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["totalclosingceiling"];
                    rsScheduleIV.Rows[0]["sch4_10e_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["totalclosingceiling"];
                    // Item 9b(h) is filled after the 10e block. Since each line sets a separate
                    // column, the order of these assignments does not change the result.
                    rsScheduleIV.Rows[0]["sch4_9b_h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
                    rsScheduleIV.Rows[0]["sch4_9b_h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCF"];
                }
                // A fresh adapter is built on the same SELECT text so that SqlCommandBuilder can
                // generate INSERT, UPDATE and DELETE commands from it. The builder needs that
                // SELECT to return a primary key or unique column to produce UPDATE commands.
                Da = new SqlDataAdapter(str, Con);
                iBuilder = new SqlCommandBuilder(Da);
                // Added rows are inserted and modified rows are updated in one call. A failure
                // here also goes to the catch, and nothing is retried.
                Da.Update(rsScheduleIV);
            }
            catch (Exception e)
            {
                // The exception is reported along with the method and file names and is not
                // rethrown. The caller continues as if the call had returned, whether or not the
                // row was saved.
                Fun.RaiseError(e, "commonScheduleIVnew13", "LoadAuditDetail.cs");
            }
        }
    }
}
