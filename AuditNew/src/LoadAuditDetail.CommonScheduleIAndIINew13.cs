namespace AuditNew
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// strCriteria is appended as-is after the table name, so it must be "" or a complete
		/// trailing clause such as "where auditid = 5". An empty value takes the insert path and
		/// anything else the update path. If a non-empty criteria matches no rows and the challan
		/// type matches, the Rows[0] access throws, the exception goes to RaiseError and nothing is
		/// saved. If several rows match, only the first is changed.
		/// </summary>
		public void commonScheduleInew13(string strCriteria)
		{
			try
			{
				DataTable rsUpdate = new DataTable();
				if ((strCriteria == ""))
				{
					// "where 1=2" matches nothing, so Fill returns zero rows but still builds
					// every column of scheduleInew13; the row added below starts with DBNull in
					// each column except auditid.
					str = ("select * from scheduleInew13 where 1=2");
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.Fill(Ds, "rsScheduleI");

					rsUpdate = Ds.Tables["rsScheduleI"];
					// The table is empty here, so Rows[0] is this new row; its Added state makes
					// the later Update issue an INSERT.
					rsUpdate.Rows.Add();
					rsUpdate.Rows[0]["auditid"] = iAuditId;
				}
				else
				{
					// Loaded rows start Unchanged; the assignments below mark row 0 Modified, so
					// Update issues an UPDATE. SqlCommandBuilder can only build that UPDATE when
					// the selected columns include a primary key or unique column.
					str = ("select * from scheduleInew13 " + strCriteria);
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.Fill(Ds, "rsScheduleI");

					rsUpdate = Ds.Tables["rsScheduleI"];
				}
				// The single "|" evaluates both comparisons but gives the same result as "||". For
				// any other type no column is set: the insert path still saves a row holding only
				// auditid, and the update path sends nothing because no row changed.
				if ((Audit13.AuditChallantype == "231" | Audit13.AuditChallantype == "221"))
				{
					// Summed columns go through Convert.ToInt64, which throws on DBNull and rounds
					// fractional values to even (10.5 becomes 10). For example, GTOBooks 1,000,000
					// plus MedicineMargin 50,000 stores 1,050,000. Return-side values come from
					// Dt_rsCustomerReturn and audited-side values from Dt_rsCustomer, and only row
					// 0 of each is read.
					rsUpdate.Rows[0]["GTOBooks_1a_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]));
					rsUpdate.Rows[0]["GTOBooks_1a_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["GTOBooks"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["MedicineMargin"]));
					// Plain copies assign the source object unchanged, so a DBNull source stays
					// DBNull and no rounding happens, unlike the summed columns.
					rsUpdate.Rows[0]["VATGR_1d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATGR"];
					rsUpdate.Rows[0]["VATGR_1d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATGR"];
					rsUpdate.Rows[0]["sch1_1e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["TaxCollected"];
					rsUpdate.Rows[0]["sch1_1e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["TaxCollected"];
					rsUpdate.Rows[0]["salesBT_1f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesBT"];
					rsUpdate.Rows[0]["salesBT_1f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesBT"];
					// Adds three sales figures of the same side, e.g. 200 + 300 + 500 = 1,000.
					rsUpdate.Rows[0]["salesus81_1g_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"]));
					rsUpdate.Rows[0]["salesus81_1g_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs81"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesOMSBranch"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"]));
					rsUpdate.Rows[0]["salesus5_1h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUS5"];
					rsUpdate.Rows[0]["salesus5_1h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUS5"];
					// PurchaseECForsch1 and Medicine2ndSaleForsch1 are single values, not split by
					// side, so the same amounts are added into both the return and the audited
					// column.
					rsUpdate.Rows[0]["sch1_1i_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1));
					rsUpdate.Rows[0]["sch1_1i_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs82"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs83"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUs414"]) + Convert.ToInt64(frmSelectAudit13.PurchaseECForsch1) + Convert.ToInt64(frmSelectAudit13.Medicine2ndSaleForsch1));
					rsUpdate.Rows[0]["labourchargesplusnotliable_1j_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesNotLiable"]));
					rsUpdate.Rows[0]["labourchargesplusnotliable_1j_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesNotLiable"]));
					rsUpdate.Rows[0]["salesTransit_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesTransit"];
					rsUpdate.Rows[0]["salesTransit_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesTransit"];
					rsUpdate.Rows[0]["salesUS3_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesUS3"];
					rsUpdate.Rows[0]["salesUS3_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesUS3"];
					// Each OtherDeductions call is followed at once by a read of the shared
					// DeductAmount field, return table first and audited table second. Keep each
					// read directly after its call so the second call cannot replace the
					// return-side amount before it is stored.
					OtherDeductions(frmSelectAudit13.Dt_rsCustomerReturn);
					rsUpdate.Rows[0]["purchaseEC_r"] = DeductAmount;
					OtherDeductions(frmSelectAudit13.Dt_rsCustomer);
					rsUpdate.Rows[0]["purchaseEC_a"] = DeductAmount;
					// A fixed text label, not an amount, written into the purchase column.
					rsUpdate.Rows[0]["purchase"] = "Other Allowable Deductions";
					rsUpdate.Rows[0]["sch1_3a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
					rsUpdate.Rows[0]["sch1_3a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["GrossPurchase"];
					// Here the VAT and CST purchase figures are combined; schedule II's 10d below
					// takes only PurchaseVATGR.
					rsUpdate.Rows[0]["sch1_3d_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseCSTGR"]));
					rsUpdate.Rows[0]["sch1_3d_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseVATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseCSTGR"]));
					rsUpdate.Rows[0]["sch1_3e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
					rsUpdate.Rows[0]["sch1_3e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseImports"];
					rsUpdate.Rows[0]["sch1_3f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
					rsUpdate.Rows[0]["sch1_3f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
					rsUpdate.Rows[0]["sch1_3g_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
					rsUpdate.Rows[0]["sch1_3g_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
					rsUpdate.Rows[0]["sch1_3h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
					rsUpdate.Rows[0]["sch1_3h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
					rsUpdate.Rows[0]["sch1_3i_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
					rsUpdate.Rows[0]["sch1_3i_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseBT"];
					rsUpdate.Rows[0]["sch1_3j_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseURD"];
					rsUpdate.Rows[0]["sch1_3j_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseURD"];
					// These two form values are converted, not copied, so they are stored as whole
					// numbers of type Int64.
					rsUpdate.Rows[0]["sch1_3k_r"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseNotLiableforSetoffReturn);
					rsUpdate.Rows[0]["sch1_3k_a"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseNotLiableforSetoff);
					// Adds the class-level NetExemptedPPEC figure for each side to that side's
					// PurchaseUS8 table value.
					rsUpdate.Rows[0]["sch1_3l_r"] = (Convert.ToInt64(NetExemptedPPECReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"]));
					rsUpdate.Rows[0]["sch1_3l_a"] = (Convert.ToInt64(NetExemptedPPEC) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS8"]));
					rsUpdate.Rows[0]["sch1_3m_r"] = Convert.ToInt64(NTOCReturn);
					rsUpdate.Rows[0]["sch1_3m_a"] = Convert.ToInt64(NTOC);
					rsUpdate.Rows[0]["purchaseLabour_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"];
					rsUpdate.Rows[0]["purchaseLabour_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseLabour"];
					// The column is written "purchaseTransit" here and "PurchaseLabour" elsewhere;
					// DataRow name lookup falls back to a case-insensitive match, so mixed casing
					// still finds the column.
					rsUpdate.Rows[0]["purchaseTransit_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["purchaseTransit"];
					rsUpdate.Rows[0]["purchaseTransit_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["purchaseTransit"];
					rsUpdate.Rows[0]["purchaseUS3_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"];
					rsUpdate.Rows[0]["purchaseUS3_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS3"];
					// Equals the sum of the three columns copied just above for the same side,
					// e.g. 100 + 200 + 0 = 300. A DBNull source copies through above but makes
					// this sum throw.
					rsUpdate.Rows[0]["sch1_3n_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["purchaseTransit"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]));
					rsUpdate.Rows[0]["sch1_3n_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseLabour"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["purchaseTransit"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS3"]));
					// The 5a purchase and tax pairs come from frmPart1New13, while the 5b and 5c
					// restriction figures come from frmSelectAudit13.
					rsUpdate.Rows[0]["sch1_5a_pr"] = Convert.ToInt64(frmPart1New13.sch1_5a_PurvalueReturn);
					rsUpdate.Rows[0]["sch1_5a_pa"] = Convert.ToInt64(frmPart1New13.sch1_5a_Purvalue);
					rsUpdate.Rows[0]["sch1_5a_tr"] = Convert.ToInt64(frmPart1New13.sch1_5a_taxAmtReturn);
					rsUpdate.Rows[0]["sch1_5a_ta"] = Convert.ToInt64(frmPart1New13.sch1_5a_taxAmt);
					rsUpdate.Rows[0]["sch1_5b_1pr"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531Return);
					rsUpdate.Rows[0]["sch1_5b_1pa"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction531);
					rsUpdate.Rows[0]["sch1_5b_1tr"] = Convert.ToInt64(frmSelectAudit13.Restriction531Return);
					rsUpdate.Rows[0]["sch1_5b_1ta"] = Convert.ToInt64(frmSelectAudit13.Restriction531);
					rsUpdate.Rows[0]["sch1_5b_2pr"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532Return);
					rsUpdate.Rows[0]["sch1_5b_2pa"] = Convert.ToInt64(frmSelectAudit13.PVForRestriction532);
					rsUpdate.Rows[0]["sch1_5b_2tr"] = Convert.ToInt64(frmSelectAudit13.Restriction532Return);
					rsUpdate.Rows[0]["sch1_5b_2ta"] = Convert.ToInt64(frmSelectAudit13.Restriction532);
					// Purchase value for 5c is the other-restriction amount plus NetValue535,
					// NetValue536 and NetValue536B; e.g. 1,000 + 200 + 300 + 0 = 1,500.
					rsUpdate.Rows[0]["sch1_5c_pr"] = (Convert.ToInt64(frmSelectAudit13.PVForOtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetValue536B"]));
					rsUpdate.Rows[0]["sch1_5c_pa"] = (Convert.ToInt64(frmSelectAudit13.PVForOtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue535"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetValue536B"]));
					// The matching tax column adds only SetoffRestriction535, with no 536 figures.
					rsUpdate.Rows[0]["sch1_5c_tr"] = (Convert.ToInt64(frmSelectAudit13.OtherRestrictionReturn) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffRestriction535"]));
					rsUpdate.Rows[0]["sch1_5c_ta"] = (Convert.ToInt64(frmSelectAudit13.OtherRestriction) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffRestriction535"]));
					// Combines VAT and interest paid earlier; schedule II's 13a_b below takes
					// VATPaidEarlier alone.
					rsUpdate.Rows[0]["sch1_6a_b_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlier"]));
					rsUpdate.Rows[0]["sch1_6a_b_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATPaidEarlier"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["InterestPaidEarlier"]));
					rsUpdate.Rows[0]["sch1_6a_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffETPaid"];
					rsUpdate.Rows[0]["sch1_6a_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffETPaid"];
                    rsUpdate.Rows[0]["sch1_6a_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
                    rsUpdate.Rows[0]["sch1_6a_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATRAO"];
					rsUpdate.Rows[0]["sch1_6a_f_1_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetOffBF"];
					rsUpdate.Rows[0]["sch1_6a_f_1_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetOffBF"];
					rsUpdate.Rows[0]["sch1_6a_f_2_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"];
					rsUpdate.Rows[0]["sch1_6a_f_2_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["AdHocSetoff"];
					rsUpdate.Rows[0]["sch1_6b_b_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
					rsUpdate.Rows[0]["sch1_6b_b_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
					rsUpdate.Rows[0]["sch1_6b_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetOFFCFCST"];
					rsUpdate.Rows[0]["sch1_6b_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetOFFCFCST"];
					rsUpdate.Rows[0]["sch1_6b_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetOFFETPayable"];
					rsUpdate.Rows[0]["sch1_6b_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetOFFETPayable"];
					// The same NetExcessTaxCollected value is written both to 6b_f here and to 2a
					// on the next pair.
					rsUpdate.Rows[0]["sch1_6b_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
					rsUpdate.Rows[0]["sch1_6b_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
					rsUpdate.Rows[0]["sch1_2a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
					rsUpdate.Rows[0]["sch1_2a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
					// These four columns have no "_r"/"_a" suffix: the plain name gets the return
					// value and the name ending in "1" gets the audited value.
					rsUpdate.Rows[0]["sch1_2Taxable"] = Audit13.scheduleI_2_taxable_r;
					rsUpdate.Rows[0]["sch1_2Taxable1"] = Audit13.scheduleI_2_taxable_a;
					rsUpdate.Rows[0]["sch1_2Tax"] = Audit13.scheduleI_2_tax_r;
					rsUpdate.Rows[0]["sch1_2Tax1"] = Audit13.scheduleI_2_tax_a;
					// 6b_a repeats the schedule 2 tax figures just stored in sch1_2Tax and
					// sch1_2Tax1.
					rsUpdate.Rows[0]["sch1_6b_a_r"] = Audit13.scheduleI_2_tax_r;
					rsUpdate.Rows[0]["sch1_6b_a_a"] = Audit13.scheduleI_2_tax_a;
					rsUpdate.Rows[0]["sch1_6b_h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
					rsUpdate.Rows[0]["sch1_6b_h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCF"];
				}

				// A new adapter on the same str makes SqlCommandBuilder derive its INSERT and
				// UPDATE from the query that filled rsUpdate. Update sends only rows whose state
				// is Added or Modified.
				Da = new SqlDataAdapter(str, Con);
				iBuilder = new SqlCommandBuilder(Da);
				Da.Update(rsUpdate);
			}
			catch (Exception exc)
			{
				// Any failure in loading, converting or saving ends here; the method returns
				// normally either way, so the caller cannot tell from a return value whether the
				// row was saved.
				this.Fun.RaiseError(exc, "commonScheduleInew13", "LoadAuditDetail.cs");
			}
		}

        /// <summary>
        /// Follows the same load, fill and save sequence as commonScheduleInew13, but for
        /// scheduleIInew13 and challan types "232" and "222", with the same empty versus non-empty
        /// criteria rules.
        /// </summary>
        public void commonScheduleIInew13(string strCriteria)
        {
            try
            {
                DataTable rsUpdate = new DataTable();
                if ((strCriteria == ""))
                {
                    // Zero-row query that returns only the column layout, so the row added next is
                    // the sole row and is inserted on save.
                    str = ("select * from scheduleIInew13 where 1=2");
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleII");

                    rsUpdate = Ds.Tables["rsScheduleII"];
                    rsUpdate.Rows.Add();
                    rsUpdate.Rows[0]["auditid"] = iAuditId;
                }
                else
                {
                    // Loads existing rows for update; if none match, the Rows[0] write below
                    // throws and is reported through RaiseError.
                    str = ("select * from scheduleIInew13 " + strCriteria);
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsScheduleII");

                    rsUpdate = Ds.Tables["rsScheduleII"];
                }
                // With any other type no column is set and the save either inserts an auditid-only
                // row or changes nothing.
                if ((Audit13.AuditChallantype == "232" | Audit13.AuditChallantype == "222"))
                {
                    // Five sales figures of one side are summed, e.g. 400 + 50 + 300 + 200 + 50 =
                    // 1,000; a DBNull in any of them throws.
                    rsUpdate.Rows[0]["sch2_1_r"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesComposition"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["CSTGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SalesTransit"]));
                    rsUpdate.Rows[0]["sch2_1_a"] = (Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesComposition"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["MedicineMargin"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["CSTGR"]) + Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SalesTransit"]));
                    // The retailer, restaurant, baker and motor values come from single fields, so
                    // the return and audited columns always receive the same number. For example,
                    // txtRetailerGross1 500 plus txtRetailerGross2 300 stores 800 in both.
                    rsUpdate.Rows[0]["sch2_4a_r"] = (Convert.ToInt64(txtRetailerGross1) + Convert.ToInt64(txtRetailerGross2));
                    rsUpdate.Rows[0]["sch2_4a_a"] = (Convert.ToInt64(txtRetailerGross1) + Convert.ToInt64(txtRetailerGross2));
                    rsUpdate.Rows[0]["sch2_4b_r"] = Convert.ToInt64(txtRetailerGrossExcluded);
                    rsUpdate.Rows[0]["sch2_4b_a"] = Convert.ToInt64(txtRetailerGrossExcluded);
                    rsUpdate.Rows[0]["sch2_4c_r"] = Convert.ToInt64(RetailerDeduction);
                    rsUpdate.Rows[0]["sch2_4c_a"] = Convert.ToInt64(RetailerDeduction);
                    rsUpdate.Rows[0]["sch2_5a_r"] = Convert.ToInt64(txtRestaurantNet);
                    rsUpdate.Rows[0]["sch2_5a_a"] = Convert.ToInt64(txtRestaurantNet);
                    rsUpdate.Rows[0]["sch2_6a_r"] = Convert.ToInt64(txtBakerNet);
                    rsUpdate.Rows[0]["sch2_6a_a"] = Convert.ToInt64(txtBakerNet);
                    // The motor gross and deduction figures are read from frmPart1New13, not from
                    // this class.
                    rsUpdate.Rows[0]["sch2_7a_r"] = Convert.ToInt64(frmPart1New13.txtMotorGross);
                    rsUpdate.Rows[0]["sch2_7a_a"] = Convert.ToInt64(frmPart1New13.txtMotorGross);
                    rsUpdate.Rows[0]["sch2_7b_r"] = Convert.ToInt64(frmPart1New13.txtMotorDeductions);
                    rsUpdate.Rows[0]["sch2_7b_a"] = Convert.ToInt64(frmPart1New13.txtMotorDeductions);
                    rsUpdate.Rows[0]["sch2_10a_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["GrossPurchase"];
                    rsUpdate.Rows[0]["sch2_10a_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["GrossPurchase"];
                    rsUpdate.Rows[0]["sch2_10d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseVATGR"];
                    rsUpdate.Rows[0]["sch2_10d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseVATGR"];
                    rsUpdate.Rows[0]["sch2_10e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseImports"];
                    rsUpdate.Rows[0]["sch2_10e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseImports"];
                    rsUpdate.Rows[0]["sch2_10f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseHigh"];
                    rsUpdate.Rows[0]["sch2_10f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseHigh"];
                    rsUpdate.Rows[0]["sch2_10g_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseOMS"];
                    rsUpdate.Rows[0]["sch2_10g_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseOMS"];
                    rsUpdate.Rows[0]["sch2_10h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseConsignment"];
                    rsUpdate.Rows[0]["sch2_10h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseConsignment"];
                    rsUpdate.Rows[0]["sch2_10i_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseBT"];
                    rsUpdate.Rows[0]["sch2_10i_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseBT"];
                    rsUpdate.Rows[0]["sch2_10j_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseURD"];
                    rsUpdate.Rows[0]["sch2_10j_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseURD"];
                    rsUpdate.Rows[0]["sch2_10k_r"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseNotLiableforSetoffReturn);
                    rsUpdate.Rows[0]["sch2_10k_a"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseNotLiableforSetoff);
                    rsUpdate.Rows[0]["sch2_10l_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["PurchaseUS8"];
                    rsUpdate.Rows[0]["sch2_10l_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["PurchaseUS8"];
                    rsUpdate.Rows[0]["sch2_10m_r"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseRDURDTFReturn);
                    rsUpdate.Rows[0]["sch2_10m_a"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseRDURDTF);
                    rsUpdate.Rows[0]["sch2_10n_r"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseOtherDeductionsReturn);
                    rsUpdate.Rows[0]["sch2_10n_a"] = Convert.ToInt64(frmSelectAudit13.txtPurchaseOtherDeductions);
                    // The 12a figures and 13b_a are read from values already computed on Audit13;
                    // they are converted to whole numbers here.
                    rsUpdate.Rows[0]["sch2_12a_pr"] = Convert.ToInt64(Audit13.scheduleII_12a_pr);
                    rsUpdate.Rows[0]["sch2_12a_pa"] = Convert.ToInt64(Audit13.scheduleII_12a_pa);
                    rsUpdate.Rows[0]["sch2_12a_tr"] = Convert.ToInt64(Audit13.scheduleII_12a_tr);
                    rsUpdate.Rows[0]["sch2_12a_ta"] = Convert.ToInt64(Audit13.scheduleII_12a_ta);
                    rsUpdate.Rows[0]["sch2_13a_b_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATPaidEarlier"];
                    rsUpdate.Rows[0]["sch2_13a_b_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATPaidEarlier"];
                    rsUpdate.Rows[0]["sch2_13a_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffETPaid"];
                    rsUpdate.Rows[0]["sch2_13a_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffETPaid"];
                    rsUpdate.Rows[0]["sch2_13a_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATRAO"];
                    rsUpdate.Rows[0]["sch2_13a_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATRAO"];
                    rsUpdate.Rows[0]["sch2_13a_f_r"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffBF"]);
                    rsUpdate.Rows[0]["sch2_13a_f_a"] = Convert.ToInt64(frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffBF"]);
                    rsUpdate.Rows[0]["sch2_13b_a_r"] = Convert.ToInt64(Audit13.scheduleII_13b_a_r);
                    rsUpdate.Rows[0]["sch2_13b_a_a"] = Convert.ToInt64(Audit13.scheduleII_13b_a_a);
                    rsUpdate.Rows[0]["sch2_13b_d_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffETPayable"];
                    rsUpdate.Rows[0]["sch2_13b_d_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffETPayable"];
                    // In this schedule 13b_f takes VATInterestAmount and 13b_e takes
                    // NetExcessTaxCollected.
                    rsUpdate.Rows[0]["sch2_13b_f_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"];
                    rsUpdate.Rows[0]["sch2_13b_f_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["VATInterestAmount"];
                    rsUpdate.Rows[0]["sch2_13b_e_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"];
                    rsUpdate.Rows[0]["sch2_13b_e_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"];
                    rsUpdate.Rows[0]["sch2_13b_h_r"] = frmSelectAudit13.Dt_rsCustomerReturn.Rows[0]["SetoffCF"];
                    rsUpdate.Rows[0]["sch2_13b_h_a"] = frmSelectAudit13.Dt_rsCustomer.Rows[0]["SetoffCF"];
                }

                // Same save step as schedule I: a fresh adapter and command builder on str write
                // back the Added or Modified row.
                Da = new SqlDataAdapter(str, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsUpdate);
            }
            catch (Exception exc)
            {
                // Errors are reported under this method's name and then swallowed, so the caller
                // continues whether or not the save succeeded.
                this.Fun.RaiseError(exc, "commonScheduleIInew13", "LoadAuditDetail.cs");
            }
        }
	}
}
