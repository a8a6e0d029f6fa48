/*
 * Computes the audited and the filed-return figures for one customer period and writes part of
 * them onto the Part 1 form. All CDetail rows for both masters are loaded once. DataTable.Select
 * then filters them by entry type, and BASIC and RETURN rows are folded into paired totals: one
 * for Dt_rsCustomer, and a *Return twin for Dt_rsCustomerReturn. Results land in locals, in fields
 * of this partial form class, and in text boxes of the frmPart1New held in _cc. The audited
 * master's ChallanType picks the branches, including calls to CalFor232, CalFor233IIIBalanceNet,
 * Ret232Part1 and scheduleIVPart1. Two payment sums are read last, and Part 1 line ii is then
 * derived from lines i and iii.
 */
namespace AuditNew
{
	public partial class frmSelectAudit13new10 : System.Windows.Forms.Form
	{
		/// <summary>
		/// This method totals the audited and filed figures and stores them in fields and on the
		/// Part 1 form. Both Dt_rsCustomer and Dt_rsCustomerReturn must have at least one row, or
		/// the Rows[0] reads throw. _cc must be a frmPart1New, or the cast throws.
		/// </summary>
		private void commonForAll()
		{
			// A single query loads the detail rows for both masters. Later Select calls split them
			// by CMasterID. With IN, if both IDs are equal, the same rows serve both sides.
			this.str = "select * from CDetail where CMasterid in (@CMasterID,@CMasterIDReturn)";
			// Ds is a shared field, so each query gets a new DataSet. Fill adds rows to a table
			// that already exists under the same name, so reusing an earlier set would mix rows
			// left from a previous run into Dt_rsDetail and double every total built from it.
			this.Ds = new System.Data.DataSet();
			// The adapter uses the shared connection Con. DataAdapter.Fill opens a closed
			// connection only for the query and closes it again afterwards, and it leaves an
			// already open connection open.
			this.Da = new System.Data.SqlClient.SqlDataAdapter(this.str, this.Con);
			// Only Rows[0] of each master table is read, here and in every later filter and column
			// read. Any further rows in Dt_rsCustomer or Dt_rsCustomerReturn have no effect on any
			// total.
			this.Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
			this.Da.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			// Every column the method later names must exist in CDetail, because of select *. A
			// missing name throws an EvaluateException in a Select filter, or an ArgumentException
			// in a DataRow indexer. Either exception is raised in the loop that first touches that
			// column, after earlier totals and fields have already been set.
			this.Da.Fill(this.Ds, "Dt_rsDetail");
			System.Data.DataTable detailTable = new System.Data.DataTable();
			// DataRow indexers and Select filters fall back to a case-insensitive column match, so
			// spellings such as subEntryTYpe, SUbENtryType and entrytype reach the same columns.
			// Under the default DataTable setting, string literals inside Select filters also
			// compare case-insensitively. The == tests inside the loops are case-sensitive.
			detailTable = this.Ds.Tables["Dt_rsDetail"];
			// The customer's own record is looked up by customer code, not by master ID, so it
			// does not depend on which two masters were chosen.
			this.str = "select * from customerec where customercode=@CustomerCode";
			// Ds and Da are replaced here, but detailTable still refers to the table filled
			// earlier, so the detail rows stay available.
			this.Ds = new System.Data.DataSet();
			this.Da = new System.Data.SqlClient.SqlDataAdapter(this.str, this.Con);
			// selectedCustCode is a field of this form and must already hold the customer's code
			// when this method runs. The query reads whatever value the field holds at that
			// moment.
			this.Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", this.selectedCustCode);
			this.Da.Fill(this.Ds, "Dt_rs");
			System.Data.DataTable customerRecTable = new System.Data.DataTable();
			customerRecTable = this.Ds.Tables["Dt_rs"];
			// These three stay null when the customer has no customerec row, because only the
			// guarded block below assigns them.
			object fromDate = null;
			object toDate = null;
			object certificateDate = null;
			if (customerRecTable.Rows.Count > 0)
			{
				// When the customer has several customerec rows, the last one returned is used.
				int lastIndex = customerRecTable.Rows.Count;
				lastIndex--;
				// The certificate number is taken as text, so a DBNull becomes an empty string.
				// The certificate date is kept as the raw column value, DBNull included, and is
				// not converted.
				string certificateNo = customerRecTable.Rows[lastIndex]["EleigibilityCertificateNo"].ToString();
				certificateDate = customerRecTable.Rows[lastIndex]["EleigibilityCertificateNoDate"];
				// An empty or DBNull date leaves the value null instead of failing in
				// Convert.ToDateTime.
				if (!string.IsNullOrEmpty(customerRecTable.Rows[lastIndex]["FromDate"].ToString()))
				{
					// Convert.ToDateTime returns a DateTime column value as is. Text that does not
					// parse as a date in the current culture throws FormatException here. The
					// result is boxed into an object variable.
					fromDate = System.Convert.ToDateTime(customerRecTable.Rows[lastIndex]["FromDate"]);
				}
				if (!string.IsNullOrEmpty(customerRecTable.Rows[lastIndex]["ToDate"].ToString()))
				{
					toDate = System.Convert.ToDateTime(customerRecTable.Rows[lastIndex]["ToDate"]);
				}
				double totalCeiling = Fun.setValue(customerRecTable.Rows[lastIndex]["TotalCeilingOrg"].ToString());
			}
			// Every accumulator starts at 0, so a master with no rows of a given entry type
			// reports 0 for that total instead of failing.
			double purchaseEc = 0.0;
			double netSalesEc = 0.0;
			double vatTaxEc = 0.0;
			double retailerTaxTotal = 0.0;
			double salesWcBalance = 0.0;
			double salesWcNet = 0.0;
			double compositionRdPurchase = 0.0;
			double compositionOtherPurchase = 0.0;
			double compositionTfPurchase = 0.0;
			double medicine2ndSale = 0.0;
			double medicine1stSale = 0.0;
			double purchaseEcReturn = 0.0;
			double netSalesEcReturn = 0.0;
			double vatTaxEcReturn = 0.0;
			double retailerTaxTotalReturn = 0.0;
			double salesWcBalanceReturn = 0.0;
			double salesWcNetReturn = 0.0;
			double compositionRdPurchaseReturn = 0.0;
			double compositionOtherPurchaseReturn = 0.0;
			double compositionTfPurchaseReturn = 0.0;
			double medicine2ndSaleReturn = 0.0;
			double medicine1stSaleReturn = 0.0;
			// The same totals are built twice: once from the audited master (Dt_rsCustomer) and
			// once, into the *Return variables, from the filed return's master. Inside each side,
			// BASIC rows add and RETURN rows subtract, and any other SubEntryType is ignored. For
			// example, BASIC 1000 and RETURN 200 give 800.
			System.Data.DataRow[] rows = detailTable.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			// Select returns an empty array when no row matches. The loop body then never runs,
			// and the totals keep their starting 0.
			for (int count = 0; count < rows.Length; count++)
			{
				if (rows[count]["SubEntryType"].ToString() == "BASIC")
				{
					purchaseEc = System.Convert.ToDouble(purchaseEc) + System.Convert.ToDouble(rows[count]["PurchaseEc"]);
					netSalesEc = System.Convert.ToDouble(netSalesEc) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
					vatTaxEc = System.Convert.ToDouble(vatTaxEc) + System.Convert.ToDouble(rows[count]["VAtTaxAmount"]);
				}
				else
				{
					// A SubEntryType other than BASIC or RETURN reaches neither branch. Because
					// the comparison is case-sensitive, a value such as "Basic" is skipped as
					// well.
					if (rows[count]["SubEntryType"].ToString() == "RETURN")
					{
						purchaseEc = System.Convert.ToDouble(purchaseEc) - System.Convert.ToDouble(rows[count]["PurchaseEc"]);
						netSalesEc = System.Convert.ToDouble(netSalesEc) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
						vatTaxEc = System.Convert.ToDouble(vatTaxEc) - System.Convert.ToDouble(rows[count]["VAtTaxAmount"]);
					}
				}
			}
			// The filed side runs the same filter against the other master ID. When both masters
			// share one ID, this returns the same rows, and the audited and filed totals come out
			// equal.
			System.Data.DataRow[] returnRows = detailTable.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < returnRows.Length; count++)
			{
				if (returnRows[count]["SubEntryType"].ToString() == "BASIC")
				{
					purchaseEcReturn = System.Convert.ToDouble(purchaseEcReturn) + System.Convert.ToDouble(returnRows[count]["PurchaseEc"]);
					netSalesEcReturn = System.Convert.ToDouble(netSalesEcReturn) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
					vatTaxEcReturn = System.Convert.ToDouble(vatTaxEcReturn) + System.Convert.ToDouble(returnRows[count]["VAtTaxAmount"]);
				}
				else
				{
					if (returnRows[count]["SubEntryType"].ToString() == "RETURN")
					{
						purchaseEcReturn = System.Convert.ToDouble(purchaseEcReturn) - System.Convert.ToDouble(returnRows[count]["PurchaseEc"]);
						netSalesEcReturn = System.Convert.ToDouble(netSalesEcReturn) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
						vatTaxEcReturn = System.Convert.ToDouble(vatTaxEcReturn) - System.Convert.ToDouble(returnRows[count]["VAtTaxAmount"]);
					}
				}
			}
			// The EC purchase nets are copied into fields that outlive this call. The EC sales and
			// VAT nets stay in locals.
			PurchaseECForsch1 = System.Convert.ToDouble(purchaseEc);
			PurchaseECForsch1Return = System.Convert.ToDouble(purchaseEcReturn);
			// These two fields are built with += and -= below, so they must be reset first.
			// Without the reset, a second run of this method would add onto the previous run's
			// figures.
			SalesUS63CST = 0.0;
			SalesUS63CSTReturn = 0.0;
			// This total is matched on Particular, not EntryType, so these rows can also be
			// counted under their own entry type elsewhere.
			rows = detailTable.Select("Particular='Sales U/s 6(3)' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < rows.Length; count++)
			{
				if (rows[count]["SubEntryType"].ToString() == "BASIC")
				{
					// Only NetSalesAmount feeds this total; no tax column is read for these rows.
					SalesUS63CST += System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
				}
				else
				{
					if (rows[count]["SubEntryType"].ToString() == "RETURN")
					{
						SalesUS63CST -= System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
					}
				}
			}
			// The filed master's Sales U/s 6(3) rows follow the same BASIC-adds, RETURN-subtracts
			// rule into SalesUS63CSTReturn.
			returnRows = detailTable.Select("Particular='Sales U/s 6(3)' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < returnRows.Length; count++)
			{
				if (returnRows[count]["SubEntryType"].ToString() == "BASIC")
				{
					SalesUS63CSTReturn += System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
				}
				else
				{
					if (returnRows[count]["SubEntryType"].ToString() == "RETURN")
					{
						SalesUS63CSTReturn -= System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
					}
				}
			}
			// For example, a BASIC SALESMEDICINEGE row with gross 500 and a RETURN
			// SALESMEDICINE2ND row with gross 100 give medicine2ndSale 400. A BASIC
			// SALESMEDICINE1ST row with net 300 gives medicine1stSale 300. The EntryType test
			// inside the loop is case-sensitive, while the filter is not.
			rows = detailTable.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < rows.Length; count++)
			{
				// SALESMEDICINEGE is counted together with SALESMEDICINE2ND at the gross amount.
				// SALESMEDICINE1ST uses the net amount.
				if (rows[count]["EntryType"].ToString() == "SALESMEDICINE2ND" || rows[count]["EntryType"].ToString() == "SALESMEDICINEGE")
				{
					if (rows[count]["SubEntryType"].ToString() == "BASIC")
					{
						medicine2ndSale = System.Convert.ToDouble(medicine2ndSale) + System.Convert.ToDouble(rows[count]["GrossSalesAmount"]);
					}
					else
					{
						if (rows[count]["SubEntryType"].ToString() == "RETURN")
						{
							medicine2ndSale = System.Convert.ToDouble(medicine2ndSale) - System.Convert.ToDouble(rows[count]["GrossSalesAmount"]);
						}
					}
				}
				else
				{
					// Because of the filter, only SALESMEDICINE1ST rows, matched exactly in case,
					// reach this branch. A differently cased 2ND or GE type that slipped through
					// the case-insensitive filter would also land here.
					if (rows[count]["SubEntryType"].ToString() == "BASIC")
					{
						medicine1stSale = System.Convert.ToDouble(medicine1stSale) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
					}
					else
					{
						if (rows[count]["SubEntryType"].ToString() == "RETURN")
						{
							medicine1stSale = System.Convert.ToDouble(medicine1stSale) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
						}
					}
				}
			}
			// The filed master's medicine rows use the same split, gross for 2ND and GE and net
			// for 1ST, into the *Return totals.
			returnRows = detailTable.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < returnRows.Length; count++)
			{
				if (returnRows[count]["EntryType"].ToString() == "SALESMEDICINE2ND" || returnRows[count]["EntryType"].ToString() == "SALESMEDICINEGE")
				{
					if (returnRows[count]["SubEntryType"].ToString() == "BASIC")
					{
						medicine2ndSaleReturn = System.Convert.ToDouble(medicine2ndSaleReturn) + System.Convert.ToDouble(returnRows[count]["GrossSalesAmount"]);
					}
					else
					{
						if (returnRows[count]["SubEntryType"].ToString() == "RETURN")
						{
							medicine2ndSaleReturn = System.Convert.ToDouble(medicine2ndSaleReturn) - System.Convert.ToDouble(returnRows[count]["GrossSalesAmount"]);
						}
					}
				}
				else
				{
					if (returnRows[count]["SubEntryType"].ToString() == "BASIC")
					{
						medicine1stSaleReturn = System.Convert.ToDouble(medicine1stSaleReturn) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
					}
					else
					{
						if (returnRows[count]["SubEntryType"].ToString() == "RETURN")
						{
							medicine1stSaleReturn = System.Convert.ToDouble(medicine1stSaleReturn) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
						}
					}
				}
			}
			// The four medicine nets are copied into fields so they outlive this call.
			Medicine1stSaleForsch1 = medicine1stSale;
			Medicine2ndSaleForsch1 = medicine2ndSale;
			Medicine1stSaleForsch1Return = medicine1stSaleReturn;
			Medicine2ndSaleForsch1Return = medicine2ndSaleReturn;
			retailerTaxTotal = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["RetailerTax"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["RestaurantTax"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["MotorTax"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["BakerTax"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["CatererTax"]);
			// Net works-contract sales are SalesWC minus the five balance columns. For example,
			// 9000 − (1000 + 500) = 7500.
			salesWcBalance = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance1"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance2"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance3"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance4"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance5"]);
			salesWcNet = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWC"]) - System.Convert.ToDouble(salesWcBalance);
			// The filed master's trade-tax total and works-contract net use the same formulas as
			// the audited side above.
			retailerTaxTotalReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["RetailerTax"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["RestaurantTax"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["MotorTax"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["BakerTax"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CatererTax"]);
			salesWcBalanceReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance1"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance2"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance3"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance4"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance5"]);
			salesWcNetReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWC"]) - System.Convert.ToDouble(salesWcBalanceReturn);
			// The filter writes entrytype in lower case, which still matches the EntryType column.
			// For example, BASIC RD 1000, BASIC Goods Excluded 200 and RETURN RD 300 give
			// compositionRdPurchase 900.
			rows = detailTable.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < rows.Length; count++)
			{
				if (rows[count]["SubEntryType"].ToString() == "BASIC")
				{
					// Composition purchases split into three groups: RD together with "Goods
					// Excluded", "TF Goods", and all other subtypes. Every non-BASIC row subtracts
					// here, whatever its SubEntryType.
					if (rows[count]["CompSubType"].ToString() == "RD" || rows[count]["CompSubType"].ToString() == "Goods Excluded")
					{
						compositionRdPurchase = System.Convert.ToDouble(compositionRdPurchase) + System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
					}
					else
					{
						// A CompSubType that matches none of RD, Goods Excluded or TF Goods falls
						// into the "other" group. That includes an empty value and a different
						// casing.
						if (rows[count]["CompSubType"].ToString() == "TF Goods")
						{
							compositionTfPurchase = System.Convert.ToDouble(compositionTfPurchase) + System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
						}
						else
						{
							compositionOtherPurchase = System.Convert.ToDouble(compositionOtherPurchase) + System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
						}
					}
				}
				else
				{
					if (rows[count]["CompSubType"].ToString() == "RD" || rows[count]["CompSubType"].ToString() == "Goods Excluded")
					{
						compositionRdPurchase = System.Convert.ToDouble(compositionRdPurchase) - System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
					}
					else
					{
						if (rows[count]["CompSubType"].ToString() == "TF Goods")
						{
							compositionTfPurchase = System.Convert.ToDouble(compositionTfPurchase) - System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
						}
						else
						{
							compositionOtherPurchase = System.Convert.ToDouble(compositionOtherPurchase) - System.Convert.ToDouble(rows[count]["GROSSPURCHASEAMOUNT"]);
						}
					}
				}
			}
			// The filed master's composition purchases use the same three-way split and the same
			// rule that every non-BASIC row subtracts.
			returnRows = detailTable.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < returnRows.Length; count++)
			{
				if (returnRows[count]["SubEntryType"].ToString() == "BASIC")
				{
					if (returnRows[count]["CompSubType"].ToString() == "RD" || returnRows[count]["CompSubType"].ToString() == "Goods Excluded")
					{
						compositionRdPurchaseReturn = System.Convert.ToDouble(compositionRdPurchaseReturn) + System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
					}
					else
					{
						if (returnRows[count]["CompSubType"].ToString() == "TF Goods")
						{
							compositionTfPurchaseReturn = System.Convert.ToDouble(compositionTfPurchaseReturn) + System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
						}
						else
						{
							compositionOtherPurchaseReturn = System.Convert.ToDouble(compositionOtherPurchaseReturn) + System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
						}
					}
				}
				else
				{
					if (returnRows[count]["CompSubType"].ToString() == "RD" || returnRows[count]["CompSubType"].ToString() == "Goods Excluded")
					{
						compositionRdPurchaseReturn = System.Convert.ToDouble(compositionRdPurchaseReturn) - System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
					}
					else
					{
						if (returnRows[count]["CompSubType"].ToString() == "TF Goods")
						{
							compositionTfPurchaseReturn = System.Convert.ToDouble(compositionTfPurchaseReturn) - System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
						}
						else
						{
							compositionOtherPurchaseReturn = System.Convert.ToDouble(compositionOtherPurchaseReturn) - System.Convert.ToDouble(returnRows[count]["GROSSPURCHASEAMOUNT"]);
						}
					}
				}
			}
			// These are the rate buckets for the audited side. Each pair holds a sales net and the
			// matching tax net.
			double rateSales4 = 0.0;
			double rateTax4 = 0.0;
			double rateSales1 = 0.0;
			double rateTax1 = 0.0;
			double rateSales12 = 0.0;
			double rateTax12 = 0.0;
			double rateSalesOther = 0.0;
			double rateTaxOther = 0.0;
			double totalRateSales = 0.0;
			double totalRateTax = 0.0;
			// SALESEC is in this list, so an EC sale is counted both in the EC totals above and in
			// one rate bucket here. SALESMEDICINE2ND and SALESMEDICINEGE rows are not included.
			rows = detailTable.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < rows.Length; count++)
			{
				// Unlike the RETURN branch, no DISCOUNT test comes first. On a BASIC row,
				// VATPErcentage must therefore convert to a number, and text that does not parse
				// throws FormatException.
				if (rows[count]["subEntryTYpe"].ToString() == "BASIC")
				{
					// Sales at 0% and at any rate not listed go into the "other" bucket. The rate
					// match is exact double equality.
					if (System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 0.0)
					{
						rateSalesOther = System.Convert.ToDouble(rateSalesOther) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
						rateTaxOther = System.Convert.ToDouble(rateTaxOther) + System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
					}
					else
					{
						// For example, a BASIC row at 4 with net 1000 and tax 40 raises rateSales4
						// to 1000 and rateTax4 to 40. A row at 5 fails every test and lands in the
						// "other" bucket.
						if (System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 4.0)
						{
							rateSales4 = System.Convert.ToDouble(rateSales4) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
							rateTax4 = System.Convert.ToDouble(rateTax4) + System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
						}
						else
						{
							if (System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 1.0)
							{
								rateSales1 = System.Convert.ToDouble(rateSales1) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
								rateTax1 = System.Convert.ToDouble(rateTax1) + System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
							}
							else
							{
								if (System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 12.5)
								{
									rateSales12 = System.Convert.ToDouble(rateSales12) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
									rateTax12 = System.Convert.ToDouble(rateTax12) + System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
								}
								else
								{
									rateSalesOther = System.Convert.ToDouble(rateSalesOther) + System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
									rateTaxOther = System.Convert.ToDouble(rateTaxOther) + System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
								}
							}
						}
					}
				}
				else
				{
					// A RETURN row at 0% reaches the last branch and is subtracted from the
					// "other" totals.
					if (rows[count]["subEntryTYpe"].ToString() == "RETURN")
					{
						if (System.Convert.ToString(rows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 4.0)
						{
							rateSales4 = System.Convert.ToDouble(rateSales4) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
							rateTax4 = System.Convert.ToDouble(rateTax4) - System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
						}
						else
						{
							if (System.Convert.ToString(rows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 1.0)
							{
								rateSales1 = System.Convert.ToDouble(rateSales1) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
								rateTax1 = System.Convert.ToDouble(rateTax1) - System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
							}
							else
							{
								if (System.Convert.ToString(rows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(rows[count]["VATPErcentage"]) == 12.5)
								{
									rateSales12 = System.Convert.ToDouble(rateSales12) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
									rateTax12 = System.Convert.ToDouble(rateTax12) - System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
								}
								else
								{
									if (System.Convert.ToString(rows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT")
									{
										rateSalesOther = System.Convert.ToDouble(rateSalesOther) - System.Convert.ToDouble(rows[count]["NetSalesAmount"]);
										rateTaxOther = System.Convert.ToDouble(rateTaxOther) - System.Convert.ToDouble(rows[count]["VatTaxAmount"]);
									}
								}
							}
						}
					}
				}
			}
			// For example, 100 at 1%, 1000 at 4% and no other rows give total sales of 1100.
			totalRateSales = System.Convert.ToDouble(rateSales1) + System.Convert.ToDouble(rateSales12) + System.Convert.ToDouble(rateSales4) + System.Convert.ToDouble(rateSalesOther);
			// Only the tax total includes NetExcessTaxCollected; the sales total does not. For
			// example, tax of 1 at 1%, 40 at 4% and an excess of 5 give 46.
			totalRateTax = System.Convert.ToDouble(rateTax1) + System.Convert.ToDouble(rateTax12) + System.Convert.ToDouble(rateTax4) + System.Convert.ToDouble(rateTaxOther) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
			// The filed side gets its own rate buckets, filled by the same rules from the filed
			// master's rows.
			double rateSales4Return = 0.0;
			double rateTax4Return = 0.0;
			double rateSales1Return = 0.0;
			double rateTax1Return = 0.0;
			double rateSales12Return = 0.0;
			double rateTax12Return = 0.0;
			double rateSalesOtherReturn = 0.0;
			double rateTaxOtherReturn = 0.0;
			double totalRateSalesReturn = 0.0;
			double totalRateTaxReturn = 0.0;
			// The filter lists the same four entry types as the audited side, so EC sales are
			// counted twice on the filed side too.
			returnRows = detailTable.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < returnRows.Length; count++)
			{
				if (returnRows[count]["subEntryTYpe"].ToString() == "BASIC")
				{
					if (System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 0.0)
					{
						rateSalesOtherReturn = System.Convert.ToDouble(rateSalesOtherReturn) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
						rateTaxOtherReturn = System.Convert.ToDouble(rateTaxOtherReturn) + System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
					}
					else
					{
						if (System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 4.0)
						{
							rateSales4Return = System.Convert.ToDouble(rateSales4Return) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
							rateTax4Return = System.Convert.ToDouble(rateTax4Return) + System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
						}
						else
						{
							if (System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 1.0)
							{
								rateSales1Return = System.Convert.ToDouble(rateSales1Return) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
								rateTax1Return = System.Convert.ToDouble(rateTax1Return) + System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
							}
							else
							{
								if (System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 12.5)
								{
									rateSales12Return = System.Convert.ToDouble(rateSales12Return) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
									rateTax12Return = System.Convert.ToDouble(rateTax12Return) + System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
								}
								else
								{
									rateSalesOtherReturn = System.Convert.ToDouble(rateSalesOtherReturn) + System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
									rateTaxOtherReturn = System.Convert.ToDouble(rateTaxOtherReturn) + System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
								}
							}
						}
					}
				}
				else
				{
					if (returnRows[count]["subEntryTYpe"].ToString() == "RETURN")
					{
						if (System.Convert.ToString(returnRows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 4.0)
						{
							rateSales4Return = System.Convert.ToDouble(rateSales4Return) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
							rateTax4Return = System.Convert.ToDouble(rateTax4Return) - System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
						}
						else
						{
							if (System.Convert.ToString(returnRows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 1.0)
							{
								rateSales1Return = System.Convert.ToDouble(rateSales1Return) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
								rateTax1Return = System.Convert.ToDouble(rateTax1Return) - System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
							}
							else
							{
								if (System.Convert.ToString(returnRows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT" && System.Convert.ToDouble(returnRows[count]["VATPErcentage"]) == 12.5)
								{
									rateSales12Return = System.Convert.ToDouble(rateSales12Return) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
									rateTax12Return = System.Convert.ToDouble(rateTax12Return) - System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
								}
								else
								{
									if (System.Convert.ToString(returnRows[count]["VATPErcentage"]).ToUpper() != "DISCOUNT")
									{
										rateSalesOtherReturn = System.Convert.ToDouble(rateSalesOtherReturn) - System.Convert.ToDouble(returnRows[count]["NetSalesAmount"]);
										rateTaxOtherReturn = System.Convert.ToDouble(rateTaxOtherReturn) - System.Convert.ToDouble(returnRows[count]["VatTaxAmount"]);
									}
								}
							}
						}
					}
				}
			}
			totalRateSalesReturn = System.Convert.ToDouble(rateSales1Return) + System.Convert.ToDouble(rateSales12Return) + System.Convert.ToDouble(rateSales4Return) + System.Convert.ToDouble(rateSalesOtherReturn);
			// The filed tax total likewise adds the filed master's NetExcessTaxCollected, which
			// must be non-null or the conversion throws.
			totalRateTaxReturn = System.Convert.ToDouble(rateTax1Return) + System.Convert.ToDouble(rateTax12Return) + System.Convert.ToDouble(rateTax4Return) + System.Convert.ToDouble(rateTaxOtherReturn) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);
			// All Part 1 text boxes below are written on this one instance, so the values appear
			// on the form object held in _cc.
			frmPart1New part1Form = (frmPart1New)this._cc;
			// Challan types are handled in pairs, 221/231, 222/232, 223/233 and 224/234, and the
			// pair is decided only by the audited side's ChallanType. On the form, _r fields show
			// the filed return and _a fields show the audited figures.
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
			{
				// Convert.ToString(double) formats with the current culture, so the decimal
				// separator follows the machine's settings. Line ii at the end parses these texts
				// back, so formatting and parsing must agree.
				part1Form.part1_tb2_iii_r.Text = System.Convert.ToString(totalRateSalesReturn);
				part1Form.part1_tb2_iii_a.Text = System.Convert.ToString(totalRateSales);
				// string.Concat of a single object gives an empty string for DBNull. A missing
				// TotalVAT therefore shows as a blank box instead of throwing.
				part1Form.part1_tb2_iv_r.Text = string.Concat(Dt_rsCustomerReturn.Rows[0]["TotalVAT"]);
				part1Form.part1_tb2_iv_a.Text = string.Concat(Dt_rsCustomer.Rows[0]["TotalVAT"]);
			}
			else
			{
				if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
				{
					// RetailerType must equal "Retailer" exactly, including case. Any other value,
					// null or blank included, takes the CalFor232 path.
					if (Dt_rsCustomer.Rows[0]["RetailerType"].ToString() == "Retailer")
					{
						// On this path, this method itself writes no line iii or line iv text.
						this.Ret232Part1();
					}
					else
					{
						// CalFor232 sets Balance and Total232Tax, so it must run before they are
						// read. Both columns then show the same value.
						this.CalFor232();
						part1Form.part1_tb2_iii_r.Text = System.Convert.ToString(this.Balance);
						part1Form.part1_tb2_iii_a.Text = System.Convert.ToString(this.Balance);
						part1Form.part1_tb2_iv_r.Text = System.Convert.ToString(this.Total232Tax);
						part1Form.part1_tb2_iv_a.Text = System.Convert.ToString(this.Total232Tax);
					}
				}
				else
				{
					if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
					{
						// CalFor233IIIBalanceNet fills the txtTotalSales233 values read next. Line
						// iv is VATPlusExcessWC minus NetExcessTaxCollectedWC. For example, 5000 −
						// 300 = 4700.
						this.CalFor233IIIBalanceNet();
						part1Form.part1_tb2_iii_r.Text = System.Convert.ToString(txtTotalSales233Return);
						part1Form.part1_tb2_iii_a.Text = System.Convert.ToString(this.txtTotalSales233);
						part1Form.part1_tb2_iv_r.Text = System.Convert.ToString(Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollectedWC"].ToString()));
						part1Form.part1_tb2_iv_a.Text = System.Convert.ToString(Fun.setValue(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["NetExcessTaxCollectedWC"].ToString()));
					}
					else
					{
						// A ChallanType outside the four pairs matches no branch, so lines iii and
						// iv are not set here. Line ii at the end is then computed from whatever
						// text those boxes already hold.
						if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
						{
							this.scheduleIVPart1();
						}
					}
				}
			}
			// These hold the restriction figures from the PURCHASERD and PURCHASERDEC rows, one
			// set for each master.
			double pv531 = 0.0;
			double tax531 = 0.0;
			double pv532A = 0.0;
			double tax532A = 0.0;
			double pv532B = 0.0;
			double tax532B = 0.0;
			double pv533 = 0.0;
			double tax533 = 0.0;
			double pv534 = 0.0;
			double tax534 = 0.0;
			double exemptedPpec = 0.0;
			double pv531Return = 0.0;
			double tax531Return = 0.0;
			double pv532AReturn = 0.0;
			double tax532AReturn = 0.0;
			double pv532BReturn = 0.0;
			double tax532BReturn = 0.0;
			double pv533Return = 0.0;
			double tax533Return = 0.0;
			double pv534Return = 0.0;
			double tax534Return = 0.0;
			double exemptedPpecReturn = 0.0;
			// No SubEntryType test is made here, so RETURN rows add to these totals just like
			// purchases. For example, a row with Restriction531 50 and NetPurchaseAmount 1000 adds
			// 1000 to pv531 and 50 to tax531. A row with Restriction531 at 0 adds nothing to
			// either.
			System.Data.DataRow[] purchaseRows = detailTable.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				// ExemptedPPEC is summed over every PURCHASERD/PURCHASERDEC row. The 531 purchase
				// value counts a row only when Restriction531 is non-zero.
				exemptedPpec += System.Convert.ToDouble(purchaseRows[count]["ExemptedPPEC"]);
				if (System.Convert.ToDouble(purchaseRows[count]["Restriction531"]) != 0.0)
				{
					pv531 = System.Convert.ToDouble(pv531) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					tax531 = System.Convert.ToDouble(tax531) + System.Convert.ToDouble(purchaseRows[count]["Restriction531"]);
				}
				// The 532A, 532B and 533 pairs are summed on every row with no non-zero test. Each
				// uses its own PV column instead of NetPurchaseAmount.
				pv532A = System.Convert.ToDouble(pv532A) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction532A"]);
				tax532A = System.Convert.ToDouble(tax532A) + System.Convert.ToDouble(purchaseRows[count]["Restriction532A"]);
				pv532B = System.Convert.ToDouble(pv532B) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction532B"]);
				tax532B = System.Convert.ToDouble(tax532B) + System.Convert.ToDouble(purchaseRows[count]["Restriction532B"]);
				pv533 = System.Convert.ToDouble(pv533) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction533"]);
				tax533 = System.Convert.ToDouble(tax533) + System.Convert.ToDouble(purchaseRows[count]["Restriction533"]);
				// The 534 purchase value is TotalPV534 plus the row's NetPurchaseAmount when
				// Restriction534B is non-zero.
				pv534 = System.Convert.ToDouble(pv534) + System.Convert.ToDouble(purchaseRows[count]["TotalPV534"]);
				tax534 = System.Convert.ToDouble(tax534) + System.Convert.ToDouble(purchaseRows[count]["Restriction534"]);
				// For example, TotalPV534 200, NetPurchaseAmount 1000 and Restriction534B 30 give
				// pv534 1200. tax534 then holds Restriction534 plus 30.
				if (System.Convert.ToDouble(purchaseRows[count]["Restriction534B"]) != 0)
				{
					pv534 = System.Convert.ToDouble(pv534) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					tax534 = System.Convert.ToDouble(tax534) + System.Convert.ToDouble(purchaseRows[count]["Restriction534B"]);
				}
			}
			// Only the ExemptedPPEC total is copied to a field; the other figures from this pass
			// stay in locals.
			EXemptedPPEC_IV = System.Convert.ToDouble(exemptedPpec);
			// The filed master's PURCHASERD and PURCHASERDEC rows are accumulated with the same
			// tests into the *Return locals and ExemptedPPEC_IVReturn.
			purchaseRows = detailTable.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				exemptedPpecReturn += System.Convert.ToDouble(purchaseRows[count]["ExemptedPPEC"]);
				if (System.Convert.ToDouble(purchaseRows[count]["Restriction531"]) != 0.0)
				{
					pv531Return = System.Convert.ToDouble(pv531Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					tax531Return = System.Convert.ToDouble(tax531Return) + System.Convert.ToDouble(purchaseRows[count]["Restriction531"]);
				}
				pv532AReturn = System.Convert.ToDouble(pv532AReturn) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction532A"]);
				tax532AReturn = System.Convert.ToDouble(tax532AReturn) + System.Convert.ToDouble(purchaseRows[count]["Restriction532A"]);
				pv532BReturn = System.Convert.ToDouble(pv532BReturn) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction532B"]);
				tax532BReturn = System.Convert.ToDouble(tax532BReturn) + System.Convert.ToDouble(purchaseRows[count]["Restriction532B"]);
				pv533Return = System.Convert.ToDouble(pv533Return) + System.Convert.ToDouble(purchaseRows[count]["PVForRestriction533"]);
				tax533Return = System.Convert.ToDouble(tax533Return) + System.Convert.ToDouble(purchaseRows[count]["Restriction533"]);
				pv534Return = System.Convert.ToDouble(pv534Return) + System.Convert.ToDouble(purchaseRows[count]["TotalPV534"]);
				tax534Return = System.Convert.ToDouble(tax534Return) + System.Convert.ToDouble(purchaseRows[count]["Restriction534"]);
				if (System.Convert.ToDouble(purchaseRows[count]["Restriction534B"]) != 0)
				{
					pv534Return = System.Convert.ToDouble(pv534Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					tax534Return = System.Convert.ToDouble(tax534Return) + System.Convert.ToDouble(purchaseRows[count]["Restriction534B"]);
				}
			}
			ExemptedPPEC_IVReturn = System.Convert.ToDouble(exemptedPpecReturn);
			// These sub-contractor totals are split by STENTRY into Form 408, Form 409 and
			// everything else.
			double subContractor408 = 0.0;
			double subContractor409 = 0.0;
			double subContractorOther = 0.0;
			double subContractor408Return = 0.0;
			double subContractor409Return = 0.0;
			double subContractorOtherReturn = 0.0;
			// Every entry type that starts with SALESWCSUBCONTRACTOR is included. An STENTRY other
			// than Form 408 or Form 409 goes to the "other" total.
			System.Data.DataRow[] subContractorRows = detailTable.Select("EntryType like 'SALESWCSUBCONTRACTOR%' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			// For example, a BASIC Form 408 row of 5000 and a RETURN Form 408 row of 1000 give
			// subContractor408 4000. The STENTRY comparison is case-sensitive, so "form 408" goes
			// to the other total.
			for (int count = 0; count < subContractorRows.Length; count++)
			{
				if (subContractorRows[count]["SubEntryType"].ToString() == "BASIC")
				{
					if (subContractorRows[count]["STENTRY"].ToString() == "Form 408")
					{
						subContractor408 = System.Convert.ToDouble(subContractor408) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
					}
					else
					{
						if (subContractorRows[count]["STENTRY"].ToString() == "Form 409")
						{
							subContractor409 = System.Convert.ToDouble(subContractor409) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
						else
						{
							subContractorOther = System.Convert.ToDouble(subContractorOther) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
					}
				}
				else
				{
					// Rows whose SubEntryType is neither BASIC nor RETURN are skipped in this
					// loop.
					if (subContractorRows[count]["SubEntryType"].ToString() == "RETURN")
					{
						if (subContractorRows[count]["STENTRY"].ToString() == "Form 408")
						{
							subContractor408 = System.Convert.ToDouble(subContractor408) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
						else
						{
							if (subContractorRows[count]["STENTRY"].ToString() == "Form 409")
							{
								subContractor409 = System.Convert.ToDouble(subContractor409) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
							}
							else
							{
								subContractorOther = System.Convert.ToDouble(subContractorOther) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
							}
						}
					}
				}
			}
			// The filed master's sub-contractor rows use the same filter and the same three-way
			// split.
			subContractorRows = detailTable.Select("EntryType like 'SALESWCSUBCONTRACTOR%' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < subContractorRows.Length; count++)
			{
				if (subContractorRows[count]["SubEntryType"].ToString() == "BASIC")
				{
					if (subContractorRows[count]["STENTRY"].ToString() == "Form 408")
					{
						subContractor408Return = System.Convert.ToDouble(subContractor408Return) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
					}
					else
					{
						if (subContractorRows[count]["STENTRY"].ToString() == "Form 409")
						{
							subContractor409Return = System.Convert.ToDouble(subContractor409Return) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
						else
						{
							subContractorOtherReturn = System.Convert.ToDouble(subContractorOtherReturn) + System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
					}
				}
				else
				{
					if (subContractorRows[count]["SubEntryType"].ToString() == "RETURN")
					{
						if (subContractorRows[count]["STENTRY"].ToString() == "Form 408")
						{
							subContractor408Return = System.Convert.ToDouble(subContractor408Return) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
						}
						else
						{
							if (subContractorRows[count]["STENTRY"].ToString() == "Form 409")
							{
								subContractor409Return = System.Convert.ToDouble(subContractor409Return) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
							}
							else
							{
								subContractorOtherReturn = System.Convert.ToDouble(subContractorOtherReturn) - System.Convert.ToDouble(subContractorRows[count]["NetSalesAmount"]);
							}
						}
					}
				}
			}
			// These are the URD purchase nets for both sides. The two deduction figures are filled
			// from taxNotSetoff further down.
			double purchaseUrd = 0.0;
			double purchaseOtherDeduction = 0.0;
			double purchaseUrdReturn = 0.0;
			double purchaseOtherDeductionReturn = 0.0;
			// Both TF accumulators are reset here because two loops add into them: the
			// PURCHASEURDTF rows below and the PUS5 rows further down. The reset has to come
			// before both.
			PurchaseRDURDTFDim = 0.0;
			PurchaseRDURDTFDimReturn = 0.0;
			// LIKE 'PURCHASEURD%' matches PURCHASEURD itself as well as PURCHASEURDTF and any
			// longer name with that prefix.
			purchaseRows = detailTable.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				// Here every SubEntryType other than RETURN is added, not just BASIC.
				// PURCHASEURDTF rows are kept apart in PurchaseRDURDTFDim, and all other
				// PURCHASEURD* types go to purchaseUrd.
				if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
				{
					// For example, a BASIC PURCHASEURD row of 2000, a RETURN PURCHASEURD row of
					// 500 and a BASIC PURCHASEURDTF row of 300 give purchaseUrd 1500 and add 300
					// to PurchaseRDURDTFDim.
					if (purchaseRows[count]["ENtryType"].ToString() != "PURCHASEURDTF")
					{
						purchaseUrd = System.Convert.ToDouble(purchaseUrd) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
					else
					{
						PurchaseRDURDTFDim = System.Convert.ToDouble(PurchaseRDURDTFDim) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
				else
				{
					if (purchaseRows[count]["ENtryType"].ToString() != "PURCHASEURDTF")
					{
						purchaseUrd = System.Convert.ToDouble(purchaseUrd) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
					else
					{
						PurchaseRDURDTFDim = System.Convert.ToDouble(PurchaseRDURDTFDim) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
			}
			// The non-TF URD net is stored in a field now. The TF figure is not final yet, because
			// the PUS5 loop further down still adds into it.
			PurchaseURDCGNCG_IV = System.Convert.ToDouble(purchaseUrd);
			// The filed master's URD rows use the same rule, where anything but RETURN adds, into
			// the *Return totals.
			purchaseRows = detailTable.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
				{
					if (purchaseRows[count]["ENtryType"].ToString() != "PURCHASEURDTF")
					{
						purchaseUrdReturn = System.Convert.ToDouble(purchaseUrdReturn) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
					else
					{
						PurchaseRDURDTFDimReturn = System.Convert.ToDouble(PurchaseRDURDTFDimReturn) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
				else
				{
					if (purchaseRows[count]["ENtryType"].ToString() != "PURCHASEURDTF")
					{
						purchaseUrdReturn = System.Convert.ToDouble(purchaseUrdReturn) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
					else
					{
						PurchaseRDURDTFDimReturn = System.Convert.ToDouble(PurchaseRDURDTFDimReturn) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
			}
			PurchaseURDCGNCG_IVReturn = System.Convert.ToDouble(purchaseUrdReturn);
			// These fields are only ever added to in the loops below, so they must start at 0 each
			// run. Otherwise a repeated call would carry over the last run's restrictions.
			OtherRestriction = 0.0;
			PVForOtherRestriction = 0.0;
			PVForRestriction531 = 0.0;
			PVForRestriction532 = 0.0;
			Restriction531 = 0.0;
			Restriction532 = 0.0;
			OtherRestrictionReturn = 0.0;
			PVForOtherRestrictionReturn = 0.0;
			PVForRestriction531Return = 0.0;
			PVForRestriction532Return = 0.0;
			Restriction531Return = 0.0;
			Restriction532Return = 0.0;
			// Unlike the earlier purchase passes, PURCHASEMS rows take part in this selection.
			System.Data.DataRow[] restrictionRows = detailTable.Select("(EntryType='PURCHASERD' or EntryType='PURCHASERDEC' or EntryType='PURCHASEMS') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < restrictionRows.Length; count++)
			{
				// Only purchase rows that carry set-off count toward restrictions. Within those
				// rows, SubEntryType is not checked, so return rows add rather than subtract.
				if (System.Convert.ToDouble(restrictionRows[count]["setoff"]) != 0.0)
				{
					// For example, a row with setoff 80, Restriction531 20 and NetPurchaseAmount
					// 1000 adds 1000 to PVForRestriction531 and 20 to Restriction531. With setoff
					// 0, the same row adds nothing.
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction531"]) != 0.0)
					{
						PVForRestriction531 = System.Convert.ToDouble(PVForRestriction531) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						Restriction531 = System.Convert.ToDouble(Restriction531) + System.Convert.ToDouble(restrictionRows[count]["Restriction531"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction532A"]) != 0.0)
					{
						// Restrictions 532A and 532B share the single pair PVForRestriction532 and
						// Restriction532.
						PVForRestriction532 = System.Convert.ToDouble(PVForRestriction532) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction532A"]);
						// The name "Restriction532a" relies on the case-insensitive column
						// fallback. It reaches Restriction532A when no column has that exact
						// casing.
						Restriction532 = System.Convert.ToDouble(Restriction532) + System.Convert.ToDouble(restrictionRows[count]["Restriction532a"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction532B"]) != 0.0)
					{
						PVForRestriction532 = System.Convert.ToDouble(PVForRestriction532) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction532B"]);
						Restriction532 = System.Convert.ToDouble(Restriction532) + System.Convert.ToDouble(restrictionRows[count]["Restriction532B"]);
					}
					// Restrictions 537A, 537, 534, 534B, 537B and 5310 each add the whole
					// NetPurchaseAmount to the "other" purchase value whenever they are non-zero.
					// A row with two of them set therefore adds its purchase value twice.
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537A"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction537A"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction537"]);
					}
					// For example, one row with Restriction534 10, Restriction537 5 and
					// NetPurchaseAmount 1000 adds 2000 to PVForOtherRestriction and 15 to
					// OtherRestriction.
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction534"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction534"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction534B"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction534B"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537B"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction537B"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction5310"]) != 0.0)
					{
						PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction5310"]);
					}
					// Restriction 533 is added on every set-off row, with its own PV column, and
					// no non-zero check.
					PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction533"]);
					OtherRestriction = System.Convert.ToDouble(OtherRestriction) + System.Convert.ToDouble(restrictionRows[count]["Restriction533"]);
				}
			}
			PVForOtherRestriction = System.Convert.ToDouble(PVForOtherRestriction);
			OtherRestriction = System.Convert.ToDouble(OtherRestriction);
			// The filed master's restriction rows go through the same set-off gate and the same
			// tests into the *Return fields.
			restrictionRows = detailTable.Select("(EntryType='PURCHASERD' or EntryType='PURCHASERDEC' or EntryType='PURCHASEMS') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < restrictionRows.Length; count++)
			{
				if (System.Convert.ToDouble(restrictionRows[count]["setoff"]) != 0.0)
				{
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction531"]) != 0.0)
					{
						PVForRestriction531Return = System.Convert.ToDouble(PVForRestriction531Return) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						Restriction531Return = System.Convert.ToDouble(Restriction531Return) + System.Convert.ToDouble(restrictionRows[count]["Restriction531"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction532A"]) != 0.0)
					{
						PVForRestriction532Return = System.Convert.ToDouble(PVForRestriction532Return) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction532A"]);
						Restriction532Return = System.Convert.ToDouble(Restriction532Return) + System.Convert.ToDouble(restrictionRows[count]["Restriction532a"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction532B"]) != 0.0)
					{
						PVForRestriction532Return = System.Convert.ToDouble(PVForRestriction532Return) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction532B"]);
						Restriction532Return = System.Convert.ToDouble(Restriction532Return) + System.Convert.ToDouble(restrictionRows[count]["Restriction532B"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537A"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction537A"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction537"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction534"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction534"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction534B"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction534B"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction537B"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction537B"]);
					}
					if (System.Convert.ToDouble(restrictionRows[count]["Restriction5310"]) != 0.0)
					{
						PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["NetPurchaseAmount"]);
						OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction5310"]);
					}
					PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["PVForRestriction533"]);
					OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn) + System.Convert.ToDouble(restrictionRows[count]["Restriction533"]);
				}
			}
			PVForOtherRestrictionReturn = System.Convert.ToDouble(PVForOtherRestrictionReturn);
			OtherRestrictionReturn = System.Convert.ToDouble(OtherRestrictionReturn);
			// These 8(3) sales totals are split by RDDESCRIPTION, one set for each master.
			double sales83A = 0.0;
			double sales83B = 0.0;
			double sales83C = 0.0;
			double sales83 = 0.0;
			double sales83AReturn = 0.0;
			double sales83BReturn = 0.0;
			double sales83CReturn = 0.0;
			double sales83Return = 0.0;
			// For example, an 8(3A) BASIC row of 700 and an 8(3A) RETURN row of 100 give sales83A
			// 600. The RDDESCRIPTION match is exact, so a change in spacing or case makes a row
			// count nowhere.
			System.Data.DataRow[] us83Rows = detailTable.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < us83Rows.Length; count++)
			{
				// Each 8(3) variant keeps its own total, and every non-BASIC row subtracts. A
				// description outside the four listed is ignored.
				if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3A)")
				{
					if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
					{
						sales83A = System.Convert.ToDouble(sales83A) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
					}
					else
					{
						sales83A = System.Convert.ToDouble(sales83A) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
					}
				}
				else
				{
					if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3B)")
					{
						if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
						{
							sales83B = System.Convert.ToDouble(sales83B) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
						}
						else
						{
							sales83B = System.Convert.ToDouble(sales83B) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
						}
					}
					else
					{
						if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3C)")
						{
							if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
							{
								sales83C = System.Convert.ToDouble(sales83C) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
							}
							else
							{
								sales83C = System.Convert.ToDouble(sales83C) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
							}
						}
						else
						{
							if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3)")
							{
								if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
								{
									sales83 = System.Convert.ToDouble(sales83) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
								}
								else
								{
									sales83 = System.Convert.ToDouble(sales83) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
								}
							}
						}
					}
				}
			}
			// The filed master's SALESUS83 rows follow the same four-way split into the *Return
			// totals.
			us83Rows = detailTable.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < us83Rows.Length; count++)
			{
				if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3A)")
				{
					if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
					{
						sales83AReturn = System.Convert.ToDouble(sales83AReturn) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
					}
					else
					{
						sales83AReturn = System.Convert.ToDouble(sales83AReturn) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
					}
				}
				else
				{
					if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3B)")
					{
						if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
						{
							sales83BReturn = System.Convert.ToDouble(sales83BReturn) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
						}
						else
						{
							sales83BReturn = System.Convert.ToDouble(sales83BReturn) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
						}
					}
					else
					{
						if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3C)")
						{
							if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
							{
								sales83CReturn = System.Convert.ToDouble(sales83CReturn) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
							}
							else
							{
								sales83CReturn = System.Convert.ToDouble(sales83CReturn) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
							}
						}
						else
						{
							if (us83Rows[count]["RDDESCRIPTION"].ToString() == "8(3)")
							{
								if (us83Rows[count]["SubEntryType"].ToString() == "BASIC")
								{
									sales83Return = System.Convert.ToDouble(sales83Return) + System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
								}
								else
								{
									sales83Return = System.Convert.ToDouble(sales83Return) - System.Convert.ToDouble(us83Rows[count]["NetSalesAmount"]);
								}
							}
						}
					}
				}
			}
			// These are the totals of purchases not liable for set-off.
			double purchaseNotLiable = 0.0;
			double purchaseNotLiableReturn = 0.0;
			// This is the same PURCHASERD and PURCHASERDEC selection as the restriction pass
			// above, taken again from detailTable.
			purchaseRows = detailTable.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				// The ShortCode test is exact and case-sensitive. SubEntryType is not checked, so
				// RETURN rows add here too.
				if (purchaseRows[count]["ShortCode"].ToString() == "OE")
				{
					// An "OE" purchase counts as not liable for set-off at its gross amount minus
					// ExemptedPPEC. For example, 10000 − 1500 = 8500. PUS5 rows instead go into
					// the TF total at their net amount.
					purchaseNotLiable = System.Convert.ToDouble(purchaseNotLiable) + System.Convert.ToDouble(purchaseRows[count]["GrossPurchaseAmount"]) - System.Convert.ToDouble(purchaseRows[count]["ExemptedPPEC"]);
				}
				else
				{
					if (purchaseRows[count]["ShortCode"].ToString() == "PUS5")
					{
						// For example, a PURCHASEURDTF net of 300 from the URD loop and a PUS5 row
						// with net 700 leave PurchaseRDURDTFDim at 1000.
						PurchaseRDURDTFDim = System.Convert.ToDouble(PurchaseRDURDTFDim) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
			}
			// The not-liable total for the audited side is stored in a field here, before the
			// composition amounts are added to it for some challans.
			PurchaseNotLiableforSetoffDim_IV = System.Convert.ToDouble(purchaseNotLiable);
			// The filed master's rows use the same OE and PUS5 rules, feeding
			// purchaseNotLiableReturn and PurchaseRDURDTFDimReturn.
			purchaseRows = detailTable.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				if (purchaseRows[count]["ShortCode"].ToString() == "OE")
				{
					purchaseNotLiableReturn = System.Convert.ToDouble(purchaseNotLiableReturn) + System.Convert.ToDouble(purchaseRows[count]["GrossPurchaseAmount"]) - System.Convert.ToDouble(purchaseRows[count]["ExemptedPPEC"]);
				}
				else
				{
					if (purchaseRows[count]["ShortCode"].ToString() == "PUS5")
					{
						PurchaseRDURDTFDimReturn = System.Convert.ToDouble(PurchaseRDURDTFDimReturn) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
					}
				}
			}
			PurchaseNotLiableforSetoffDim_IVReturn = System.Convert.ToDouble(purchaseNotLiableReturn);
			double netPurchaseOther = 0.0;
			double setoffOther = 0.0;
			double netPurchaseOtherReturn = 0.0;
			double setoffOtherReturn = 0.0;
			double taxNotSetoff = 0.0;
			double totalNetPurchase = 0.0;
			double totalSetoff = 0.0;
			double netPurchaseForSetoffReturn = 0.0;
			double netPurchaseForSetoff = 0.0;
			double setoffForPurchase = 0.0;
			double totalNetPurchaseReturn = 0.0;
			double totalSetoffReturn = 0.0;
			double setoffForPurchaseReturn = 0.0;
			double taxNotSetoffReturn = 0.0;
			// These purchase rate-bucket fields are reset because the loops below only add into
			// them and subtract from them. Without the reset, totals from an earlier call would
			// remain.
			Nettrunpurch1 = 0.0;
			Nettrunpurch4 = 0.0;
			Nettrunpurch8 = 0.0;
			Nettrunpurch20 = 0.0;
			Nettrunpurch12 = 0.0;
			taxp1 = 0.0;
			taxp4 = 0.0;
			taxp8 = 0.0;
			taxp20 = 0.0;
			taxp12 = 0.0;
			Nettrunpurch1Return = 0.0;
			Nettrunpurch4Return = 0.0;
			Nettrunpurch8Return = 0.0;
			Nettrunpurch20Return = 0.0;
			Nettrunpurch12Return = 0.0;
			taxp1Return = 0.0;
			taxp4Return = 0.0;
			taxp8Return = 0.0;
			taxp20Return = 0.0;
			taxp12Return = 0.0;
			// The selection is the same as the restriction pass, PURCHASEMS included.
			purchaseRows = detailTable.Select("(EntryType ='PURCHASERD' or EntryType ='PURCHASERDEC' or EntryType ='PURCHASEMS') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				// Only purchase rows with a non-zero set-off are counted. Tax not set off is
				// VatTaxAmount minus setoff, and a RETURN row reverses it. For example, VAT 125
				// with set-off 100 adds 25, and the matching return row takes 25 away.
				if (System.Convert.ToDouble(purchaseRows[count]["Setoff"]) != 0.0)
				{
					// Here any SubEntryType other than RETURN counts as a purchase, not only
					// BASIC.
					if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
					{
						taxNotSetoff = System.Convert.ToDouble(taxNotSetoff) + (System.Convert.ToDouble(purchaseRows[count]["VatTaxAmount"]) - System.Convert.ToDouble(purchaseRows[count]["setoff"]));
					}
					else
					{
						taxNotSetoff = System.Convert.ToDouble(taxNotSetoff) - (System.Convert.ToDouble(purchaseRows[count]["VatTaxAmount"]) - System.Convert.ToDouble(purchaseRows[count]["setoff"]));
					}
					// Purchase rates fall into buckets for 1, 4, 12.5, 8 and 20. Any other rate,
					// including 0, goes into the "other" totals. The match is exact double
					// equality, so a stored 12.49 counts as other.
					if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 1.0)
					{
						if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
						{
							Nettrunpurch1 = System.Convert.ToDouble(Nettrunpurch1) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
							taxp1 = System.Convert.ToDouble(taxp1) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
						}
						else
						{
							Nettrunpurch1 = System.Convert.ToDouble(Nettrunpurch1) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
							taxp1 = System.Convert.ToDouble(taxp1) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
						}
					}
					else
					{
						// For example, a non-RETURN row at 4 with NetPurchaseAmount 2500 and
						// setoff 100 adds 2500 to Nettrunpurch4 and 100 to taxp4. The matching
						// RETURN row takes both back out.
						if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 4.0)
						{
							if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
							{
								Nettrunpurch4 = System.Convert.ToDouble(Nettrunpurch4) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
								taxp4 = System.Convert.ToDouble(taxp4) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
							}
							else
							{
								Nettrunpurch4 = System.Convert.ToDouble(Nettrunpurch4) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
								taxp4 = System.Convert.ToDouble(taxp4) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
							}
						}
						else
						{
							if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 12.5)
							{
								if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
								{
									Nettrunpurch12 = System.Convert.ToDouble(Nettrunpurch12) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
									taxp12 = System.Convert.ToDouble(taxp12) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
								}
								else
								{
									Nettrunpurch12 = System.Convert.ToDouble(Nettrunpurch12) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
									taxp12 = System.Convert.ToDouble(taxp12) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
								}
							}
							else
							{
								if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 8.0)
								{
									if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
									{
										Nettrunpurch8 = System.Convert.ToDouble(Nettrunpurch8) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
										taxp8 = System.Convert.ToDouble(taxp8) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
									}
									else
									{
										Nettrunpurch8 = System.Convert.ToDouble(Nettrunpurch8) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
										taxp8 = System.Convert.ToDouble(taxp8) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
									}
								}
								else
								{
									if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 20.0)
									{
										if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
										{
											Nettrunpurch20 = System.Convert.ToDouble(Nettrunpurch20) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											taxp20 = System.Convert.ToDouble(taxp20) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
										else
										{
											Nettrunpurch20 = System.Convert.ToDouble(Nettrunpurch20) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											taxp20 = System.Convert.ToDouble(taxp20) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
									}
									else
									{
										// For example, a non-RETURN row at 5 with net 400 and
										// setoff 20 adds 400 to netPurchaseOther and 20 to
										// setoffOther.
										if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
										{
											netPurchaseOther = System.Convert.ToDouble(netPurchaseOther) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											setoffOther = System.Convert.ToDouble(setoffOther) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
										else
										{
											netPurchaseOther = System.Convert.ToDouble(netPurchaseOther) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											setoffOther = System.Convert.ToDouble(setoffOther) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
									}
								}
							}
						}
					}
				}
			}
			// The filed side uses the same gate and rate tests, writing the *Return fields and
			// locals.
			purchaseRows = detailTable.Select("(EntryType ='PURCHASERD' or EntryType ='PURCHASERDEC' or EntryType ='PURCHASEMS') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
			for (int count = 0; count < purchaseRows.Length; count++)
			{
				if (System.Convert.ToDouble(purchaseRows[count]["Setoff"]) != 0.0)
				{
					if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
					{
						taxNotSetoffReturn = System.Convert.ToDouble(taxNotSetoffReturn) + (System.Convert.ToDouble(purchaseRows[count]["VatTaxAmount"]) - System.Convert.ToDouble(purchaseRows[count]["setoff"]));
					}
					else
					{
						taxNotSetoffReturn = System.Convert.ToDouble(taxNotSetoffReturn) - (System.Convert.ToDouble(purchaseRows[count]["VatTaxAmount"]) - System.Convert.ToDouble(purchaseRows[count]["setoff"]));
					}
					if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 1.0)
					{
						if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
						{
							Nettrunpurch1Return = System.Convert.ToDouble(Nettrunpurch1Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
							taxp1Return = System.Convert.ToDouble(taxp1Return) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
						}
						else
						{
							Nettrunpurch1Return = System.Convert.ToDouble(Nettrunpurch1Return) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
							taxp1Return = System.Convert.ToDouble(taxp1Return) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
						}
					}
					else
					{
						if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 4.0)
						{
							if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
							{
								Nettrunpurch4Return = System.Convert.ToDouble(Nettrunpurch4Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
								taxp4Return = System.Convert.ToDouble(taxp4Return) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
							}
							else
							{
								Nettrunpurch4Return = System.Convert.ToDouble(Nettrunpurch4Return) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
								taxp4Return = System.Convert.ToDouble(taxp4Return) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
							}
						}
						else
						{
							if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 12.5)
							{
								if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
								{
									Nettrunpurch12Return = System.Convert.ToDouble(Nettrunpurch12Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
									taxp12Return = System.Convert.ToDouble(taxp12Return) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
								}
								else
								{
									Nettrunpurch12Return = System.Convert.ToDouble(Nettrunpurch12Return) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
									taxp12Return = System.Convert.ToDouble(taxp12Return) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
								}
							}
							else
							{
								if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 8.0)
								{
									if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
									{
										Nettrunpurch8Return = System.Convert.ToDouble(Nettrunpurch8Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
										taxp8Return = System.Convert.ToDouble(taxp8Return) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
									}
									else
									{
										Nettrunpurch8Return = System.Convert.ToDouble(Nettrunpurch8Return) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
										taxp8Return = System.Convert.ToDouble(taxp8Return) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
									}
								}
								else
								{
									if (System.Convert.ToDouble(purchaseRows[count]["VATPercentage"]) == 20.0)
									{
										if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
										{
											Nettrunpurch20Return = System.Convert.ToDouble(Nettrunpurch20Return) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											taxp20Return = System.Convert.ToDouble(taxp20Return) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
										else
										{
											Nettrunpurch20Return = System.Convert.ToDouble(Nettrunpurch20Return) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											taxp20Return = System.Convert.ToDouble(taxp20Return) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
									}
									else
									{
										if (purchaseRows[count]["SUbENtryType"].ToString() != "RETURN")
										{
											netPurchaseOtherReturn = System.Convert.ToDouble(netPurchaseOtherReturn) + System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											setoffOtherReturn = System.Convert.ToDouble(setoffOtherReturn) + System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
										else
										{
											netPurchaseOtherReturn = System.Convert.ToDouble(netPurchaseOtherReturn) - System.Convert.ToDouble(purchaseRows[count]["NetPurchaseAmount"]);
											setoffOtherReturn = System.Convert.ToDouble(setoffOtherReturn) - System.Convert.ToDouble(purchaseRows[count]["setoff"]);
										}
									}
								}
							}
						}
					}
				}
			}
			// For example, Nettrunpurch1 1000, Nettrunpurch4 2500 and netPurchaseOther 400, with
			// the rest at 0, give 3900.
			totalNetPurchase = System.Convert.ToDouble(Nettrunpurch1) + System.Convert.ToDouble(Nettrunpurch12) + System.Convert.ToDouble(Nettrunpurch20) + System.Convert.ToDouble(Nettrunpurch4) + System.Convert.ToDouble(Nettrunpurch8) + System.Convert.ToDouble(netPurchaseOther);
			// The set-off total covers the same six buckets as the purchase total. For example,
			// taxp1 10, taxp4 100 and setoffOther 20 give 130.
			totalSetoff = System.Convert.ToDouble(taxp1) + System.Convert.ToDouble(taxp20) + System.Convert.ToDouble(taxp4) + System.Convert.ToDouble(taxp8) + System.Convert.ToDouble(taxp12) + System.Convert.ToDouble(setoffOther);
			netPurchaseForSetoff = System.Convert.ToDouble(totalNetPurchase);
			setoffForPurchase = System.Convert.ToDouble(totalSetoff);
			// purchaseOtherDeduction is still 0 at this point, so it ends up equal to
			// taxNotSetoff. The same holds for the filed side.
			purchaseOtherDeduction = System.Convert.ToDouble(purchaseOtherDeduction) + System.Convert.ToDouble(taxNotSetoff);
			// The filed totals add the same six buckets from the *Return side.
			totalNetPurchaseReturn = System.Convert.ToDouble(Nettrunpurch1Return) + System.Convert.ToDouble(Nettrunpurch12Return) + System.Convert.ToDouble(Nettrunpurch20Return) + System.Convert.ToDouble(Nettrunpurch4Return) + System.Convert.ToDouble(Nettrunpurch8Return) + System.Convert.ToDouble(netPurchaseOtherReturn);
			totalSetoffReturn = System.Convert.ToDouble(taxp1Return) + System.Convert.ToDouble(taxp20Return) + System.Convert.ToDouble(taxp4Return) + System.Convert.ToDouble(taxp8Return) + System.Convert.ToDouble(taxp12Return) + System.Convert.ToDouble(setoffOtherReturn);
			netPurchaseForSetoffReturn = System.Convert.ToDouble(totalNetPurchaseReturn);
			setoffForPurchaseReturn = System.Convert.ToDouble(totalSetoffReturn);
			purchaseOtherDeductionReturn = System.Convert.ToDouble(purchaseOtherDeductionReturn) + System.Convert.ToDouble(taxNotSetoffReturn);
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
			{
			}
			else
			{
				if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
				{
					// The Schedule III opening lines are set only for 223/233.
					sch3_1r_1_a = System.Convert.ToDouble(purchaseEc);
					// SalesTransit and SalesUS3 are read directly from each master row and must be
					// non-null.
					sch3_1r_2_a = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesTransit"]);
					sch3_1r_3_a = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesUS3"]);
					sch3_1r_1_r = System.Convert.ToDouble(purchaseEcReturn);
					sch3_1r_2_r = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesTransit"]);
					sch3_1r_3_r = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesUS3"]);
				}
			}
			// Sub-contract sales are the sum of four master columns on each side.
			double subContractorSales = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
			double subContractorSalesReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor1"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor2"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor3"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor4"]);
			// These all start at 0 and keep that value for any ChallanType outside the four pairs.
			double vatPaid = 0.0;
			double cstPaid = 0.0;
			double vatPaidReturn = 0.0;
			double cstPaidReturn = 0.0;
			double setoffRefundCf = 0.0;
			double setoffRefundCfReturn = 0.0;
			double setoffAmount = 0.0;
			double setoffAmountReturn = 0.0;
			double setoffAdjusted = 0.0;
			double setoffAdjustedPositive = 0.0;
			double setoffAdjustedNegative = 0.0;
			double setoffClaimed = 0.0;
			double setoffCfCst = 0.0;
			double setoffAdjustedReturn = 0.0;
			double setoffAdjustedPositiveReturn = 0.0;
			double setoffAdjustedNegativeReturn = 0.0;
			double setoffClaimedReturn = 0.0;
			double setoffCfCstReturn = 0.0;
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
			{
				vatPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
				cstPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
				// For example, SetoffRefund 200 and SetoffCF 300 give setoffRefundCf 500.
				setoffRefundCf = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
				setoffAmount = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
				// The adjusted set-off is SetoffPrevAdjusted minus AdHocSetoff. A positive result
				// goes to setoffAdjustedPositive and a negative one to setoffAdjustedNegative;
				// exactly zero leaves both at 0. For example, 300 − 500 = −200 lands in the
				// negative part.
				setoffAdjusted = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
				if (System.Convert.ToDouble(setoffAdjusted) > 0.0)
				{
					setoffAdjustedPositive = System.Convert.ToDouble(setoffAdjusted);
				}
				else
				{
					if (System.Convert.ToDouble(setoffAdjusted) < 0.0)
					{
						setoffAdjustedNegative = System.Convert.ToDouble(setoffAdjusted);
					}
				}
				// For example, SetoffClaimed 1000 and SetoffOpeningStock 150 give setoffClaimed
				// 850.
				setoffClaimed = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
				setoffCfCst = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
				// The filed side repeats the same reads and the same sign split on its own master
				// row.
				vatPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcess"]);
				cstPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
				setoffRefundCfReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefund"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCF"]);
				setoffAmountReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["Setoff"]);
				setoffAdjustedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjusted"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"]);
				if (System.Convert.ToDouble(setoffAdjustedReturn) > 0.0)
				{
					setoffAdjustedPositiveReturn = System.Convert.ToDouble(setoffAdjustedReturn);
				}
				else
				{
					if (System.Convert.ToDouble(setoffAdjustedReturn) < 0.0)
					{
						setoffAdjustedNegativeReturn = System.Convert.ToDouble(setoffAdjustedReturn);
					}
				}
				setoffClaimedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimed"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
				setoffCfCstReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
			}
			else
			{
				if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
				{
					// Retailer-style challans have no set-off, so every set-off figure is zero on
					// both sides. The tax paid is the sum of the five retailer, restaurant, motor,
					// baker and caterer taxes.
					vatPaid = retailerTaxTotal;
					cstPaid = 0.0;
					setoffRefundCf = 0.0;
					setoffAmount = 0.0;
					// setoffAdjusted is zeroed here, and its positive and negative parts keep
					// their starting 0.
					setoffAdjusted = 0.0;
					setoffClaimed = 0.0;
					setoffCfCst = 0.0;
					vatPaidReturn = retailerTaxTotalReturn;
					cstPaidReturn = 0.0;
					setoffRefundCfReturn = 0.0;
					setoffAmountReturn = 0.0;
					setoffAdjustedReturn = 0.0;
					setoffClaimedReturn = 0.0;
					setoffCfCstReturn = 0.0;
				}
				else
				{
					if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
					{
						// Works-contract returns use the WC-suffixed set-off and VAT columns.
						// CSTPlusExcess and SetoffOpeningStock are the same columns the plain
						// challan types use.
						vatPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"]);
						cstPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
						setoffRefundCf = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefundWC"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFWC"]);
						setoffAmount = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffWC"]);
						// On the works-contract path and on the 224/234 path, the adjusted set-off
						// is not split into positive and negative parts; both parts stay 0.
						setoffAdjusted = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]);
						setoffClaimed = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimedWC"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
						setoffCfCst = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
						vatPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcessWC"]);
						cstPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
						setoffRefundCfReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefundWC"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"]);
						setoffAmountReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffWC"]);
						setoffAdjustedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoffWC"]);
						setoffClaimedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimedWC"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
						setoffCfCstReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]);
					}
					else
					{
						if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
						{
							// Each side checks its own EODType. On the Exemption path, cash-paid
							// columns stand in for the VAT-plus-excess figures, so the audited and
							// filed sides can take different paths.
							if (Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
							{
								// When EODType is Exemption, BSTCashPaid and CSTCashPaid must be
								// non-null. EODType must match "Exemption" exactly, including
								// case.
								vatPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["BSTCashPaid"]);
								cstPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTCashPaid"]);
							}
							else
							{
								vatPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
								cstPaid = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
							}
							setoffRefundCf = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
							setoffAmount = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
							setoffAdjusted = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
							setoffClaimed = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
							setoffCfCst = System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
							// The filed master's EODType is tested on its own, so the two sides
							// may read different pairs of columns.
							if (Dt_rsCustomerReturn.Rows[0]["EODType"].ToString() == "Exemption")
							{
								vatPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["BSTCashPaid"]);
								cstPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTCashPaid"]);
							}
							else
							{
								vatPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcess"]);
								cstPaidReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
							}
							setoffRefundCfReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefund"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCF"]);
							setoffAmountReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["Setoff"]);
							setoffAdjustedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjusted"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"]);
							setoffClaimedReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimed"]) - System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
							setoffCfCstReturn = System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
						}
					}
				}
			}
			if (System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["YearId"]) > 1.0)
			{
			}
			// For example, purchaseNotLiable 8500, compositionRdPurchase 900 and
			// compositionTfPurchase 300 give 9700.
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
			{
				// For these challans, composition RD and TF purchases count as not liable for
				// set-off.
				txtPurchaseNotLiableforSetoff = System.Convert.ToDouble(purchaseNotLiable) + System.Convert.ToDouble(compositionRdPurchase) + System.Convert.ToDouble(compositionTfPurchase);
				txtPurchaseNotLiableforSetoffReturn = System.Convert.ToDouble(purchaseNotLiableReturn) + System.Convert.ToDouble(compositionRdPurchaseReturn) + System.Convert.ToDouble(compositionTfPurchaseReturn);
				if (System.Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Exporter"]) && Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "224" && Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "234")
				{
				}
				else
				{
					if (System.Convert.ToBoolean(Dt_rsCustomer.Rows[0]["EOD31"]))
					{
					}
				}
			}
			else
			{
				if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
				{
					// This is the same not-liable sum as for 221/231.
					txtPurchaseNotLiableforSetoff = System.Convert.ToDouble(purchaseNotLiable) + System.Convert.ToDouble(compositionRdPurchase) + System.Convert.ToDouble(compositionTfPurchase);
					// Purchases from the remaining composition subtypes fill the RD/URD/TF line
					// for retailer-style challans.
					txtPurchaseRDURDTF = System.Convert.ToDouble(compositionOtherPurchase);
					// Other deductions add purchase labour, purchase transit and purchases under
					// US3 to the tax not set off.
					txtPurchaseOtherDeductions = System.Convert.ToDouble(purchaseOtherDeduction) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseLabour"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseTransit"]) + System.Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
					// The filed values use the filed master's PurchaseLabour, PurchaseTransit and
					// PurchaseUS3, which must be non-null.
					txtPurchaseNotLiableforSetoffReturn = System.Convert.ToDouble(purchaseNotLiableReturn) + System.Convert.ToDouble(compositionRdPurchaseReturn) + System.Convert.ToDouble(compositionTfPurchaseReturn);
					txtPurchaseRDURDTFReturn = System.Convert.ToDouble(compositionOtherPurchaseReturn);
					txtPurchaseOtherDeductionsReturn = System.Convert.ToDouble(purchaseOtherDeductionReturn) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]) + System.Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);
				}
				else
				{
					if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
					{
						// The 8(3) totals go to Schedule III lines only for 223/233.
						txtScheduleIII_lii = System.Convert.ToDouble(sales83);
						txtScheduleIII_liii = System.Convert.ToDouble(sales83A);
						txtScheduleIII_liv = System.Convert.ToDouble(sales83B);
						txtScheduleIII_lv = System.Convert.ToDouble(sales83C);
						txtScheduleIII_liiReturn = System.Convert.ToDouble(sales83Return);
						txtScheduleIII_liiiReturn = System.Convert.ToDouble(sales83AReturn);
						txtScheduleIII_livReturn = System.Convert.ToDouble(sales83BReturn);
						txtScheduleIII_lvReturn = System.Convert.ToDouble(sales83CReturn);
					}
				}
			}
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "232")
			{
				// These hold the outside-state sales for each side.
				double salesOutsideState = 0.0;
				double salesOutsideStateReturn = 0.0;
				// "Sales OutSide the State" rows feed SalesUS8CST. The remaining SALESUS81 rows
				// are handled in the block below.
				System.Data.DataRow[] outsideStateRows = detailTable.Select("EntryType='SALESUS81' and particular='Sales OutSide the State' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
				for (int count = 0; count < outsideStateRows.Length; count++)
				{
					// As in the 8(3) loops, BASIC adds here and every other SubEntryType
					// subtracts.
					if (outsideStateRows[count]["SubEntryType"].ToString() == "BASIC")
					{
						salesOutsideState = System.Convert.ToDouble(salesOutsideState) + System.Convert.ToDouble(outsideStateRows[count]["NetSalesAmount"]);
					}
					else
					{
						salesOutsideState = System.Convert.ToDouble(salesOutsideState) - System.Convert.ToDouble(outsideStateRows[count]["NetSalesAmount"]);
					}
				}
				// The outside-state net is stored in a field for the audited side; the filed side
				// follows into SalesUS8CSTReturn.
				SalesUS8CST = System.Convert.ToDouble(salesOutsideState);
				outsideStateRows = detailTable.Select("EntryType='SALESUS81' and particular='Sales OutSide the State' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
				for (int count = 0; count < outsideStateRows.Length; count++)
				{
					if (outsideStateRows[count]["SubEntryType"].ToString() == "BASIC")
					{
						salesOutsideStateReturn = System.Convert.ToDouble(salesOutsideStateReturn) + System.Convert.ToDouble(outsideStateRows[count]["NetSalesAmount"]);
					}
					else
					{
						salesOutsideStateReturn = System.Convert.ToDouble(salesOutsideStateReturn) - System.Convert.ToDouble(outsideStateRows[count]["NetSalesAmount"]);
					}
				}
				SalesUS8CSTReturn = System.Convert.ToDouble(salesOutsideStateReturn);
			}
			// These hold the remaining 8(1) sales and their CST tax for both sides.
			double salesUs81 = 0.0;
			double cstTaxUs81 = 0.0;
			double salesUs81Return = 0.0;
			double cstTaxUs81Return = 0.0;
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "232")
			{
				// The condition particular<>'Sales OutSide the State' picks the remaining
				// SALESUS81 rows, so no row is counted in both this block and the outside-state
				// total.
				System.Data.DataRow[] us81Rows = detailTable.Select("EntryType='SALESUS81' and particular<>'Sales OutSide the State' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
				for (int count = 0; count < us81Rows.Length; count++)
				{
					// Convert.ToBoolean throws on DBNull, so Exempted must be set on every
					// selected row.
					if (!System.Convert.ToBoolean(us81Rows[count]["Exempted"]))
					{
						salesUs81 = Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString());
						// The CST figure is the larger of the computed tax and the tax actually
						// collected. For example, computed 200 and collected 180 give 200.
						if (Fun.setValue(us81Rows[count]["CSTTaxamount"].ToString()) > Fun.setValue(us81Rows[count]["TaxCollected"].ToString()))
						{
							cstTaxUs81 = Fun.setValue(us81Rows[count]["CSTTaxamount"].ToString());
						}
						else
						{
							cstTaxUs81 = Fun.setValue(us81Rows[count]["TaxCollected"].ToString());
						}
					}
					else
					{
						// For an exempted row, the sale is reduced by PercentageEOD and the result
						// is rounded. For example, 10000 at 12.5 gives 10000 − 1250 = 8750.
						// Math.Round rounds halves to the nearest even number, so 1250.5 becomes
						// 1250, not 1251.
						salesUs81 = System.Math.Round(Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString()) - System.Math.Round(Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rsCustomer.Rows[0]["PercentageEOD"].ToString()) / 100.0));
					}
				}
				us81Rows = detailTable.Select("EntryType='SALESUS81' and particular<>'Sales OutSide the State' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
				for (int count = 0; count < us81Rows.Length; count++)
				{
					if (!System.Convert.ToBoolean(us81Rows[count]["Exempted"]))
					{
						// The filed side uses the same larger-of rule for its CST figure.
						salesUs81Return = Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString());
						if (Fun.setValue(us81Rows[count]["CSTTaxamount"].ToString()) > Fun.setValue(us81Rows[count]["TaxCollected"].ToString()))
						{
							cstTaxUs81Return = Fun.setValue(us81Rows[count]["CSTTaxamount"].ToString());
						}
						else
						{
							cstTaxUs81Return = Fun.setValue(us81Rows[count]["TaxCollected"].ToString());
						}
					}
					else
					{
						salesUs81Return = System.Math.Round(Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString()) - System.Math.Round(Fun.setValue(us81Rows[count]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rsCustomer.Rows[0]["PercentageEOD"].ToString()) / 100.0));
					}
				}
			}
			// These hold the non-CST and CST payment sums for the audited master.
			double paymentAmount = 0.0;
			double cstPaymentAmount = 0.0;
			// A new DataSet keeps the tables of earlier queries out of this result.
			this.Ds = new System.Data.DataSet();
			// SUM with no matching rows still returns exactly one row, with NULL in each column.
			// NULL prints as an empty string, which is why the empty-string test below leaves
			// paymentAmount at 0. Because the aggregate always yields one row, the "last row"
			// index is always row 0.
			this.str = "SELECT SUM(Amount) AS AmT,";
			this.str += "SUM(Interest) AS Inte";
			this.str += " FROM Payment ";
			// In SQL, a row whose PaymentType is NULL fails both PaymentType<>'CST' and
			// PaymentType='CST', so such payments are counted in neither total.
			this.str += "where PaymentType<>'CST' ";
			this.str = this.str + "and CMasterid=@CMasterID";
			this.Da = new System.Data.SqlClient.SqlDataAdapter(this.str, this.Con);
			// Payments are looked up for the audited master only; the filed master's payments are
			// not read.
			this.Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
			this.Da.Fill(this.Ds, "rs1");
			System.Data.DataTable paymentTable = new System.Data.DataTable();
			paymentTable = this.Ds.Tables["rs1"];
			if (paymentTable.Rows.Count > 0)
			{
				if (paymentTable.Rows[paymentTable.Rows.Count - 1]["AmT"].ToString() != "")
				{
					// The SUM value is converted to double, whatever numeric type the Amount
					// column gives.
					paymentAmount = System.Convert.ToDouble(paymentTable.Rows[paymentTable.Rows.Count - 1]["AmT"]);
				}
			}
			// The second query sums only CST payments for the same master.
			this.str = "SELECT SUM(Amount) AS AmT1,";
			this.str += "SUM(Interest) AS Inte1";
			this.str += " FROM Payment ";
			this.str += "where PaymentType='CST' ";
			this.str = this.str + "and CMasterId=@CMasterID";
			this.Ds = new System.Data.DataSet();
			this.Da = new System.Data.SqlClient.SqlDataAdapter(this.str, this.Con);
			this.Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
			this.Da.Fill(this.Ds, "rs1");
			// The CST total reuses the table name rs1 in a fresh DataSet, so it does not mix with
			// the non-CST result.
			paymentTable = this.Ds.Tables["rs1"];
			if (paymentTable.Rows.Count > 0)
			{
				if (paymentTable.Rows[paymentTable.Rows.Count - 1]["AmT1"].ToString() != "")
				{
					// The same empty-text test guards the CST sum, so no CST payments leave
					// cstPaymentAmount at 0.
					cstPaymentAmount = System.Convert.ToDouble(paymentTable.Rows[paymentTable.Rows.Count - 1]["AmT1"]);
				}
			}
			// Line ii is line i minus line iii on each side, read back from the text boxes. It
			// must run after the challan-type branch above has filled line iii. For example, line
			// i of 50000 and line iii of 42000 give 8000.
			part1Form.part1_tb2_ii_r.Text = System.Convert.ToString(Fun.setValue(((System.Windows.Forms.Control)part1Form.part1_tb2_i_r).Text) - Fun.setValue(part1Form.part1_tb2_iii_r.Text));
			// The audited column follows the same rule. For example, 50000 in line i and 46000 in
			// line iii give 4000.
			part1Form.part1_tb2_ii_a.Text = System.Convert.ToString(Fun.setValue(((System.Windows.Forms.Control)part1Form.part1_tb2_i_a).Text) - Fun.setValue(part1Form.part1_tb2_iii_a.Text));
		}
	}
}
