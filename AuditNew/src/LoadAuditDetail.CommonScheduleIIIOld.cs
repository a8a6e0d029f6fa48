/*
 * Loads or creates the single scheduleIII record for the current audit, fills its pairs of "_r"
 * and "_a" columns with identical figures, and saves it back to SQL Server. Most figures come from
 * the first row of frmSelectAudit13new1.Dt_rsCustomer, and the rest from fields on
 * frmSelectAudit13new1, frmPart1 and this class. The shared fields str, Ds, Da, Con and iBuilder
 * carry the query and connection through the method. The order matters: str still holds the SELECT
 * text when the adapter is rebuilt for the save, and SqlCommandBuilder derives its INSERT or
 * UPDATE statement from that query.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// strCriteria is either empty, which starts a new record, or text appended directly after
        /// "scheduleIII". It must therefore begin with a space, for example " where auditid=5", or
        /// the table name and the criteria run together into invalid SQL.
        /// </summary>
        public void commonScheduleIIIOld(string strCriteria)
        {

            // This empty table is only a placeholder, because both branches below replace it with
            // the filled table from Ds.
            DataTable rsScheduleIII = new DataTable();

            // An empty string is treated as "no existing record", and a new one is added. Any
            // non-empty value, even whitespace, goes to the query branch.
            if (strCriteria == "")
            {
                // The condition 1=2 is never true, so the fill returns the table's column schema
                // with zero rows, which gives a correctly shaped table for the new row.
                str = "select * from scheduleIII where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsScheduleIII");
                rsScheduleIII = Ds.Tables["rsScheduleIII"];
                // Rows.Add() with no values adds a row in the Added state with column defaults or
                // nulls, so the later Update sends it as an INSERT.
                rsScheduleIII.Rows.Add();
                // Only auditid is set here. If the challan-type check below fails, the inserted
                // row carries auditid and nothing else.
                rsScheduleIII.Rows[0]["auditid"] = iAuditId;
            }
            else
            {
                // The criteria are concatenated into the SQL text as given. Rows loaded here are
                // Unchanged, so the assignments below mark them Modified and Update issues UPDATE
                // statements.
                str = "select * from scheduleIII" + strCriteria;
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsScheduleIII");
                // Only Rows[0] is written below. If the criteria match several rows, the others
                // are saved untouched. If they match none, the first Rows[0] access in the filling
                // branch throws IndexOutOfRangeException.
                rsScheduleIII = Ds.Tables["rsScheduleIII"];
            }

            // Only challan types "233" and "223" populate the figures. For any other type the row
            // goes to Update unchanged, apart from auditid on a new record.
            if (Audit13new.AuditChallantype == "233" || Audit13new.AuditChallantype == "223")
            {
                // Each "_r" column and its "_a" twin receive the same expression. Convert.ToInt64
                // throws on a DBNull customer column, so every column read here must be non-null.
                // Example: GTOBooks 1000 and MedicineMargin 50 give 1050 in both sch3_1a columns.
                rsScheduleIII.Rows[0]["sch3_1a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MedicineMargin"]);
                rsScheduleIII.Rows[0]["sch3_1a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MedicineMargin"]);
                // From here most lines copy one customer column straight into an "_r" and "_a"
                // pair, converted to a 64-bit integer.
                rsScheduleIII.Rows[0]["sch3_1d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATGR"]);
                rsScheduleIII.Rows[0]["sch3_1d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATGR"]);
                rsScheduleIII.Rows[0]["sch3_1f_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                rsScheduleIII.Rows[0]["sch3_1f_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                rsScheduleIII.Rows[0]["sch3_1g_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                rsScheduleIII.Rows[0]["sch3_1g_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                rsScheduleIII.Rows[0]["sch3_1h_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                rsScheduleIII.Rows[0]["sch3_1h_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                rsScheduleIII.Rows[0]["sch3_1j_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TaxCollected"]);
                rsScheduleIII.Rows[0]["sch3_1j_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TaxCollected"]);
                rsScheduleIII.Rows[0]["sch3_1k_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesBT"]);
                rsScheduleIII.Rows[0]["sch3_1k_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesBT"]);
                // Three customer columns are summed. For example, 200 + 300 + 500 stores 1000 in
                // both sch3_1l columns.
                rsScheduleIII.Rows[0]["sch3_1l_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]);
                rsScheduleIII.Rows[0]["sch3_1l_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["CSTGR"]);
                // The four txtScheduleIII_* members are added as they are, without
                // Convert.ToInt64, between the two converted customer columns SalesUs82 and
                // SalesUs414.
                rsScheduleIII.Rows[0]["sch3_1m_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs82"]) + frmSelectAudit13new1.txtScheduleIII_lii + frmSelectAudit13new1.txtScheduleIII_liii + frmSelectAudit13new1.txtScheduleIII_liv + frmSelectAudit13new1.txtScheduleIII_lv + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs414"]);
                rsScheduleIII.Rows[0]["sch3_1m_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs82"]) + frmSelectAudit13new1.txtScheduleIII_lii + frmSelectAudit13new1.txtScheduleIII_liii + frmSelectAudit13new1.txtScheduleIII_liv + frmSelectAudit13new1.txtScheduleIII_lv + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUs414"]);
                // This sums eight SalesWC* components, the Labour1 through Profit1 columns plus
                // SalesWCAdhoc2. A null in any one of them makes the whole line throw.
                rsScheduleIII.Rows[0]["sch3_1n_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCAdhoc2"]);
                rsScheduleIII.Rows[0]["sch3_1n_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCLabour1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCPlanning1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCMachinery1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCConsumables1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCEstablishment1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCOther1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCProfit1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCAdhoc2"]);
                // The three subcontractor columns are summed. A fourth subcontractor column,
                // SalesWCSubContractor4, is used separately in sch3_3b.
                rsScheduleIII.Rows[0]["sch3_1o_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]);
                rsScheduleIII.Rows[0]["sch3_1o_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]);
                rsScheduleIII.Rows[0]["sch3_1p_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS5"]);
                rsScheduleIII.Rows[0]["sch3_1p_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesUS5"]);
                rsScheduleIII.Rows[0]["sch3_1q_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                rsScheduleIII.Rows[0]["sch3_1q_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
                // This combines the form field sch3_1r_1_r with the SalesWC2ECTRAN customer
                // column, and the same total goes to both the _r and _a columns.
                rsScheduleIII.Rows[0]["sch3_1r_1_r"] = Convert.ToInt64(frmSelectAudit13new1.sch3_1r_1_r) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWC2ECTRAN"]);
                rsScheduleIII.Rows[0]["sch3_1r_1_a"] = Convert.ToInt64(frmSelectAudit13new1.sch3_1r_1_r) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWC2ECTRAN"]);
                // These two pairs take the form fields sch3_1r_2_r and sch3_1r_3_r directly,
                // without Convert.ToInt64, so the DataColumn's own type governs how the value is
                // stored.
                rsScheduleIII.Rows[0]["sch3_1r_2_r"] = frmSelectAudit13new1.sch3_1r_2_r;
                rsScheduleIII.Rows[0]["sch3_1r_2_a"] = frmSelectAudit13new1.sch3_1r_2_r;
                rsScheduleIII.Rows[0]["sch3_1r_3_r"] = frmSelectAudit13new1.sch3_1r_3_r;
                rsScheduleIII.Rows[0]["sch3_1r_3_a"] = frmSelectAudit13new1.sch3_1r_3_r;
                // SalesComposition is written here a second time, as it was already placed in
                // sch3_1f, so the same customer figure appears in two sections.
                rsScheduleIII.Rows[0]["sch3_2a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                rsScheduleIII.Rows[0]["sch3_2a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesComposition"]);
                // RetailerGross_III and the other *_III values are read unqualified from this
                // class's state, so they must already hold their figures when this method runs.
                rsScheduleIII.Rows[0]["sch3_2ba_r"] = Convert.ToInt64(RetailerGross_III);
                rsScheduleIII.Rows[0]["sch3_2ba_a"] = Convert.ToInt64(RetailerGross_III);
                rsScheduleIII.Rows[0]["sch3_2bb_r"] = Convert.ToInt64(RetailerGrossExcluded_III);
                rsScheduleIII.Rows[0]["sch3_2bb_a"] = Convert.ToInt64(RetailerGrossExcluded_III);
                rsScheduleIII.Rows[0]["sch3_2bc_r"] = Convert.ToInt64(RetailerDeduction_III);
                rsScheduleIII.Rows[0]["sch3_2bc_a"] = Convert.ToInt64(RetailerDeduction_III);
                rsScheduleIII.Rows[0]["sch3_2ca_r"] = Convert.ToInt64(RestaurantNet_III);
                rsScheduleIII.Rows[0]["sch3_2ca_a"] = Convert.ToInt64(RestaurantNet_III);
                rsScheduleIII.Rows[0]["sch3_2da_r"] = Convert.ToInt64(BakerNet_III);
                rsScheduleIII.Rows[0]["sch3_2da_a"] = Convert.ToInt64(BakerNet_III);
                // MotorGross_III is stored without conversion. The next pair derives 85 percent of
                // it.
                rsScheduleIII.Rows[0]["sch3_2ea_r"] = MotorGross_III;
                rsScheduleIII.Rows[0]["sch3_2ea_a"] = MotorGross_III;
                // Integer multiplication then division truncates toward zero. For example, 1000
                // gives 850, while 999 gives 84915 / 100 = 849. The outer Convert.ToInt64 on a
                // long does not change the value.
                rsScheduleIII.Rows[0]["sch3_2eb_r"] = Convert.ToInt64((Convert.ToInt64(MotorGross_III) * 85) / 100);
                rsScheduleIII.Rows[0]["sch3_2eb_a"] = Convert.ToInt64((Convert.ToInt64(MotorGross_III) * 85) / 100);
                // SalesWCGrossValue4 is also stored in sch3_1g, so sections 1g and 3a always hold
                // the same figure.
                rsScheduleIII.Rows[0]["sch3_3a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                rsScheduleIII.Rows[0]["sch3_3a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue4"]);
                // Exempted and subcontractor amounts for the same works-contract group "4" are
                // summed. For example, 40 + 60 gives 100.
                rsScheduleIII.Rows[0]["sch3_3b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
                rsScheduleIII.Rows[0]["sch3_3b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCExempted4"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
                rsScheduleIII.Rows[0]["sch3_3c_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCDeduction46"]);
                rsScheduleIII.Rows[0]["sch3_3c_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCDeduction46"]);
                rsScheduleIII.Rows[0]["sch3_3d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCDeduction46A"]);
                rsScheduleIII.Rows[0]["sch3_3d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCDeduction46A"]);
                // SalesWCGrossValue5 is also stored in sch3_1h, so sections 1h and 4a always
                // match.
                rsScheduleIII.Rows[0]["sch3_4a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                rsScheduleIII.Rows[0]["sch3_4a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCGrossValue5"]);
                rsScheduleIII.Rows[0]["sch3_4b_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCExempted5"]);
                rsScheduleIII.Rows[0]["sch3_4b_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SalesWCExempted5"]);
                // NetExcessTaxCollected is written again into sch3_9be, so sections 5a and 9be
                // carry the same amount.
                rsScheduleIII.Rows[0]["sch3_5a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                rsScheduleIII.Rows[0]["sch3_5a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                rsScheduleIII.Rows[0]["sch3_6a_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GrossPurchase"]);
                rsScheduleIII.Rows[0]["sch3_6a_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["GrossPurchase"]);
                // The VAT and CST purchase columns are summed into one figure. For example, 700 +
                // 300 gives 1000.
                rsScheduleIII.Rows[0]["sch3_6d_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                rsScheduleIII.Rows[0]["sch3_6d_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
                rsScheduleIII.Rows[0]["sch3_6e_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseHigh"]);
                rsScheduleIII.Rows[0]["sch3_6e_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseHigh"]);
                rsScheduleIII.Rows[0]["sch3_6f_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseImports"]);
                rsScheduleIII.Rows[0]["sch3_6f_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseImports"]);
                rsScheduleIII.Rows[0]["sch3_6g_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseOMS"]);
                rsScheduleIII.Rows[0]["sch3_6g_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseOMS"]);
                rsScheduleIII.Rows[0]["sch3_6h_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseConsignment"]);
                rsScheduleIII.Rows[0]["sch3_6h_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseConsignment"]);
                rsScheduleIII.Rows[0]["sch3_6i_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseBT"]);
                rsScheduleIII.Rows[0]["sch3_6i_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseBT"]);
                // This adds the class-level PurchaseURDCGNCG_III and URDPurchase values, both
                // converted, and takes nothing from the customer row.
                rsScheduleIII.Rows[0]["sch3_6j_r"] = Convert.ToInt64(PurchaseURDCGNCG_III) + Convert.ToInt64(URDPurchase);
                rsScheduleIII.Rows[0]["sch3_6j_a"] = Convert.ToInt64(PurchaseURDCGNCG_III) + Convert.ToInt64(URDPurchase);
                // This mixes two class-level values with the PurchaseRDTaxComposition customer
                // column. All three must convert to integers.
                rsScheduleIII.Rows[0]["sch3_6k_r"] = Convert.ToInt64(PurchaseNotLiableforSetoff_III) + Convert.ToInt64(RDPurchase) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseRDTaxComposition"]);
                rsScheduleIII.Rows[0]["sch3_6k_a"] = Convert.ToInt64(PurchaseNotLiableforSetoff_III) + Convert.ToInt64(RDPurchase) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseRDTaxComposition"]);
                rsScheduleIII.Rows[0]["sch3_6l_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS8"]);
                rsScheduleIII.Rows[0]["sch3_6l_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS8"]);
                // PurchaseRDURDTF_III is another class-level figure copied into both columns of
                // the pair.
                rsScheduleIII.Rows[0]["sch3_6m_r"] = Convert.ToInt64(PurchaseRDURDTF_III);
                rsScheduleIII.Rows[0]["sch3_6m_a"] = Convert.ToInt64(PurchaseRDURDTF_III);
                // The three sch3_6n sub-items each copy one purchase column, with no summing.
                rsScheduleIII.Rows[0]["sch3_6n_1_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                rsScheduleIII.Rows[0]["sch3_6n_1_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseLabour"]);
                rsScheduleIII.Rows[0]["sch3_6n_2_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                rsScheduleIII.Rows[0]["sch3_6n_2_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseTransit"]);
                rsScheduleIII.Rows[0]["sch3_6n_3_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                rsScheduleIII.Rows[0]["sch3_6n_3_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                // Section 8 figures start coming from frmPart1 and from restriction fields on
                // frmSelectAudit13new1 rather than from the customer row.
                rsScheduleIII.Rows[0]["sch3_8ap_r"] = Convert.ToInt64(frmPart1.txtsch3_8_pa);

                rsScheduleIII.Rows[0]["sch3_8ap_a"] = Convert.ToInt64(frmPart1.txtsch3_8_pa);
                rsScheduleIII.Rows[0]["sch3_8at_r"] = Convert.ToInt64(frmPart1.txtsch3_8_ta);
                rsScheduleIII.Rows[0]["sch3_8at_a"] = Convert.ToInt64(frmPart1.txtsch3_8_ta);
                // The 8b1 and 8b2 entries come in "p" and "t" pairs. The "p" columns take
                // PVForRestriction531 or PVForRestriction532, and the "t" columns take
                // Restriction531 or Restriction532.
                rsScheduleIII.Rows[0]["sch3_8b1p_r"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction531);
                rsScheduleIII.Rows[0]["sch3_8b1p_a"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction531);
                rsScheduleIII.Rows[0]["sch3_8b1t_r"] = Convert.ToInt64(frmSelectAudit13new1.Restriction531);
                rsScheduleIII.Rows[0]["sch3_8b1t_a"] = Convert.ToInt64(frmSelectAudit13new1.Restriction531);
                rsScheduleIII.Rows[0]["sch3_8b2p_r"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction532);
                rsScheduleIII.Rows[0]["sch3_8b2p_a"] = Convert.ToInt64(frmSelectAudit13new1.PVForRestriction532);
                rsScheduleIII.Rows[0]["sch3_8b2t_r"] = Convert.ToInt64(frmSelectAudit13new1.Restriction532);
                rsScheduleIII.Rows[0]["sch3_8b2t_a"] = Convert.ToInt64(frmSelectAudit13new1.Restriction532);
                // The form value PVForOtherRestriction is summed with eight NetValue535* and
                // NetValue536* customer columns. A null in any of the nine terms throws before
                // anything is stored.
                rsScheduleIII.Rows[0]["sch3_8cp_r"] = Convert.ToInt64(frmSelectAudit13new1.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5351"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5354"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue535125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53520"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5361"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5364"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue536125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53620"]);
                rsScheduleIII.Rows[0]["sch3_8cp_a"] = Convert.ToInt64(frmSelectAudit13new1.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5351"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5354"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue535125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53520"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5361"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue5364"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue536125"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetValue53620"]);
                // OtherRestriction from the form is added to the SetoffRestriction535 customer
                // column, which parallels the sum in the 8cp pair above.
                rsScheduleIII.Rows[0]["sch3_8ct_r"] = Convert.ToInt64(frmSelectAudit13new1.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                rsScheduleIII.Rows[0]["sch3_8ct_a"] = Convert.ToInt64(frmSelectAudit13new1.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
                // VATPaidEarlierwc and InterestPaidEarlierwc are combined into one figure, for
                // example 500 + 25 giving 525.
                rsScheduleIII.Rows[0]["sch3_9ab_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["InterestPaidEarlierwc"]);
                rsScheduleIII.Rows[0]["sch3_9ab_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATPaidEarlierwc"]) + Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["InterestPaidEarlierwc"]);
                rsScheduleIII.Rows[0]["sch3_9ad_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetOffETPaidWC"]);
                rsScheduleIII.Rows[0]["sch3_9ad_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetOffETPaidWC"]);
                rsScheduleIII.Rows[0]["sch3_9ae_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATRAOWC"]);
                rsScheduleIII.Rows[0]["sch3_9ae_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATRAOWC"]);
                rsScheduleIII.Rows[0]["sch3_9ag_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                rsScheduleIII.Rows[0]["sch3_9ag_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                // sch3_9ba is the only section 9 value taken from frmPart1. Its neighbours come
                // from the customer row.
                rsScheduleIII.Rows[0]["sch3_9ba_r"] = Convert.ToInt64(frmPart1.sch3_9ba);
                rsScheduleIII.Rows[0]["sch3_9ba_a"] = Convert.ToInt64(frmPart1.sch3_9ba);
                // TDS is stored in 9af after 9ba is set. Each line writes a distinct column, so
                // the order of these assignments does not affect the result.
                rsScheduleIII.Rows[0]["sch3_9af_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TDS"]);
                rsScheduleIII.Rows[0]["sch3_9af_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["TDS"]);
                rsScheduleIII.Rows[0]["sch3_9bb_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCF224WC"]);
                rsScheduleIII.Rows[0]["sch3_9bb_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCF224WC"]);
                rsScheduleIII.Rows[0]["sch3_9bc_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
                rsScheduleIII.Rows[0]["sch3_9bc_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
                rsScheduleIII.Rows[0]["sch3_9bd_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffETPayableWC"]);
                rsScheduleIII.Rows[0]["sch3_9bd_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["SetoffETPayableWC"]);
                // This repeats NetExcessTaxCollected from sch3_5a, so the two sections stay equal.
                rsScheduleIII.Rows[0]["sch3_9be_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                rsScheduleIII.Rows[0]["sch3_9be_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
                // VATInterestAmountWC is the last figure filled, and it completes the section 9b
                // set.
                rsScheduleIII.Rows[0]["sch3_9bf_r"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATInterestAmountWC"]);
                rsScheduleIII.Rows[0]["sch3_9bf_a"] = Convert.ToInt64(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["VATInterestAmountWC"]);
            }
            else
            {

            }
            // This runs for every challan type. The new adapter uses str, which still holds the
            // SELECT from whichever branch ran, so the generated commands target scheduleIII with
            // that query's column list.
            Da = new SqlDataAdapter(str, Con);
            // The command builder generates INSERT and UPDATE statements from the adapter's
            // SELECT. UPDATE generation needs a primary key or unique column in the returned
            // schema, otherwise updating a loaded row fails.
            iBuilder = new SqlCommandBuilder(Da);
            // Rows in the Added state are inserted and Modified rows are updated, while Unchanged
            // rows send nothing. Ds and Da keep this method's table and adapter after it returns.
            Da.Update(rsScheduleIII);

        }
    }
}
