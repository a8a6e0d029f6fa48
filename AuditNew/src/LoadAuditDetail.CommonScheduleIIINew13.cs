/*
 * Builds or refreshes the scheduleIIInew13 record for an audit and writes it back to the database.
 * It loads either an empty, schema-only result with one new row stamped with iAuditId, or the rows
 * matching a caller-supplied clause. For challan types 233 and 223 it then fills row 0 column by
 * column: each _r column from frmSelectAudit13.Dt_rsCustomerReturn and its _a partner from
 * frmSelectAudit13.Dt_rsCustomer, plus values from class fields and from frmSelectAudit13 and
 * frmPart1New13 members. Those tables, fields and members must already be populated before the
 * call. A SqlCommandBuilder then turns the row into an insert or an update, and any exception goes
 * to Fun.RaiseError instead of being thrown.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    internal partial class LoadAuditDetail
    {
        /// <summary>
        /// strCriteria is either empty, meaning a new record, or a clause appended as-is after the
        /// table name, so it must be valid SQL that starts with a keyword such as where. The query
        /// text stays in the shared field str because the save step at the end reuses it to build
        /// its commands. Ds, Da and str are class-level, so after this call they hold this method's
        /// query, data set and adapter.
        /// </summary>
        public void commonScheduleIIInew13(string strCriteria)
        {
            try
            {
                // This is only a placeholder, because both branches below replace it with the
                // filled table.
                DataTable TempTbl = new DataTable();
                // Only an empty string selects the new-record path. A null strCriteria is not
                // equal to "", so it takes the else path, where null concatenates as nothing and
                // the query returns every row of the table.
                if (strCriteria == "")
                {
                    // The always-false condition returns no rows but still gives the adapter the
                    // table's column schema. That lets a blank row with the right columns be added
                    // and later inserted.
                    str = "select * from scheduleIIInew13 where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIII");
                    TempTbl = Ds.Tables["rsScheduleIII"];
                    // The added row is in the Added state, so the final Update issues an INSERT
                    // for it. It is the only row, so Rows[0] below always exists on this path.
                    TempTbl.Rows.Add();
                        // auditid is set only on the new-row path. A loaded row keeps its stored
                        // audit id.
                        TempTbl.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // Only the first matching row is filled below, and any further rows are saved
                    // untouched. If the clause matches nothing and the challan type is 233 or 223,
                    // the first Rows[0] access throws and the catch reports it, so nothing is
                    // saved.
                    str = "select * from scheduleIIInew13 " + strCriteria;
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleIII");
                    TempTbl = Ds.Tables["rsScheduleIII"];
                }
                // For any other challan type no column is filled: a new row is inserted carrying
                // just auditid, and a loaded row is saved unchanged. Inside this block, every
                // Convert.ToInt64 on a DBNull source cell throws InvalidCastException and leaves
                // the method before Update. One null source value therefore means nothing is
                // written.
                if (Audit13.AuditChallantype == "233" || Audit13.AuditChallantype == "223")
                {
                    // This shows the pattern used throughout: _r columns come from row 0 of the
                    // return table and _a columns from row 0 of the customer table. Here each side
                    // adds GTOBooks and MedicineMargin, so 50000 and 2000 store 52000.
                    TempTbl.Rows[0]["sch3_1a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]);
                    TempTbl.Rows[0]["sch3_1a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["MedicineMargin"]);
                    TempTbl.Rows[0]["sch3_1d_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATGR"]);
                    TempTbl.Rows[0]["sch3_1d_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATGR"]);
                    TempTbl.Rows[0]["sch3_1f_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]);
                    TempTbl.Rows[0]["sch3_1f_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                    TempTbl.Rows[0]["sch3_1g_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue4"]);
                    TempTbl.Rows[0]["sch3_1g_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                    TempTbl.Rows[0]["sch3_1h_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue5"]);
                    TempTbl.Rows[0]["sch3_1h_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                    TempTbl.Rows[0]["sch3_1j_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TaxCollected"]);
                    TempTbl.Rows[0]["sch3_1j_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["TaxCollected"]);
                    TempTbl.Rows[0]["sch3_1k_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesBT"]);
                    TempTbl.Rows[0]["sch3_1k_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesBT"]);
                    // Three source columns are summed per side. For example, SalesUs81 100,
                    // SalesOMSBranch 200 and CSTGR 300 store 600.
                    TempTbl.Rows[0]["sch3_1l_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"]);
                    TempTbl.Rows[0]["sch3_1l_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"]);
                    // A source column, SalesUs414 and Medicine2ndSaleForsch1Return are added to
                    // four frmSelectAudit13 members, which are used without conversion. The _a
                    // line below uses the same members without the Return suffix.
                    TempTbl.Rows[0]["sch3_1m_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + frmSelectAudit13.txtScheduleIII_liiReturn + frmSelectAudit13.txtScheduleIII_liiiReturn + frmSelectAudit13.txtScheduleIII_livReturn + frmSelectAudit13.txtScheduleIII_lvReturn + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1Return);
                    TempTbl.Rows[0]["sch3_1m_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs82"]) + frmSelectAudit13.txtScheduleIII_lii + frmSelectAudit13.txtScheduleIII_liii + frmSelectAudit13.txtScheduleIII_liv + frmSelectAudit13.txtScheduleIII_lv + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1);
                    // Seven SalesWC columns ending in 1, plus SalesWCAdhoc2, are added per side,
                    // eight columns in all.
                    TempTbl.Rows[0]["sch3_1n_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCAdhoc2"]);
                    TempTbl.Rows[0]["sch3_1n_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCAdhoc2"]);
                    // This is the total of the three sub-contractor columns of the matching table.
                    TempTbl.Rows[0]["sch3_1o_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor3"]);
                    TempTbl.Rows[0]["sch3_1o_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]);
                    TempTbl.Rows[0]["sch3_1p_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUS5"]);
                    TempTbl.Rows[0]["sch3_1p_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUS5"]);
                    TempTbl.Rows[0]["sch3_1q_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]);
                    TempTbl.Rows[0]["sch3_1q_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                    // The sum starts from a value already held on frmSelectAudit13 and adds the
                    // two ECTRAN columns of the matching table.
                    TempTbl.Rows[0]["sch3_1r_1_r"] = Convert.ToInt64(frmSelectAudit13.sch3_1r_1_r) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWC2ECTRAN"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCECTRAN"]);
                    TempTbl.Rows[0]["sch3_1r_1_a"] = Convert.ToInt64(frmSelectAudit13.sch3_1r_1_a) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWC2ECTRAN"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCECTRAN"]);
                    // These four values are copied straight from frmSelectAudit13 members with no
                    // Int64 conversion.
                    TempTbl.Rows[0]["sch3_1r_2_r"] = frmSelectAudit13.sch3_1r_2_r;
                    TempTbl.Rows[0]["sch3_1r_2_a"] = frmSelectAudit13.sch3_1r_2_a;
                    TempTbl.Rows[0]["sch3_1r_3_r"] = frmSelectAudit13.sch3_1r_3_r;
                    TempTbl.Rows[0]["sch3_1r_3_a"] = frmSelectAudit13.sch3_1r_3_a;
                    // DeductAmount is read right after each OtherDeductions call: first for the
                    // return table, then for the customer table. Each call must stay directly
                    // before the line that reads it. Reordering or merging the pairs would put one
                    // table's amount on the other side.
                    OtherDeductions(frmSelectAudit13.Dt_rsCustomerReturn);
                    TempTbl.Rows[0]["sch3_1r_4_r"] = DeductAmount + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCLandCost1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCLandCost2"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCDevelopment1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCDevelopment2"]);
                    OtherDeductions(frmSelectAudit13.Dt_rsCustomer);
                    TempTbl.Rows[0]["sch3_1r_4_a"] = DeductAmount + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCLandCost1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCLandCost2"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCDevelopment1"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCDevelopment2"]);
                    // This fixed label for item 4 is rewritten on every save through this block.
                    TempTbl.Rows[0]["sch3_1r_4"] = "Other Allowable Deductions";
                    // This uses the same SalesComposition source as sch3_1f, stored again under
                    // item 2a.
                    TempTbl.Rows[0]["sch3_2a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]);
                    TempTbl.Rows[0]["sch3_2a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                    // Items 2b to 2e come from class fields, the Return-suffixed one for _r and
                    // the plain one for _a. This method never sets these fields, so they must be
                    // computed before it runs.
                    TempTbl.Rows[0]["sch3_2ba_r"] = Convert.ToInt64(RetailerGross_IIIReturn);
                    TempTbl.Rows[0]["sch3_2ba_a"] = Convert.ToInt64(RetailerGross_III);
                    TempTbl.Rows[0]["sch3_2bb_r"] = Convert.ToInt64(RetailerGrossExcluded_IIIReturn);
                    TempTbl.Rows[0]["sch3_2bb_a"] = Convert.ToInt64(RetailerGrossExcluded_III);
                    TempTbl.Rows[0]["sch3_2bc_r"] = Convert.ToInt64(RetailerDeduction_IIIReturn);
                    TempTbl.Rows[0]["sch3_2bc_a"] = Convert.ToInt64(RetailerDeduction_III);
                    TempTbl.Rows[0]["sch3_2ca_r"] = Convert.ToInt64(RestaurantNet_IIIReturn);
                    TempTbl.Rows[0]["sch3_2ca_a"] = Convert.ToInt64(RestaurantNet_III);
                    TempTbl.Rows[0]["sch3_2da_r"] = Convert.ToInt64(BakerNet_IIIReturn);
                    TempTbl.Rows[0]["sch3_2da_a"] = Convert.ToInt64(BakerNet_III);
                    // The motor gross fields are stored without conversion, and the next pair is
                    // derived from them.
                    TempTbl.Rows[0]["sch3_2ea_r"] = MotorGross_IIIReturn;
                    TempTbl.Rows[0]["sch3_2ea_a"] = MotorGross_III;
                    // This stores 85 percent using integer division, so the fraction is dropped.
                    // For example, 1001 gives 85085 / 100 = 850. Multiplying before dividing keeps
                    // precision until the last step.
                    TempTbl.Rows[0]["sch3_2eb_r"] = Convert.ToInt64((Convert.ToInt64(MotorGross_IIIReturn) * 85) / 100);
                    TempTbl.Rows[0]["sch3_2eb_a"] = Convert.ToInt64((Convert.ToInt64(MotorGross_III) * 85) / 100);
                    // Items 3a and 4a repeat the gross values already stored under sch3_1g and
                    // sch3_1h.
                    TempTbl.Rows[0]["sch3_3a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue4"]);
                    TempTbl.Rows[0]["sch3_3a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                    TempTbl.Rows[0]["sch3_3b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor4"]);
                    TempTbl.Rows[0]["sch3_3b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
                    TempTbl.Rows[0]["sch3_3c_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCDeduction46"]);
                    TempTbl.Rows[0]["sch3_3c_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCDeduction46"]);
                    TempTbl.Rows[0]["sch3_3d_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCDeduction46A"]);
                    TempTbl.Rows[0]["sch3_3d_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCDeduction46A"]);
                    TempTbl.Rows[0]["sch3_4a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCGrossValue5"]);
                    TempTbl.Rows[0]["sch3_4a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                    TempTbl.Rows[0]["sch3_4b_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesWCExempted5"]);
                    TempTbl.Rows[0]["sch3_4b_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesWCExempted5"]);
                    // NetExcessTaxCollected is stored again under sch3_9be further down.
                    TempTbl.Rows[0]["sch3_5a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);
                    TempTbl.Rows[0]["sch3_5a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                    TempTbl.Rows[0]["sch3_6a_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"]);
                    TempTbl.Rows[0]["sch3_6a_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["GrossPurchase"]);
                    TempTbl.Rows[0]["sch3_6d_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]);
                    TempTbl.Rows[0]["sch3_6d_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                    TempTbl.Rows[0]["sch3_6e_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"]);
                    TempTbl.Rows[0]["sch3_6e_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseHigh"]);
                    TempTbl.Rows[0]["sch3_6f_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"]);
                    TempTbl.Rows[0]["sch3_6f_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseImports"]);
                    TempTbl.Rows[0]["sch3_6g_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"]);
                    TempTbl.Rows[0]["sch3_6g_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseOMS"]);
                    TempTbl.Rows[0]["sch3_6h_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"]);
                    TempTbl.Rows[0]["sch3_6h_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseConsignment"]);
                    TempTbl.Rows[0]["sch3_6i_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"]);
                    TempTbl.Rows[0]["sch3_6i_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseBT"]);
                    // Both addends on each side are class fields, not table columns.
                    TempTbl.Rows[0]["sch3_6j_r"] = Convert.ToInt64(PurchaseURDCGNCG_IIIReturn) + Convert.ToInt64(URDPurchaseReturn);
                    TempTbl.Rows[0]["sch3_6j_a"] = Convert.ToInt64(PurchaseURDCGNCG_III) + Convert.ToInt64(URDPurchase);
                    // Two class fields are added to the PurchaseRDTaxComposition column of the
                    // matching table.
                    TempTbl.Rows[0]["sch3_6k_r"] = Convert.ToInt64(PurchaseNotLiableforSetoff_IIIReturn) + Convert.ToInt64(RDPurchaseReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseRDTaxComposition"]);
                    TempTbl.Rows[0]["sch3_6k_a"] = Convert.ToInt64(PurchaseNotLiableforSetoff_III) + Convert.ToInt64(RDPurchase) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseRDTaxComposition"]);
                    TempTbl.Rows[0]["sch3_6l_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]);
                    TempTbl.Rows[0]["sch3_6l_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS8"]);
                    TempTbl.Rows[0]["sch3_6m_r"] = Convert.ToInt64(PurchaseRDURDTF_IIIReturn);
                    TempTbl.Rows[0]["sch3_6m_a"] = Convert.ToInt64(PurchaseRDURDTF_III);
                    TempTbl.Rows[0]["sch3_6n_1_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]);
                    TempTbl.Rows[0]["sch3_6n_1_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                    TempTbl.Rows[0]["sch3_6n_2_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]);
                    TempTbl.Rows[0]["sch3_6n_2_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                    TempTbl.Rows[0]["sch3_6n_3_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
                    TempTbl.Rows[0]["sch3_6n_3_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                    // Both sides take the same frmPart1New13 member, so the _r and _a columns of
                    // 8a are equal after this block.
                    TempTbl.Rows[0]["sch3_8ap_r"] = Convert.ToInt64(frmPart1New13.txtsch3_8_pa);
                    TempTbl.Rows[0]["sch3_8ap_a"] = Convert.ToInt64(frmPart1New13.txtsch3_8_pa);
                    TempTbl.Rows[0]["sch3_8at_r"] = Convert.ToInt64(frmPart1New13.txtsch3_8_ta);
                    TempTbl.Rows[0]["sch3_8at_a"] = Convert.ToInt64(frmPart1New13.txtsch3_8_ta);
                    // The 8b values come from frmSelectAudit13 members rather than from the source
                    // tables.
                    TempTbl.Rows[0]["sch3_8b1p_r"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531Return);
                    TempTbl.Rows[0]["sch3_8b1p_a"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531);
                    TempTbl.Rows[0]["sch3_8b1t_r"] = Convert.ToInt64(frmSelectAudit13.Restriction531Return);
                    TempTbl.Rows[0]["sch3_8b1t_a"] = Convert.ToInt64(frmSelectAudit13.Restriction531);
                    TempTbl.Rows[0]["sch3_8b2p_r"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532Return);
                    TempTbl.Rows[0]["sch3_8b2p_a"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532);
                    TempTbl.Rows[0]["sch3_8b2t_r"] = Convert.ToInt64(frmSelectAudit13.Restriction532Return);
                    TempTbl.Rows[0]["sch3_8b2t_a"] = Convert.ToInt64(frmSelectAudit13.Restriction532);
                    // The value adds a member to three NetValue columns. The matching tax lines
                    // below add a member to SetoffRestriction535 only.
                    TempTbl.Rows[0]["sch3_8cp_r"] = Convert.ToInt64(frmSelectAudit13.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]);
                    TempTbl.Rows[0]["sch3_8cp_a"] = Convert.ToInt64(frmSelectAudit13.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536B"]);
                    TempTbl.Rows[0]["sch3_8ct_r"] = Convert.ToInt64(frmSelectAudit13.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]);
                    TempTbl.Rows[0]["sch3_8ct_a"] = Convert.ToInt64(frmSelectAudit13.OtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                    // Each side is the sum of its earlier VAT paid and earlier interest paid.
                    TempTbl.Rows[0]["sch3_9ab_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlierwc"]);
                    TempTbl.Rows[0]["sch3_9ab_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["InterestPaidEarlierwc"]);
                    TempTbl.Rows[0]["sch3_9ad_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetOffETPaidWC"]);
                    TempTbl.Rows[0]["sch3_9ad_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetOffETPaidWC"]);
                    TempTbl.Rows[0]["sch3_9ae_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATRAOWC"]);
                    TempTbl.Rows[0]["sch3_9ae_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATRAOWC"]);
                    // iYearId goes through Convert.ToInt64, so it must convert to a whole number
                    // or the catch takes over. Above 5, the set-off comes straight from
                    // Setoffbfwc. Otherwise it is derived from opening stock and the prior
                    // adjustment.
                    if (Convert.ToInt64(iYearId) > 5)
                    {
                        TempTbl.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["Setoffbfwc"]);
                        TempTbl.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["Setoffbfwc"]);
                    }
                    else
                    {
                        // This branch reads only the customer table, so sch3_9ag_r and sch3_9ag_a
                        // both get the same customer value here, and the block after it may
                        // replace the _r value. A SetoffPrevAdjustedWC of exactly zero matches
                        // neither branch and leaves both columns as they were, which is empty for
                        // a new row.
                        if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
                        {
                            // A positive adjustment is subtracted, so opening stock 1000 with
                            // adjustment 200 gives 800.
                            TempTbl.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]);
                            TempTbl.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]);
                        }
                        else if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
                        {
                            // The magnitude of a negative adjustment is added, so 1000 with -200
                            // gives 1200. Both branches therefore work out to opening stock minus
                            // the adjustment. Here the value passes through Fun.setValue as text
                            // before Math.Abs.
                            TempTbl.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                            TempTbl.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                        }

                    }

                    // This runs for every iYearId. Whenever the return table's
                    // SetoffPrevAdjustedWC is non-zero, it overwrites sch3_9ag_r, including the
                    // Setoffbfwc value set for years above 5. It applies the same
                    // opening-stock-minus-adjustment rule, using the return table.
                    if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
                    {
                        TempTbl.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]) + -Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]);
                    }
                    else if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
                    {
                        TempTbl.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]) + Math.Abs(Fun.setValue(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString()));
                    }

                    // Only the _a column of 9ag1 is set, from the customer table, with its sign
                    // flipped. A zero leaves it untouched.
                    if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]) > 0)
                    {
                        // The negative is built as text, so 500 becomes "-500", and the column
                        // must accept or convert that string.
                        TempTbl.Rows[0]["sch3_9ag1_a"] = "-" + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]);
                    }
                    else if (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]) < 0)
                    {
                        // A negative amount is stored as its magnitude, so -500 becomes 500.
                        TempTbl.Rows[0]["sch3_9ag1_a"] = Math.Abs(Fun.setValue(frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString()));
                    }

                    // Item 9ba comes from two frmPart1New13 members, one per side.
                    TempTbl.Rows[0]["sch3_9ba_r"] = Convert.ToInt64(frmPart1New13.sch3_9ba_r);
                    TempTbl.Rows[0]["sch3_9ba_a"] = Convert.ToInt64(frmPart1New13.sch3_9ba_a);
                    TempTbl.Rows[0]["sch3_9af_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TDS"]);
                    TempTbl.Rows[0]["sch3_9af_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["TDS"]);
                    TempTbl.Rows[0]["sch3_9bb_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCF224WC"]);
                    TempTbl.Rows[0]["sch3_9bb_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCF224WC"]);
                    TempTbl.Rows[0]["sch3_9bc_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]);
                    TempTbl.Rows[0]["sch3_9bc_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
                    TempTbl.Rows[0]["sch3_9bd_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffETPayableWC"]);
                    TempTbl.Rows[0]["sch3_9bd_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffETPayableWC"]);
                    TempTbl.Rows[0]["sch3_9be_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);
                    TempTbl.Rows[0]["sch3_9be_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                    TempTbl.Rows[0]["sch3_9bf_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATInterestAmountWC"]);
                    TempTbl.Rows[0]["sch3_9bf_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATInterestAmountWC"]);
                    // These four values are copied as raw cell objects without Convert.ToInt64. A
                    // DBNull source is stored as null instead of stopping the method.
                    TempTbl.Rows[0]["sch3_9bh_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"];
                    TempTbl.Rows[0]["sch3_9bh_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCFWC"];
                    TempTbl.Rows[0]["sch3_9bh2_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["Penalty"];
                    TempTbl.Rows[0]["sch3_9bh2_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["Penalty"];
                }
                // A fresh adapter is built from the same str so the command builder below derives
                // its commands from this table's select. On the new-record path that is the where
                // 1=2 query, whose schema is enough to build the INSERT.
                Da = new SqlDataAdapter(str, Con);
                // The builder attaches to Da and generates the INSERT, UPDATE and DELETE commands
                // when Update runs. Updating a loaded row needs the select to return a primary key
                // or a unique column.
                iBuilder = new SqlCommandBuilder(Da);
                // Rows are written according to their state. The added row from the empty path
                // becomes an INSERT, a changed loaded row becomes an UPDATE, and an unchanged row
                // sends nothing.
                Da.Update(TempTbl);
            }
            catch (Exception ex)
            {
                // Every failure ends here, whether in the query, a missing row, a null conversion
                // or the save. The error goes to Fun.RaiseError with the method and file names and
                // is not rethrown. The method returns void, so the caller has no return value
                // showing that the save did not happen.
                Fun.RaiseError(ex, "commonScheduleIIInew13", "LoadAuditDetail.cs");
            }

        }
    }
}
