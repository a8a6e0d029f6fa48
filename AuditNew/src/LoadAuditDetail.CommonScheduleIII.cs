/*
 * Builds the Schedule III row of an audit in table scheduleIIInew and saves it. A row is either
 * created from an empty template or loaded by the caller's criteria. For challan types 233 and 223
 * the method fills paired columns: names ending "_r" take figures from the return table
 * Dt_rsCustomerReturn, and names ending "_a" take figures from the assessed table Dt_rsCustomer,
 * both held by frmSelectAudit13new10. Further figures come from frmPart1New and from this class's
 * own fields. The shared fields str, Ds, Da, Con and iBuilder carry the query and adapter from the
 * load step to the save step. The shared field DeductAmount is read straight after each
 * OtherDeductions call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        #region  COLLECTION CLASS COMMON FUNCTIONS
        /// <summary>
        /// An empty string takes the insert path, and any other value, null included, is placed
        /// straight after the table name. A null therefore yields a select with no filter. Most
        /// figures are copied one to one, and some are sums of several cells. The "sch3_2eb" pair
        /// is 85 percent of the motor gross, worked in whole numbers: 1000 gives 850, and 999 gives
        /// 84915 / 100, which is 849.
        /// </summary>
        public void commonScheduleIII(string strCriteria)
        {
            // One try block covers the load, the filling and the save. A DBNull cell passed to
            // Convert.ToInt64, or a missing row 0, lands in the catch before Update runs, so
            // nothing is written.
            try
            {
                DataTable rs = new DataTable();

                // FOR SCHEDULE III
                if (strCriteria == "")
                {
                    // The condition 1=2 is never true, so no rows come back. Fill still creates
                    // the columns of scheduleIIInew, which gives an empty template with the right
                    // schema for a new row.
                    str = "select * from scheduleIIInew where 1=2";
                    // A new DataSet on each call keeps rows from an earlier fill of
                    // "rsScheduleIII" out of this table.
                    Ds = new DataSet();
                    // Con is the class's shared connection. Fill opens it if it is closed and
                    // leaves it in the state it found it.
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    // The table is named "rsScheduleIII" so the next line can fetch it by that
                    // name.
                    Da.Fill(Ds, "rsScheduleIII");

                    // From here on, rs is the table filled into Ds, and every later step edits its
                    // row 0.
                    rs = Ds.Tables["rsScheduleIII"];
                    // Rows.Add with no values appends one row in the Added state. Update later
                    // sends it as an INSERT.
                    rs.Rows.Add();
                    // On this path auditid is set for every challan type. If the type test below
                    // fails, it is the only column given a value.
                    rs.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // The criteria follow a single space, so they must be a complete clause, such
                    // as a WHERE clause, that is valid after the table name.
                    str = "select * from scheduleIIInew " + strCriteria;
                    // As on the insert path, a new DataSet keeps earlier rows out of the table.
                    Ds = new DataSet();
                    // The adapter uses the filtered query, which is also kept in str for the save
                    // step.
                    Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                    // Loaded rows start Unchanged. Only the columns assigned below become
                    // Modified, and only those rows produce an UPDATE.
                    Da.Fill(Ds, "rsScheduleIII");
                    // Only row 0 is edited. Other rows that match the criteria are left as loaded.
                    // If no row matches and the type test below passes, Rows[0] throws and the
                    // catch reports it.
                    rs = Ds.Tables["rsScheduleIII"];
                }

                // Only challan types "233" and "223" fill the schedule. For any other type the row
                // is saved as it stands. Each pair below reads row 0 of both customer tables.
                // Convert.ToInt64 rounds fractional values to the nearest whole number, with
                // halves going to the even one, and it throws on DBNull. The "sch3_8ap" and
                // "sch3_8at" pairs copy one frmPart1New value into both columns.
                if (Audit13new.AuditChallantype == "233" || Audit13new.AuditChallantype == "223")
                {

                    // Return
                    rs.Rows[0]["sch3_1a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]);
                    // Assessed
                    rs.Rows[0]["sch3_1a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MedicineMargin"]);

                    // Return
                    rs.Rows[0]["sch3_1d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATGR"]);
                    // Assessed
                    rs.Rows[0]["sch3_1d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATGR"]);

                    // Return
                    rs.Rows[0]["sch3_1f_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]);
                    // Assessed
                    rs.Rows[0]["sch3_1f_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesComposition"]);

                    // Return
                    rs.Rows[0]["sch3_1g_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue4"]);
                    // Assessed
                    rs.Rows[0]["sch3_1g_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);

                    // Return
                    rs.Rows[0]["sch3_1h_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue5"]);
                    // Assessed
                    rs.Rows[0]["sch3_1h_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);

                    // Return
                    rs.Rows[0]["sch3_1j_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TaxCollected"]);
                    // Assessed
                    rs.Rows[0]["sch3_1j_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TaxCollected"]);

                    // Return
                    rs.Rows[0]["sch3_1k_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesBT"]);
                    // Assessed
                    rs.Rows[0]["sch3_1k_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesBT"]);

                    // Return
                    rs.Rows[0]["sch3_1l_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"]);
                    // Assessed
                    rs.Rows[0]["sch3_1l_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"]);

                    // Return
                    rs.Rows[0]["sch3_1m_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + frmSelectAudit13new10.txtScheduleIII_liiReturn + frmSelectAudit13new10.txtScheduleIII_liiiReturn + frmSelectAudit13new10.txtScheduleIII_livReturn + frmSelectAudit13new10.txtScheduleIII_lvReturn + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1Return);
                    // Assessed
                    rs.Rows[0]["sch3_1m_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs82"]) + frmSelectAudit13new10.txtScheduleIII_lii + frmSelectAudit13new10.txtScheduleIII_liii + frmSelectAudit13new10.txtScheduleIII_liv + frmSelectAudit13new10.txtScheduleIII_lv + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1);


                    // Return
                    rs.Rows[0]["sch3_1n_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCAdhoc2"]);
                    // Assessed
                    rs.Rows[0]["sch3_1n_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCAdhoc2"]);

                    // Return
                    rs.Rows[0]["sch3_1o_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor3"]);
                    // Assessed
                    rs.Rows[0]["sch3_1o_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]);

                    // Return
                    rs.Rows[0]["sch3_1p_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS5"]);
                    // Assessed
                    rs.Rows[0]["sch3_1p_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS5"]);

                    // Return
                    rs.Rows[0]["sch3_1q_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]);
                    // Assessed
                    rs.Rows[0]["sch3_1q_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);

                    // Return
                    rs.Rows[0]["sch3_1r_1_r"] = Convert.ToInt64(frmSelectAudit13new10.sch3_1r_1_r) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWC2ECTRAN"]);
                    // Assessed
                    rs.Rows[0]["sch3_1r_1_a"] = Convert.ToInt64(frmSelectAudit13new10.sch3_1r_1_a) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWC2ECTRAN"]);

                    // Return
                    rs.Rows[0]["sch3_1r_2_r"] = frmSelectAudit13new10.sch3_1r_2_r;
                    // Assessed
                    rs.Rows[0]["sch3_1r_2_a"] = frmSelectAudit13new10.sch3_1r_2_a;

                    // Return
                    rs.Rows[0]["sch3_1r_3_r"] = frmSelectAudit13new10.sch3_1r_3_r;
                    // Assessed
                    rs.Rows[0]["sch3_1r_3_a"] = frmSelectAudit13new10.sch3_1r_3_a;


                    // The return line below adds DeductAmount, read straight after this call with
                    // the return table. The second call, with the customer table, comes
                    // afterwards, so the return assignment must stay between the two calls or it
                    // would pick up the assessed amount.
                    OtherDeductions(frmSelectAudit13new10.Dt_rsCustomerReturn);
                    // Return
                    rs.Rows[0]["sch3_1r_4_r"] = DeductAmount + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCLandCost1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCLandCost2"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCDevelopment1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCDevelopment2"]);

                    // This call reads the same customer table as the land and development amounts
                    // on the assessed line, so DeductAmount comes from that table.
                    OtherDeductions(frmSelectAudit13new10.Dt_rsCustomer);
                    // Assessed
                    rs.Rows[0]["sch3_1r_4_a"] = DeductAmount + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCLandCost1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCLandCost2"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCDevelopment1"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCDevelopment2"]);

                    // Return
                    rs.Rows[0]["sch3_1r_4"] = "Other Allowable Deductions";


                    // Return
                    rs.Rows[0]["sch3_2a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]);
                    // Assessed
                    rs.Rows[0]["sch3_2a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesComposition"]);

                    // Return
                    rs.Rows[0]["sch3_2ba_r"] = Convert.ToInt64(RetailerGross_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_2ba_a"] = Convert.ToInt64(RetailerGross_III);

                    // Return
                    rs.Rows[0]["sch3_2bb_r"] = Convert.ToInt64(RetailerGrossExcluded_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_2bb_a"] = Convert.ToInt64(RetailerGrossExcluded_III);

                    // Return
                    rs.Rows[0]["sch3_2bc_r"] = Convert.ToInt64(RetailerDeduction_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_2bc_a"] = Convert.ToInt64(RetailerDeduction_III);

                    // Return
                    rs.Rows[0]["sch3_2ca_r"] = Convert.ToInt64(RestaurantNet_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_2ca_a"] = Convert.ToInt64(RestaurantNet_III);

                    // Return
                    rs.Rows[0]["sch3_2da_r"] = Convert.ToInt64(BakerNet_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_2da_a"] = Convert.ToInt64(BakerNet_III);

                    // Return
                    rs.Rows[0]["sch3_2ea_r"] = MotorGross_IIIReturn;
                    // Assessed
                    rs.Rows[0]["sch3_2ea_a"] = MotorGross_III;

                    // Return
                    rs.Rows[0]["sch3_2eb_r"] = Convert.ToInt64((Convert.ToInt64(MotorGross_IIIReturn) * 85) / 100);
                    // Assessed
                    rs.Rows[0]["sch3_2eb_a"] = Convert.ToInt64((Convert.ToInt64(MotorGross_III) * 85) / 100);

                    // Return
                    rs.Rows[0]["sch3_3a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue4"]);
                    // Assessed
                    rs.Rows[0]["sch3_3a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);

                    // Return
                    rs.Rows[0]["sch3_3b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor4"]);
                    // Assessed
                    rs.Rows[0]["sch3_3b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);

                    // Return
                    rs.Rows[0]["sch3_3c_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCDeduction46"]);
                    // Assessed
                    rs.Rows[0]["sch3_3c_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCDeduction46"]);

                    // Return
                    rs.Rows[0]["sch3_3d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCDeduction46A"]);
                    // Assessed
                    rs.Rows[0]["sch3_3d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCDeduction46A"]);

                    // Return
                    rs.Rows[0]["sch3_4a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue5"]);
                    // Assessed
                    rs.Rows[0]["sch3_4a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);

                    // Return
                    rs.Rows[0]["sch3_4b_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesWCExempted5"]);
                    // Assessed
                    rs.Rows[0]["sch3_4b_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesWCExempted5"]);

                    // Return
                    rs.Rows[0]["sch3_5a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);
                    // Assessed
                    rs.Rows[0]["sch3_5a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);

                    // Return
                    rs.Rows[0]["sch3_6a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"]);
                    // Assessed
                    rs.Rows[0]["sch3_6a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GrossPurchase"]);

                    // Return
                    rs.Rows[0]["sch3_6d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]);
                    // Assessed
                    rs.Rows[0]["sch3_6d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);

                    // Return
                    rs.Rows[0]["sch3_6e_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"]);
                    // Assessed
                    rs.Rows[0]["sch3_6e_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseHigh"]);

                    // Return
                    rs.Rows[0]["sch3_6f_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"]);
                    // Assessed
                    rs.Rows[0]["sch3_6f_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseImports"]);

                    // Return
                    rs.Rows[0]["sch3_6g_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"]);
                    // Assessed
                    rs.Rows[0]["sch3_6g_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseOMS"]);

                    // Return
                    rs.Rows[0]["sch3_6h_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"]);
                    // Assessed
                    rs.Rows[0]["sch3_6h_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseConsignment"]);

                    // Return
                    rs.Rows[0]["sch3_6i_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"]);
                    // Assessed
                    rs.Rows[0]["sch3_6i_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseBT"]);

                    // Return
                    rs.Rows[0]["sch3_6j_r"] = Convert.ToInt64(PurchaseURDCGNCG_IIIReturn) + Convert.ToInt64(URDPurchase);
                    // Assessed
                    rs.Rows[0]["sch3_6j_a"] = Convert.ToInt64(PurchaseURDCGNCG_III) + Convert.ToInt64(URDPurchase);

                    // Return
                    rs.Rows[0]["sch3_6k_r"] = Convert.ToInt64(PurchaseNotLiableforSetoff_IIIReturn) + Convert.ToInt64(RDPurchaseReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseRDTaxComposition"]);
                    // Assessed
                    rs.Rows[0]["sch3_6k_a"] = Convert.ToInt64(PurchaseNotLiableforSetoff_III) + Convert.ToInt64(RDPurchase) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseRDTaxComposition"]);

                    // Return
                    rs.Rows[0]["sch3_6l_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]);
                    // Assessed
                    rs.Rows[0]["sch3_6l_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS8"]);

                    // Return
                    rs.Rows[0]["sch3_6m_r"] = Convert.ToInt64(PurchaseRDURDTF_IIIReturn);
                    // Assessed
                    rs.Rows[0]["sch3_6m_a"] = Convert.ToInt64(PurchaseRDURDTF_III);

                    // Return
                    rs.Rows[0]["sch3_6n_1_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]);
                    // Assessed
                    rs.Rows[0]["sch3_6n_1_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);

                    // Return
                    rs.Rows[0]["sch3_6n_2_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]);
                    // Assessed
                    rs.Rows[0]["sch3_6n_2_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);

                    // Return
                    rs.Rows[0]["sch3_6n_3_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
                    // Assessed
                    rs.Rows[0]["sch3_6n_3_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);

                    // Return
                    rs.Rows[0]["sch3_8ap_r"] = Convert.ToInt64(frmPart1New.txtsch3_8_pa);
                    // Assessed
                    rs.Rows[0]["sch3_8ap_a"] = Convert.ToInt64(frmPart1New.txtsch3_8_pa);

                    // Return
                    rs.Rows[0]["sch3_8at_r"] = Convert.ToInt64(frmPart1New.txtsch3_8_ta);
                    // Assessed
                    rs.Rows[0]["sch3_8at_a"] = Convert.ToInt64(frmPart1New.txtsch3_8_ta);

                    // Return
                    rs.Rows[0]["sch3_8b1p_r"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531Return);
                    // Assessed
                    rs.Rows[0]["sch3_8b1p_a"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531);

                    // Return
                    rs.Rows[0]["sch3_8b1t_r"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531Return);
                    // Assessed
                    rs.Rows[0]["sch3_8b1t_a"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531);

                    // Return
                    rs.Rows[0]["sch3_8b2p_r"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532Return);
                    // Assessed
                    rs.Rows[0]["sch3_8b2p_a"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532);

                    // Return
                    rs.Rows[0]["sch3_8b2t_r"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532Return);
                    // Assessed
                    rs.Rows[0]["sch3_8b2t_a"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532);

                    // Return
                    rs.Rows[0]["sch3_8cp_r"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]);
                    // Assessed
                    rs.Rows[0]["sch3_8cp_a"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536B"]);

                    // Return
                    rs.Rows[0]["sch3_8ct_r"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]);
                    // Assessed
                    rs.Rows[0]["sch3_8ct_a"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);

                    // Return 
                    rs.Rows[0]["sch3_9ab_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlierwc"]);
                    // Assessed
                    rs.Rows[0]["sch3_9ab_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["InterestPaidEarlierwc"]);

                    // Return
                    rs.Rows[0]["sch3_9ad_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOffETPaidWC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9ad_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOffETPaidWC"]);

                    // Return
                    rs.Rows[0]["sch3_9ae_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAOWC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9ae_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAOWC"]);

                    // For year ids above 5 the "sch3_9ag" pair is copied from Setoffbfwc. For
                    // other years it is derived from opening stock and the previous adjustment. If
                    // the adjustment is zero in that case, neither branch runs and the pair keeps
                    // its loaded value, which is DBNull on a new row.
                    if (Convert.ToInt64(iYearId) > 5)
                    {
                        // Return
                        rs.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["Setoffbfwc"]);
                        // Assessed
                        rs.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Setoffbfwc"]);
                    }
                    else
                    {

                        // For earlier years both columns are computed from the assessed table. The
                        // return column is replaced further down only when the return table's own
                        // adjustment is nonzero.
                        if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
                        {
                            // With a positive adjustment the adjustment is subtracted. For
                            // example, an opening stock of 1000 and an adjustment of 300 give 1000
                            // + -300 = 700.
                            rs.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]);
                            // This uses the same assessed figures as the return line above, so the
                            // two columns hold equal values at this point.
                            rs.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]);
                        }
                        else if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
                        {
                            // With a negative adjustment the absolute value of Fun.setValue's
                            // result is added. If that result is -300 and the opening stock is
                            // 1000, the column becomes 1300.
                            rs.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                            // This mirrors the return line above using the assessed table, so the
                            // two columns again match.
                            rs.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                        }
                    }

                    // This check runs for every year id and after the block above, so it overrides
                    // the return column whenever the return table's adjustment is nonzero. For
                    // year ids above 5 that replaces the Setoffbfwc value. A zero adjustment
                    // leaves the earlier value in place.
                    if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
                    {
                        // Positive return adjustment: an opening stock of 500 and an adjustment of
                        // 200 give 500 + -200 = 300.
                        rs.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]);
                    }
                    else if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
                    {
                        // Negative return adjustment: an opening stock of 500 and an adjustment of
                        // -200 give 500 + 200 = 700, provided Fun.setValue returns -200.
                        rs.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                    }

                    // Only the assessed column "sch3_9ag1_a" is set, and it has no return
                    // counterpart here. Both branches reverse the sign of AdHocSetoffWC. A zero
                    // value leaves the column untouched.
                    if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]) > 0)
                    {
                        // A positive value is stored as text with a leading minus: 250 becomes
                        // "-250", and the DataColumn converts it to the column's type on
                        // assignment.
                        rs.Rows[0]["sch3_9ag1_a"] = "-" + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]);
                    }
                    else if (Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]) < 0)
                    {
                        // A negative value is stored as its absolute value: -250 becomes 250,
                        // provided Fun.setValue returns -250.
                        rs.Rows[0]["sch3_9ag1_a"] = Math.Abs(Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString()));
                    }

                    // Return
                    rs.Rows[0]["sch3_9ba_r"] = Convert.ToInt64(frmPart1New.sch3_9ba_r);
                    // Assessed
                    rs.Rows[0]["sch3_9ba_a"] = Convert.ToInt64(frmPart1New.sch3_9ba_a);

                    // Return
                    rs.Rows[0]["sch3_9af_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TDS"]);
                    // Assessed
                    rs.Rows[0]["sch3_9af_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TDS"]);

                    // Return
                    rs.Rows[0]["sch3_9bb_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF224WC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9bb_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF224WC"]);

                    // Return
                    rs.Rows[0]["sch3_9bc_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9bc_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);

                    // Return
                    rs.Rows[0]["sch3_9bd_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPayableWC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9bd_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPayableWC"]);

                    // Return
                    rs.Rows[0]["sch3_9be_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);
                    // Assessed
                    rs.Rows[0]["sch3_9be_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);

                    // Return
                    rs.Rows[0]["sch3_9bf_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmountWC"]);
                    // Assessed
                    rs.Rows[0]["sch3_9bf_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmountWC"]);

                    // Return
                    rs.Rows[0]["sch3_9bh_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"];
                    // Assessed
                    rs.Rows[0]["sch3_9bh_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFWC"];

                }

                // update recordset
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                // The command builder derives INSERT and UPDATE commands from the select in str,
                // so str must still hold the query used for the load. Generating an UPDATE needs a
                // key or unique column in that select. The builder stays attached to Da through
                // the iBuilder field while Update runs.
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                // Update sends the Added row from the empty-criteria path as an INSERT and edited
                // rows as UPDATEs. When no challan type matched and the row was loaded rather than
                // created, no command is sent at all.
                Da.Update(rs);
            }
            catch (Exception ex)
            {
                // Errors are handed to Fun.RaiseError with the method and file names and are not
                // rethrown, so the caller continues as though the call had returned normally.
                Fun.RaiseError(ex, "commonScheduleIII", "LoadAuditDetail.cs");
            }
        }
       
        #endregion
    }
}
