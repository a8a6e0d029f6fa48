/*
 * Computes one figure, stored in the form's txtTotalSales233 field, for the customer and year
 * selected on the form. It loads that customer's 'AnnualCombined' CMaster row and the Cdetail rows
 * linked to it into the form's shared data set Ds. It then adds up detail amounts by entry type,
 * adding BASIC rows and subtracting returns. These sums are combined with columns from the master
 * row through a chain of intermediate S and P values. If the master or detail query finds no rows,
 * txtTotalSales233 is left as it was.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AuditNew;

namespace AuditNew
{
	public partial class frmSelectAudit13new1 : System.Windows.Forms.Form
	{
		private void CalFor233IIIBalanceNet()
		{
			int TmpCounter = 0;
			System.Data.DataTable RsCMstr = new System.Data.DataTable();
			System.Data.DataTable RsCDet = new System.Data.DataTable();
			System.Data.DataRow[] RsObj;
			// S values hold the composition figures: retailer sales by class (S2 to S5), sales by
			// other composition types (S15, S17, S19, S21) and retailer purchases (S7). The
			// numbered P1xx values hold the later turnover deductions.
			double P1 = 0;
			double P2 = 0;
			double S1 = 0;
			double S2 = 0;
			double S3 = 0;
			double S4 = 0;
			double S5 = 0;
			double S6 = 0;
			double S7 = 0;
			double S8 = 0;
			double S14 = 0;
			double S15 = 0;
			double S16 = 0;
			double S17 = 0;
			double S19 = 0;
			double S21 = 0;
			double P101, P102, P103, P104, P105, P106, P107, P108, P109, P110, P112, P113, P114, P115, P116, P117, P118, P119, P120, P121;
			
			// Customer and year are passed as parameters. Only the first matching row is read
			// later, through Rows[0].
			str = "SELECT * FROM CMaster where FillingType = 'AnnualCombined' AND customercode = @CustomerCode AND Yearid = @YearID";
			Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
			Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
			// Fill loads the rows into a table named Dt_rsCMstr inside the form-level Ds. The next
			// line reads that table back by the same name.
			Da.Fill(Ds, "Dt_rsCMstr");
			
			RsCMstr = Ds.Tables["Dt_rsCMstr"];
			if (RsCMstr.Rows.Count > 0) {
				
				str = "SELECT * FROM Cdetail where cmasterid = @CMasterID";
				Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
				// Detail rows are linked to the master only through the CMasterID of the first
				// master row.
				Da.SelectCommand.Parameters.AddWithValue("@CMasterID", RsCMstr.Rows[0]["CMasterID"]);
				Da.Fill(Ds, "Dt_rsCDet");
				
				RsCDet = Ds.Tables["Dt_rsCDet"];
				if (RsCDet.Rows.Count > 0) {
					
					// For every SALESCOMPOSITION row, a SubEntryType of BASIC adds NetSalesAmount
					// and any other value subtracts it as a return. Example: a BASIC Retailer row
					// at 4% for 1000 and a return of 200 leave S4 at 800.
					RsObj = RsCDet.Select("entrytype='SALESCOMPOSITION'");
					for (TmpCounter = 0; TmpCounter < RsObj.Length; TmpCounter++) {
						if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
							if (RsObj[TmpCounter]["CompType"].ToString() == "Retailer") {
								// 'Goods Excluded' is checked before the rate, so those rows go to
								// S2 whatever their VatPercentage. Retailer rows at rates other
								// than 0, 4, 12.5 or 20 are not added anywhere.
								if (RsObj[TmpCounter]["CompSubType"].ToString() == "Goods Excluded") {
									S2 = System.Convert.ToDouble(S2) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 0) {
									S3 = System.Convert.ToDouble(S3) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 4) {
									S4 = System.Convert.ToDouble(S4) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 20) {
									S5 = System.Convert.ToDouble(S5) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								}
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Baker") {
								S17 = System.Convert.ToDouble(S17) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Motor Dealer") {
								S15 = System.Convert.ToDouble(S15) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Hotelier/Caterer") {
								S19 = System.Convert.ToDouble(S19) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Caterer") {
								S21 = System.Convert.ToDouble(S21) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						} else {
							//'RETURN
							if (RsObj[TmpCounter]["CompType"].ToString() == "Retailer") {
								if (RsObj[TmpCounter]["CompSubType"].ToString() == "Goods Excluded") {
									S2 = System.Convert.ToDouble(S2) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 0) {
									S3 = System.Convert.ToDouble(S3) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 4) {
									S4 = System.Convert.ToDouble(S4) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								} else if (System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(RsObj[TmpCounter]["VatPercentage"]) == 20) {
									S5 = System.Convert.ToDouble(S5) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
								}
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Baker") {
								S17 = System.Convert.ToDouble(S17) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Motor Dealer") {
								S15 = System.Convert.ToDouble(S15) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Hotelier/Caterer") {
								S19 = System.Convert.ToDouble(S19) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else if (RsObj[TmpCounter]["CompType"].ToString() == "Caterer") {
								S21 = System.Convert.ToDouble(S21) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						}
					}
					
					// In the purchase loop, only rows with CompType 'Retailer' change S7.
					// Everything else in this entry type is skipped.
					RsObj = RsCDet.Select("EntryType='PURCHASERDCOMPOSITION'");
					for (TmpCounter = 0; TmpCounter < RsObj.Length; TmpCounter++) {
						if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
							if (RsObj[TmpCounter]["CompType"].ToString() == "Retailer") {
								// Retailer-type rows add GROSSPURCHASEAMOUNT only when they pass
								// the sub-type test. Any other RetailerType adds NETPURCHASEAMOUNT
								// unconditionally.
								if (RsObj[TmpCounter]["RetailerType"].ToString() == "Retailer") {
									// && binds tighter than ||, so this reads as TF Goods, or RD,
									// or (URD with a VAT percentage that converts to 0).
									if (RsObj[TmpCounter]["CompSubType"].ToString() == "TF Goods" || RsObj[TmpCounter]["CompSubType"].ToString() == "RD" || RsObj[TmpCounter]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(RsObj[TmpCounter]["VAtPercentage"]) == 0) {
										S7 = System.Convert.ToDouble(S7) + System.Convert.ToDouble(RsObj[TmpCounter]["GROSSPURCHASEAMOUNT"]);
									}
								} else {
									S7 = System.Convert.ToDouble(S7) + System.Convert.ToDouble(RsObj[TmpCounter]["NETPURCHASEAMOUNT"]);
								}
							}
						} else {
							//'RETURN
							if (RsObj[TmpCounter]["CompType"].ToString() == "Retailer") {
								if (RsObj[TmpCounter]["RetailerType"].ToString() == "Retailer") {
									// This is the same precedence as the BASIC branch, applied to
									// returns so that they subtract.
									if (RsObj[TmpCounter]["CompSubType"].ToString() == "TF Goods" || RsObj[TmpCounter]["CompSubType"].ToString() == "RD" || RsObj[TmpCounter]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(RsObj[TmpCounter]["VAtPercentage"]) == 0) {
										S7 = System.Convert.ToDouble(S7) - System.Convert.ToDouble(RsObj[TmpCounter]["GROSSPURCHASEAMOUNT"]);
									}
								} else {
									S7 = System.Convert.ToDouble(S7) - System.Convert.ToDouble(RsObj[TmpCounter]["NETPURCHASEAMOUNT"]);
								}
							}
						}
					}
					
					// Because S1 equals S2, S6 works out to S3 + S4 + S5 - S7. Example: with
					// S2=100, S3=200, S4=300, S5=400 and S7=150, P1 is 1000 and S6 is 750.
					P1 = System.Convert.ToDouble(S2) + System.Convert.ToDouble(S3) + System.Convert.ToDouble(S4) + System.Convert.ToDouble(S5);
					S1 = System.Convert.ToDouble(S2);
					S6 = System.Convert.ToDouble(P1) - System.Convert.ToDouble(S1) - System.Convert.ToDouble(S7);
					// S8 is 15% of the motor dealer total, rounded to a whole number. Math.Round
					// rounds halves to even: S15=10 gives 1.5, which becomes 2, while S15=30 gives
					// 4.5, which becomes 4.
					S8 = System.Math.Round(System.Convert.ToDouble(S15) * 15 / 100);
					// P2 combines the net retailer figure, the 15% motor share and the baker,
					// hotelier and caterer totals.
					P2 = System.Convert.ToDouble(S6) + System.Convert.ToDouble(S8) + System.Convert.ToDouble(S17) + System.Convert.ToDouble(S19) + System.Convert.ToDouble(S21);
					
					// S14 takes balance 5 on its own and S16 takes balances 1 to 4. Both are added
					// to the final total, and the same balances are subtracted again when P121 and
					// P120 are built.
					S14 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance5"]);
					S16 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance2"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance3"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance4"]);
					
					P101 = 0;
					// P101 is GTOBooks less the three master amounts in the brackets.
					P101 = System.Convert.ToDouble(RsCMstr.Rows[0]["GTOBooks"]) - (System.Convert.ToDouble(RsCMstr.Rows[0]["SalesUS81"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesOMSBranch"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["CSTGR"]));
					
					P102 = 0;
					
					P103 = 0;
					P104 = 0;
					P105 = 0;
					P106 = 0;
					P107 = 0;
					P108 = 0;
					
					// SALESUS83 rows are split by RDDESCRIPTION into P105 to P108, and any other
					// description is ignored. As in the composition loops, every SubEntryType
					// other than BASIC subtracts.
					RsObj = RsCDet.Select("EntryType='SALESUS83'");
					for (TmpCounter = 0; TmpCounter < RsObj.Length; TmpCounter++) {
						if (RsObj[TmpCounter]["RDDESCRIPTION"].ToString() == "8(3A)") {
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P105 = System.Convert.ToDouble(P105) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else {
								P105 = System.Convert.ToDouble(P105) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						} else if (RsObj[TmpCounter]["RDDESCRIPTION"].ToString() == "8(3B)") {
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P106 = System.Convert.ToDouble(P106) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else {
								P106 = System.Convert.ToDouble(P106) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						} else if (RsObj[TmpCounter]["RDDESCRIPTION"].ToString() == "8(3C)") {
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P107 = System.Convert.ToDouble(P107) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else {
								P107 = System.Convert.ToDouble(P107) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						} else if (RsObj[TmpCounter]["RDDESCRIPTION"].ToString() == "8(3)") {
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P108 = System.Convert.ToDouble(P108) + System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							} else {
								P108 = System.Convert.ToDouble(P108) - System.Convert.ToDouble(RsObj[TmpCounter]["NetSalesAmount"]);
							}
						}
					}
					
					P109 = 0;
					// P103 combines the four 8(3) totals with two master-row sales columns.
					P103 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesUS82"]) + System.Convert.ToDouble(P108) + System.Convert.ToDouble(P105) + System.Convert.ToDouble(P106) + System.Convert.ToDouble(P107) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesUS414"]);
					P110 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesTransit"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesLabour"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesNotLiable"]);
					P109 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCSubContractor1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCSubContractor2"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCSubContractor3"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCSubContractor4"]);
					
					P112 = 0;
					P113 = 0;
					P114 = 0;
					P115 = 0;
					
					// Here only BASIC adds and only RETURN subtracts, so rows with any other
					// SubEntryType leave P112 unchanged. The amount comes from the PurchaseEc
					// column.
					RsObj = RsCDet.Select("EntryType='SALESEC'");
					for (TmpCounter = 0; TmpCounter < RsObj.Length; TmpCounter++) {
						if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
							P112 = P112 + System.Convert.ToDouble(RsObj[TmpCounter]["PurchaseEc"]);
						} else if (RsObj[TmpCounter]["SubEntryType"].ToString() == "RETURN") {
							P112 = P112 - System.Convert.ToDouble(RsObj[TmpCounter]["PurchaseEc"]);
						}
					}
					
					P115 = 0;
					// SALESMEDICINE2ND and SALESMEDICINEGE rows feed P113 from GrossSalesAmount.
					// SALESMEDICINE1ST rows feed P115 from MarginEc, and P115 is later added back
					// after the deductions.
					RsObj = RsCDet.Select("EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE'");
					for (TmpCounter = 0; TmpCounter < RsObj.Length; TmpCounter++) {
						if (RsObj[TmpCounter]["EntryType"].ToString() == "SALESMEDICINE2ND" || RsObj[TmpCounter]["EntryType"].ToString() == "SALESMEDICINEGE") {
							
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P113 = P113 + System.Convert.ToDouble(RsObj[TmpCounter]["GrossSalesAmount"]);
							} else if (RsObj[TmpCounter]["SubEntryType"].ToString() == "RETURN") {
								P113 = P113 - System.Convert.ToDouble(RsObj[TmpCounter]["GrossSalesAmount"]);
							}
						} else {
							
							if (RsObj[TmpCounter]["SubEntryType"].ToString() == "BASIC") {
								P115 = System.Convert.ToDouble(P115) + System.Convert.ToDouble(RsObj[TmpCounter]["MarginEc"]);
							} else if (RsObj[TmpCounter]["SubEntryType"].ToString() == "RETURN") {
								P115 = System.Convert.ToDouble(P115) - System.Convert.ToDouble(RsObj[TmpCounter]["MarginEc"]);
							}
						}
					}
					
					
					// The rounded 85% motor dealer share enters the deductions here. It is taken
					// away again in P120, so the two uses cancel in the final total.
					P114 = System.Convert.ToDouble(P112) + System.Convert.ToDouble(P113) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesUS3"]) + System.Math.Round(System.Convert.ToDouble(S15) * 85 / 100);
					
					
					P116 = 0;
					P117 = 0;

					// P116 sums the works-contract cost and deduction columns of the master row.
					P116 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCLabour1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCPlanning1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCMachinery1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCConsumables1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCEstablishment1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCOther1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCProfit1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCAdhoc2"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCDeduction46"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCDeduction46A"]);
					P117 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCExempted4"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCExempted5"]);
					
					
					// P104 totals every deduction from P101: tax and VAT columns, transit and
					// labour, subcontractor amounts, the exempt sales in P114, and works-contract
					// amounts.
					P104 = System.Convert.ToDouble(RsCMstr.Rows[0]["TaxCollected"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["VATGR"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesBT"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesUS5"]) + System.Convert.ToDouble(P103) + System.Convert.ToDouble(P110) + System.Convert.ToDouble(P109) + System.Convert.ToDouble(P114) + System.Convert.ToDouble(P116) + System.Convert.ToDouble(P117);
					
					P118 = 0;
					P119 = 0;
					
					// P118 is turnover less deductions, and P119 adds back the first-stage
					// medicine margin. Example: P101=5000, P104=3000 and P115=200 give P118=2000
					// and P119=2200.
					P118 = System.Convert.ToDouble(P101) - System.Convert.ToDouble(P104);
					P119 = System.Convert.ToDouble(P118) + System.Convert.ToDouble(P115);
					
					
					// At this point P120 is SalesComposition less the rounded 85% motor share. The
					// variable is overwritten two lines below.
					P120 = System.Convert.ToDouble(RsCMstr.Rows[0]["SalesComposition"]) - System.Math.Round(System.Convert.ToDouble(S15) * 85 / 100);
					
					
					// P121 removes the composition figure and works-contract balances 5 and 4 from
					// P119.
					P121 = System.Convert.ToDouble(P119) - System.Convert.ToDouble(P120) - System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance5"]) - System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance4"]);
					
					
					// P120 is reused to take balances 1 to 3 from P121. It now equals P119, less
					// the earlier P120, less balances 1 to 5.
					P120 = System.Convert.ToDouble(P121) - (System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance1"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance2"]) + System.Convert.ToDouble(RsCMstr.Rows[0]["SalesWCBalance3"]));
					
					// The balances added here through S14 and S16 cancel those subtracted into
					// P120. The 85% motor share also cancels between P114 and the first P120. The
					// total therefore equals P2 + P101 - P104 + P115 - SalesComposition, where
					// P104 is taken without its rounded 85% motor share.
					txtTotalSales233 = System.Convert.ToDouble(P2) + System.Convert.ToDouble(S14) + System.Convert.ToDouble(S16) + System.Convert.ToDouble(P120);
				}
			}
		}
	}
}
