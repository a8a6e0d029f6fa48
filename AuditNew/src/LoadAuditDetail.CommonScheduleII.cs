/*
 * Loads or creates a Schedule II row for the current audit in scheduleIInew, fills its paired
 * columns when the audit's challan type is "232" or "222", and then saves the table. It shares the
 * class fields str, Ds, Da, Con and iBuilder. The select text left in str is reused to build the
 * saving adapter, so loading and saving always use the same query. Most values are read from row 0
 * of frmSelectAudit13new10.Dt_rsCustomerReturn and Dt_rsCustomer, so those tables must already
 * hold a row before the fill branch runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// strCriteria is appended straight after the table name, so it must be a complete clause
        /// such as a WHERE. Only the exact empty string starts a new record; null is not treated as
        /// empty, adds nothing to the text, and so selects every row.
        /// </summary>
        public void commonScheduleII(string strCriteria)
        {
            try
            {
                DataTable Dt_rsScheduleII = new DataTable();

                // The "where 1=2" query returns no rows but still brings back the table's columns.
                // That lets one blank row with the right schema be added, and Update later inserts
                // it.
                if (strCriteria == "")
                {
                    str = "select * from scheduleIInew where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleII");
                    Dt_rsScheduleII = Ds.Tables["rsScheduleII"];
                    Dt_rsScheduleII.Rows.Add();
                    // auditid is the only column set on a new row, so the inserted record is tied
                    // to iAuditId even when the challan-type branch below is skipped.
                    Dt_rsScheduleII.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // Every later write goes to Rows[0]. If the criteria match no row, the first
                    // write throws, the catch reports the error and nothing is saved. If they
                    // match several rows, only the first one is filled.
                    str = "select * from scheduleIInew " + strCriteria;
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleII");
                    Dt_rsScheduleII = Ds.Tables["rsScheduleII"];
                }

                // For other challan types the table is saved unchanged. On the empty-criteria path
                // that still inserts a row holding only auditid.
                if (Audit13new.AuditChallantype == "232" || Audit13new.AuditChallantype == "222")
                {
                    // Item 1 is the sum of five sales columns, each converted to a whole number
                    // before adding; for example 100 + 20 + 30 + 0 + 50 gives 200. A DBNull in any
                    // of them makes Convert.ToInt64 throw, which aborts the whole save.
                    Dt_rsScheduleII.Rows[0]["sch2_1_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesTransit"]);
                    Dt_rsScheduleII.Rows[0]["sch2_1_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesComposition"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MedicineMargin"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesTransit"]);

                    // Items 4a to 7b write one value into both the _r and _a columns. The sales
                    // and purchase items instead take the _r side from Dt_rsCustomerReturn and the
                    // _a side from Dt_rsCustomer.
                    Dt_rsScheduleII.Rows[0]["sch2_4a_r"] = Convert.ToInt64(txtRetailerGross1) + Convert.ToInt64(txtRetailerGross2);
                    Dt_rsScheduleII.Rows[0]["sch2_4a_a"] = Convert.ToInt64(txtRetailerGross1) + Convert.ToInt64(txtRetailerGross2);

                    Dt_rsScheduleII.Rows[0]["sch2_4b_r"] = Convert.ToInt64(txtRetailerGrossExcluded);
                    Dt_rsScheduleII.Rows[0]["sch2_4b_a"] = Convert.ToInt64(txtRetailerGrossExcluded);

                    Dt_rsScheduleII.Rows[0]["sch2_4c_r"] = Convert.ToInt64(RetailerDeduction);
                    Dt_rsScheduleII.Rows[0]["sch2_4c_a"] = Convert.ToInt64(RetailerDeduction);

                    Dt_rsScheduleII.Rows[0]["sch2_5a_r"] = Convert.ToInt64(txtRestaurantNet);
                    Dt_rsScheduleII.Rows[0]["sch2_5a_a"] = Convert.ToInt64(txtRestaurantNet);

                    Dt_rsScheduleII.Rows[0]["sch2_6a_r"] = Convert.ToInt64(txtBakerNet);
                    Dt_rsScheduleII.Rows[0]["sch2_6a_a"] = Convert.ToInt64(txtBakerNet);

                    Dt_rsScheduleII.Rows[0]["sch2_7a_r"] = Convert.ToInt64(txtMotorGross);
                    Dt_rsScheduleII.Rows[0]["sch2_7a_a"] = Convert.ToInt64(txtMotorGross);

                    Dt_rsScheduleII.Rows[0]["sch2_7b_r"] = Convert.ToInt64(txtMotorDeductions);
                    Dt_rsScheduleII.Rows[0]["sch2_7b_a"] = Convert.ToInt64(txtMotorDeductions);

                    // These purchase values are copied as raw objects without conversion, so a
                    // DBNull passes through as null. Any mismatch with the target column type is
                    // raised by the DataRow on assignment.
                    Dt_rsScheduleII.Rows[0]["sch2_10a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
                    Dt_rsScheduleII.Rows[0]["sch2_10a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GrossPurchase"];

                    Dt_rsScheduleII.Rows[0]["sch2_10d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"];
                    Dt_rsScheduleII.Rows[0]["sch2_10d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseVATGR"];

                    Dt_rsScheduleII.Rows[0]["sch2_10e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
                    Dt_rsScheduleII.Rows[0]["sch2_10e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseImports"];

                    Dt_rsScheduleII.Rows[0]["sch2_10f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
                    Dt_rsScheduleII.Rows[0]["sch2_10f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseHigh"];

                    Dt_rsScheduleII.Rows[0]["sch2_10g_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
                    Dt_rsScheduleII.Rows[0]["sch2_10g_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseOMS"];

                    Dt_rsScheduleII.Rows[0]["sch2_10h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
                    Dt_rsScheduleII.Rows[0]["sch2_10h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];

                    Dt_rsScheduleII.Rows[0]["sch2_10i_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
                    Dt_rsScheduleII.Rows[0]["sch2_10i_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseBT"];

                    Dt_rsScheduleII.Rows[0]["sch2_10j_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseURD"];
                    Dt_rsScheduleII.Rows[0]["sch2_10j_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseURD"];

                    // Items 10k, 10m and 10n come from members of frmSelectAudit13new10 rather
                    // than its tables. The member whose name ends in "Return" feeds the _r column.
                    Dt_rsScheduleII.Rows[0]["sch2_10k_r"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseNotLiableforSetoffReturn);
                    Dt_rsScheduleII.Rows[0]["sch2_10k_a"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseNotLiableforSetoff);

                    Dt_rsScheduleII.Rows[0]["sch2_10l_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"];
                    Dt_rsScheduleII.Rows[0]["sch2_10l_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS8"];

                    Dt_rsScheduleII.Rows[0]["sch2_10m_r"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseRDURDTFReturn);
                    Dt_rsScheduleII.Rows[0]["sch2_10m_a"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseRDURDTF);

                    Dt_rsScheduleII.Rows[0]["sch2_10n_r"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseOtherDeductionsReturn);
                    Dt_rsScheduleII.Rows[0]["sch2_10n_a"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseOtherDeductions);

                    // Item 12a fills four columns from Audit13new members instead of the customer
                    // tables.
                    Dt_rsScheduleII.Rows[0]["sch2_12a_pr"] = Convert.ToInt64(Audit13new.scheduleII_12a_pr);
                    Dt_rsScheduleII.Rows[0]["sch2_12a_pa"] = Convert.ToInt64(Audit13new.scheduleII_12a_pa);
                    Dt_rsScheduleII.Rows[0]["sch2_12a_tr"] = Convert.ToInt64(Audit13new.scheduleII_12a_tr);
                    Dt_rsScheduleII.Rows[0]["sch2_12a_ta"] = Convert.ToInt64(Audit13new.scheduleII_12a_ta);

                    Dt_rsScheduleII.Rows[0]["sch2_13a_b_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"];
                    Dt_rsScheduleII.Rows[0]["sch2_13a_b_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATPaidEarlier"];

                    Dt_rsScheduleII.Rows[0]["sch2_13a_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPaid"];
                    Dt_rsScheduleII.Rows[0]["sch2_13a_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPaid"];

                    Dt_rsScheduleII.Rows[0]["sch2_13a_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
                    Dt_rsScheduleII.Rows[0]["sch2_13a_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAO"];

                    // SetoffBF is converted, unlike the raw copies around it, so a DBNull here
                    // throws and stops the save.
                    Dt_rsScheduleII.Rows[0]["sch2_13a_f_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffBF"]);
                    Dt_rsScheduleII.Rows[0]["sch2_13a_f_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffBF"]);

                    // Item 13b_a also comes from Audit13new members, one for each side.
                    Dt_rsScheduleII.Rows[0]["sch2_13b_a_r"] = Convert.ToInt64(Audit13new.scheduleII_13b_a_r);
                    Dt_rsScheduleII.Rows[0]["sch2_13b_a_a"] = Convert.ToInt64(Audit13new.scheduleII_13b_a_a);


                    Dt_rsScheduleII.Rows[0]["sch2_13b_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPayable"];
                    Dt_rsScheduleII.Rows[0]["sch2_13b_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPayable"];

                    Dt_rsScheduleII.Rows[0]["sch2_13b_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
                    Dt_rsScheduleII.Rows[0]["sch2_13b_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmount"];


                    Dt_rsScheduleII.Rows[0]["sch2_13b_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
                    Dt_rsScheduleII.Rows[0]["sch2_13b_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];

                    Dt_rsScheduleII.Rows[0]["sch2_13b_h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
                    Dt_rsScheduleII.Rows[0]["sch2_13b_h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF"];
                }

                // A fresh adapter over the same select in str lets SqlCommandBuilder generate the
                // insert and update commands. This needs the query to cover a single table whose
                // primary key or unique column is returned. Update inserts the added row on the
                // empty-criteria path, or writes back the changed row otherwise.
                Da = new SqlDataAdapter(str, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(Dt_rsScheduleII);

            }
            catch (Exception ex)
            {
                // An exception thrown before Update leaves the database untouched. Every failure
                // is passed to Fun.RaiseError along with this method's name and a file name,
                // rather than being rethrown to the caller.
                Fun.RaiseError(ex, "commonScheduleII", "LoadAuditDetail.cs");
            }
        }



    }
}
