/*
 * Loads or creates the scheduleInew13 row for an audit, fills it with paired figures and writes it
 * back to SQL Server. Columns ending in "_r" come from frmSelectAudit13new10.Dt_rsCustomerReturn
 * and columns ending in "_a" come from Dt_rsCustomer. Other figures are read from static members
 * of LoadAuditDetail, frmSelectAudit13new10, frmPart1New and Audit13new, so those must hold the
 * current audit's values before this runs. Only row 0 is filled. Nothing reaches the database
 * until the final Update call, and any exception is passed to Fun.RaiseError instead of being
 * rethrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// strCriteria is appended verbatim after the table name, so it must be a complete SQL
		/// clause such as a WHERE clause, or empty. When the challan type matches, row 0 must
		/// exist: a criteria that matches no rows makes Rows[0] throw, and the catch reports it.
		/// </summary>
		public void commonScheduleI(string strCriteria)
		{
			try
			{
				DataTable dataTable = new DataTable();
				// Only the empty string takes this branch. A null criteria goes to the else
				// branch, where concatenating null adds nothing and the select returns every row
				// of the table.
				if (strCriteria == "")
				{
					// The condition 1=2 returns no rows but still gives the table's column schema,
					// so the new row below has every column of scheduleInew13.
					this.str = "select * from scheduleInew13 where 1=2";
					this.Ds = new DataSet();
					this.Da = new SqlDataAdapter(this.str, this.Con);
					this.Da.Fill(this.Ds, "rsScheduleI");
					dataTable = this.Ds.Tables["rsScheduleI"];
					// An empty value array gives each column its default or DBNull. The row is in
					// Added state, so the Update at the end sends an INSERT for it.
					dataTable.Rows.Add(new object[0]);
					// Tags the new row with the current audit before any figures are filled in.
					dataTable.Rows[0]["auditid"] = LoadAuditDetail.iAuditId;
				}
				else
				{
					// Rows loaded here start Unchanged; the assignments below mark row 0 Modified,
					// so Update sends an UPDATE for it.
					this.str = "select * from scheduleInew13 " + strCriteria;
					this.Ds = new DataSet();
					this.Da = new SqlDataAdapter(this.str, this.Con);
					this.Da.Fill(this.Ds, "rsScheduleI");
					dataTable = this.Ds.Tables["rsScheduleI"];
				}
				// Only these two challan type strings trigger the fill. For any other type the row
				// is saved as loaded; with empty criteria that means a blank row carrying only
				// auditid.
				if (Audit13new.AuditChallantype == "231" || Audit13new.AuditChallantype == "221")
				{
					// Summed columns pass through Convert.ToInt64, which throws on DBNull and so
					// aborts the whole fill before anything is saved. For example, GTOBooks 1000
					// plus MedicineMargin 250 stores 1250. Decimal inputs are rounded to the
					// nearest even integer, so 10.5 becomes 10.
					dataTable.Rows[0]["GTOBooks_1a_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]);
					dataTable.Rows[0]["GTOBooks_1a_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MedicineMargin"]);
					// Plain copies are stored without conversion, so a DBNull source value is
					// stored as null rather than raising an error.
					dataTable.Rows[0]["VATGR_1d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATGR"];
					dataTable.Rows[0]["VATGR_1d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATGR"];
					dataTable.Rows[0]["sch1_1e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TaxCollected"];
					dataTable.Rows[0]["sch1_1e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TaxCollected"];
					dataTable.Rows[0]["salesBT_1f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesBT"];
					dataTable.Rows[0]["salesBT_1f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesBT"];
					// Three source columns are added into the single 1g figure; for example, 300 +
					// 100 + 50 stores 450.
					dataTable.Rows[0]["salesus81_1g_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTGR"]);
					dataTable.Rows[0]["salesus81_1g_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTGR"]);
					dataTable.Rows[0]["salesus5_1h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS5"];
					dataTable.Rows[0]["salesus5_1h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS5"];
					// The PurchaseECForsch1 and Medicine2ndSaleForsch1 scalars are added to both
					// the _r and the _a totals, not split between the return and customer sides.
					dataTable.Rows[0]["sch1_1i_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13new10.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1);
					dataTable.Rows[0]["sch1_1i_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13new10.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13new10.Medicine2ndSaleForsch1);
					dataTable.Rows[0]["labourchargesplusnotliable_1j_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]);
					dataTable.Rows[0]["labourchargesplusnotliable_1j_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesNotLiable"]);
					dataTable.Rows[0]["salesTransit_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesTransit"];
					dataTable.Rows[0]["salesTransit_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesTransit"];
					dataTable.Rows[0]["salesUS3_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS3"];
					dataTable.Rows[0]["salesUS3_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS3"];
					// The code relies on DeductAmount being read right after each OtherDeductions
					// call. Reading it after the second call would put the customer figure into
					// purchaseEC_r as well.
					this.OtherDeductions(frmSelectAudit13new10.Dt_rsCustomerReturn);
					dataTable.Rows[0]["purchaseEC_r"] = LoadAuditDetail.DeductAmount;
					this.OtherDeductions(frmSelectAudit13new10.Dt_rsCustomer);
					dataTable.Rows[0]["purchaseEC_a"] = LoadAuditDetail.DeductAmount;
					// This column receives a fixed caption rather than an amount.
					dataTable.Rows[0]["purchase"] = "Other Allowable Deductions";
					dataTable.Rows[0]["sch1_3a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
					dataTable.Rows[0]["sch1_3a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GrossPurchase"];
					dataTable.Rows[0]["sch1_3d_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]);
					dataTable.Rows[0]["sch1_3d_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]);
					dataTable.Rows[0]["sch1_3e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
					dataTable.Rows[0]["sch1_3e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseImports"];
					dataTable.Rows[0]["sch1_3f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
					dataTable.Rows[0]["sch1_3f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
					dataTable.Rows[0]["sch1_3g_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
					dataTable.Rows[0]["sch1_3g_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
					dataTable.Rows[0]["sch1_3h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
					dataTable.Rows[0]["sch1_3h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
					dataTable.Rows[0]["sch1_3i_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
					dataTable.Rows[0]["sch1_3i_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseBT"];
					dataTable.Rows[0]["sch1_3j_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseURD"];
					dataTable.Rows[0]["sch1_3j_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseURD"];
					// These two frmSelectAudit13new10 members are converted with Convert.ToInt64,
					// so each must hold a value that converts to a whole number.
					dataTable.Rows[0]["sch1_3k_r"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseNotLiableforSetoffReturn);
					dataTable.Rows[0]["sch1_3k_a"] = Convert.ToInt64(frmSelectAudit13new10.txtPurchaseNotLiableforSetoff);
					// The static NetExemptedPPEC totals on LoadAuditDetail are combined with each
					// side's PurchaseUS8.
					dataTable.Rows[0]["sch1_3l_r"] = Convert.ToInt64(LoadAuditDetail.NetExemptedPPECReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]);
					dataTable.Rows[0]["sch1_3l_a"] = Convert.ToInt64(LoadAuditDetail.NetExemptedPPEC) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS8"]);
					dataTable.Rows[0]["sch1_3m_r"] = Convert.ToInt64(LoadAuditDetail.NTOCReturn);
					dataTable.Rows[0]["sch1_3m_a"] = Convert.ToInt64(LoadAuditDetail.NTOC);
					dataTable.Rows[0]["purchaseLabour_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"];
					dataTable.Rows[0]["purchaseLabour_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseLabour"];
					dataTable.Rows[0]["purchaseTransit_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["purchaseTransit"];
					dataTable.Rows[0]["purchaseTransit_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["purchaseTransit"];
					dataTable.Rows[0]["purchaseUS3_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"];
					dataTable.Rows[0]["purchaseUS3_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS3"];
					// 3n is the sum of the three values stored separately just above. For example,
					// labour 100, transit 200 and US3 50 give 350.
					dataTable.Rows[0]["sch1_3n_r"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["purchaseTransit"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
					dataTable.Rows[0]["sch1_3n_a"] = Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseLabour"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["purchaseTransit"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
					// Section 5a figures come from frmPart1New statics, with separate
					// purchase-value (p) and tax (t) columns for each side.
					dataTable.Rows[0]["sch1_5a_pr"] = Convert.ToInt64(frmPart1New.sch1_5a_PurvalueReturn);
					dataTable.Rows[0]["sch1_5a_pa"] = Convert.ToInt64(frmPart1New.sch1_5a_Purvalue);
					dataTable.Rows[0]["sch1_5a_tr"] = Convert.ToInt64(frmPart1New.sch1_5a_taxAmtReturn);
					dataTable.Rows[0]["sch1_5a_ta"] = Convert.ToInt64(frmPart1New.sch1_5a_taxAmt);
					// The 5b rows pair purchase values with restriction amounts held as statics on
					// frmSelectAudit13new10.
					dataTable.Rows[0]["sch1_5b_1pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531Return);
					dataTable.Rows[0]["sch1_5b_1pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction531);
					dataTable.Rows[0]["sch1_5b_1tr"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531Return);
					dataTable.Rows[0]["sch1_5b_1ta"] = Convert.ToInt64(frmSelectAudit13new10.Restriction531);
					dataTable.Rows[0]["sch1_5b_2pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532Return);
					dataTable.Rows[0]["sch1_5b_2pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForRestriction532);
					dataTable.Rows[0]["sch1_5b_2tr"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532Return);
					dataTable.Rows[0]["sch1_5b_2ta"] = Convert.ToInt64(frmSelectAudit13new10.Restriction532);
					// The 5c purchase value adds the other-restriction scalar to the three
					// NetValue columns. The tax lines that follow add only SetoffRestriction535.
					dataTable.Rows[0]["sch1_5c_pr"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]);
					dataTable.Rows[0]["sch1_5c_pa"] = Convert.ToInt64(frmSelectAudit13new10.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetValue536B"]);
					dataTable.Rows[0]["sch1_5c_tr"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]);
					dataTable.Rows[0]["sch1_5c_ta"] = Convert.ToInt64(frmSelectAudit13new10.OtherRestriction) + Convert.ToInt64(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]);
					dataTable.Rows[0]["sch1_6a_b_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"];
					dataTable.Rows[0]["sch1_6a_b_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATPaidEarlier"];
					dataTable.Rows[0]["sch1_6a_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPaid"];
					dataTable.Rows[0]["sch1_6a_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPaid"];
					dataTable.Rows[0]["sch1_6a_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
					dataTable.Rows[0]["sch1_6a_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAO"];
					dataTable.Rows[0]["sch1_6a_f_1_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOffBF"];
					dataTable.Rows[0]["sch1_6a_f_1_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOffBF"];
					dataTable.Rows[0]["sch1_6a_f_2_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"];
					dataTable.Rows[0]["sch1_6a_f_2_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoff"];
					dataTable.Rows[0]["sch1_6b_b_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
					dataTable.Rows[0]["sch1_6b_b_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
					dataTable.Rows[0]["sch1_6b_d_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOFFCFCST"];
					dataTable.Rows[0]["sch1_6b_d_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOFFCFCST"];
					dataTable.Rows[0]["sch1_6b_e_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOFFETPayable"];
					dataTable.Rows[0]["sch1_6b_e_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOFFETPayable"];
					// NetExcessTaxCollected is written to both 6b_f and 2a for each side, so the
					// two schedule entries always match after this method.
					dataTable.Rows[0]["sch1_6b_f_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
					dataTable.Rows[0]["sch1_6b_f_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
					dataTable.Rows[0]["sch1_2a_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
					dataTable.Rows[0]["sch1_2a_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
					// Section 2 takes taxable and tax totals from Audit13new. The unsuffixed
					// columns get the _r values and the columns ending in 1 get the _a values.
					dataTable.Rows[0]["sch1_2Taxable"] = Audit13new.scheduleI_2_taxable_r;
					dataTable.Rows[0]["sch1_2Taxable1"] = Audit13new.scheduleI_2_taxable_a;
					dataTable.Rows[0]["sch1_2Tax"] = Audit13new.scheduleI_2_tax_r;
					dataTable.Rows[0]["sch1_2Tax1"] = Audit13new.scheduleI_2_tax_a;
					// 6b_a repeats the section 2 tax figures stored just above.
					dataTable.Rows[0]["sch1_6b_a_r"] = Audit13new.scheduleI_2_tax_r;
					dataTable.Rows[0]["sch1_6b_a_a"] = Audit13new.scheduleI_2_tax_a;
					dataTable.Rows[0]["sch1_6b_h_r"] = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
					dataTable.Rows[0]["sch1_6b_h_a"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF"];
				}
				// The adapter is rebuilt on the same select text so SqlCommandBuilder generates
				// INSERT and UPDATE commands for scheduleInew13. Generating an UPDATE needs a
				// primary key or unique column among the selected columns.
				this.Da = new SqlDataAdapter(this.str, this.Con);
				this.iBuilder = new SqlCommandBuilder(this.Da);
				// Sends the INSERT for a new row or the UPDATE for a modified one. If the row has
				// no changes, no command is sent.
				this.Da.Update(dataTable);
			}
			catch (Exception ex)
			{
				Exception ex2 = ex;
				// The error is reported with the method and file name and is not rethrown, so the
				// caller continues normally. Any failure during the fill occurs before Update, so
				// none of the assigned values are saved.
				this.Fun.RaiseError(ex2, "commonScheduleI", "LoadAuditDetail.cs");
			}
		}
	}
}
