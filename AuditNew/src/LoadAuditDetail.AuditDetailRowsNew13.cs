/*
 * Builds the in-memory audit-detail table rsAuditDetail from transaction detail rows. It groups
 * purchase and sales amounts into buckets by VAT or CST percentage and writes one row per bucket
 * under section codes such as C_9_A, S2_11, S3_7, C_9_B, D and E_9. LoadAuditDetail1new13 first
 * fills the rstemp field with cdetail rows for the CMasterID of frmPart1New13.rsAnnualCombined
 * and, in later years, of rsAnnualCombinedReturn. It then prepares rsAuditDetail, calls the
 * section loaders chosen by the challan type, and runs a fixed sequence of bucket passes. Those
 * passes push totals into members of frmPart1New13 and Audit13 and append rows through the two
 * AddAuditDetailRow13 overloads. The bucket locals are reused from pass to pass and zeroed between
 * them, so the order of the reset blocks and the passes matters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using AuditNew;
using System.Security;
using System.Linq;
namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// When bOnlyList is true, rebuilds every row from transaction data. When it is false, it
		/// only reloads the rows already stored for frmPart1New13.Audit13newid. bdeleteOld decides
		/// whether the rebuild starts from an empty schema-only table or from the stored rows with
		/// those rows cleared. iChallantype is compared as a string against pairs such as
		/// "221"/"231" to choose the sections. Any exception is handed to Fun.RaiseError and is not
		/// rethrown, so callers get a normal return with rsAuditDetail possibly only partly filled.
		/// </summary>
		public void LoadAuditDetail1new13(bool bOnlyList, bool bdeleteOld, string iChallantype)
		{
			
			try {
				if ((bOnlyList)) {
					
					// rows and row are reused by every Select pass below, and sign is +1 for BASIC
					// and -1 for RETURN (or any non-BASIC value in some passes). rate, amount and
					// setoff hold the parsed values of the current row.
					DataRow[] rows;
					DataRow row;
					double sign;
					double rate;
					double amount;
					double setoff;
					// Grand totals written to the frmPart1New13 and Audit13 members. The Return
					// variants come from rows of rsAnnualCombinedReturn's master.
					double totalTaxable = 0;
					double totalTax = 0;
					double totalTaxableReturn = 0;
					double totalTaxReturn = 0;

					// Bucket pairs keyed by percentage: taxableN sums the amounts at rate N and
					// taxN sums the matching tax or set-off. A "p" stands for the decimal point,
					// so rate 12.5 lands in taxable12p5. taxable0 and taxableOther collect
					// zero-rate and unmatched-rate amounts only in the passes that fill them.
					double taxable0 = 0, tax0 = 0, taxableOther = 0, taxOther = 0;
					double taxable1 = 0, tax1 = 0, taxable1p1 = 0, tax1p1 = 0, taxable1p2 = 0, tax1p2 = 0, taxable1p5 = 0, tax1p5 = 0;
					double taxable2 = 0, tax2 = 0, taxable3 = 0, tax3 = 0, taxable4 = 0, tax4 = 0, taxable5 = 0, tax5 = 0;
					double taxable5p5 = 0, tax5p5 = 0, taxable6 = 0, tax6 = 0, taxable8 = 0, tax8 = 0, taxable10 = 0, tax10 = 0;
					double taxable12p5 = 0, tax12p5 = 0, taxable13p5 = 0, tax13p5 = 0, taxable20 = 0, tax20 = 0, taxable23 = 0, tax23 = 0;
					double taxable25 = 0, tax25 = 0, taxable26 = 0, tax26 = 0, taxable27 = 0, tax27 = 0, taxable30 = 0, tax30 = 0;
					double taxable33 = 0, tax33 = 0, taxable34 = 0, tax34 = 0, taxable35 = 0, tax35 = 0, taxable40 = 0, tax40 = 0;
					double taxable50 = 0, tax50 = 0, taxable60 = 0, tax60 = 0;

					// Same bucket layout for rows tied to the CMasterID of rsAnnualCombinedReturn.
					// In the paired sections these become the Taxable/Tax columns, and the
					// current-master buckets become Taxable1/Tax1.
					double returnTaxable0 = 0, returnTax0 = 0, returnTaxableOther = 0, returnTaxOther = 0;
					double returnTaxable1 = 0, returnTax1 = 0, returnTaxable1p1 = 0, returnTax1p1 = 0, returnTaxable1p2 = 0, returnTax1p2 = 0, returnTaxable1p5 = 0, returnTax1p5 = 0;
					double returnTaxable2 = 0, returnTax2 = 0, returnTaxable3 = 0, returnTax3 = 0, returnTaxable4 = 0, returnTax4 = 0, returnTaxable5 = 0, returnTax5 = 0;
					double returnTaxable5p5 = 0, returnTax5p5 = 0, returnTaxable6 = 0, returnTax6 = 0, returnTaxable8 = 0, returnTax8 = 0;
					double returnTaxable12p5 = 0, returnTax12p5 = 0, returnTaxable13p5 = 0, returnTax13p5 = 0, returnTaxable20 = 0, returnTax20 = 0, returnTaxable23 = 0, returnTax23 = 0;
					double returnTaxable25 = 0, returnTax25 = 0, returnTaxable26 = 0, returnTax26 = 0, returnTaxable27 = 0, returnTax27 = 0, returnTaxable30 = 0, returnTax30 = 0;
					double returnTaxable33 = 0, returnTax33 = 0, returnTaxable34 = 0, returnTax34 = 0, returnTaxable35 = 0, returnTax35 = 0, returnTaxable40 = 0, returnTax40 = 0;
					double returnTaxable50 = 0, returnTax50 = 0, returnTaxable60 = 0, returnTax60 = 0;

					// Workspace for the composition-retailer computation, done separately for half
					// 1 and half 2. Sales are split by rate, excluded goods are kept apart, and
					// each half gets its own net, tax and chosen rate (5 or 8).
					double sales0 = 0, sales4 = 0, sales5 = 0, sales12p5 = 0;
					double halfGross = 0;
					double excludedHalf1 = 0, excludedHalf2 = 0;
					double netHalf1 = 0, netHalf2 = 0;
					double taxHalf1 = 0, taxHalf2 = 0;
					double rateHalf1 = 0, rateHalf2 = 0;
					double deduction = 0;
					double motorGross = 0;
					double netSales = 0, cstTax = 0;
					string strRetailerSql;

					// For year ids above 5, rstemp holds detail rows of both masters. Otherwise it
					// holds only the first, and the Return-side Selects below then match only
					// through clauses that carry no CMasterID condition.
					if (iYearId > 5) {
						Sql = "SELECT * from cdetail where cmasterid in (@CMasterID,@CMasterIDReturn)";
					} else {
						Sql = "SELECT * from cdetail where cmasterid = @CMasterID";
					}

					Ds1 = new DataSet();
					Da1 = new SqlDataAdapter(Sql, Con);
					// Reads Cmasterid from the first row of rsAnnualCombined, so that table must
					// have at least one row or the catch is reached.
					Da1.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New13.rsAnnualCombined.Rows[0]["Cmasterid"]);
					if (iYearId > 5) {
						Da1.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["Cmasterid"]);
					}
					// rstemp is a class field, so the section loaders called below read the same
					// rows that this method aggregates.
					Da1.Fill(Ds1, "rstemp");
					rstemp = Ds1.Tables["rstemp"];

					if (bdeleteOld == false) {
						// The 1=2 condition returns no rows but still gives the table its column
						// schema, which NewRow in AddAuditDetailRow13 relies on.
						Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails13new where 1=2";
						Ds1 = new DataSet();
						Da1 = new SqlDataAdapter(Sql, Con);
						Da1.Fill(Ds1, "rsAuditDetail");
						rsAuditDetail = Ds1.Tables["rsAuditDetail"];
					} else {
						// The stored rows are loaded in id order and then cleared. The table
						// therefore keeps the schema and adapter shape of the saved audit but
						// starts empty for the rebuild.
						Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails13new where AuditID=@AuditID order by id";
						Ds1 = new DataSet();
						Da1 = new SqlDataAdapter(Sql, Con);
						Da1.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1New13.Audit13newid);
						Da1.Fill(Ds1, "rsAuditDetail");
						rsAuditDetail = Ds1.Tables["rsAuditDetail"];
						// Rows.Clear removes the loaded rows from the DataTable outright; they are
						// not marked Deleted.
						rsAuditDetail.Rows.Clear();
					}

					// Section loaders append their own rows to rsAuditDetail before the rate rows
					// below, so row order follows call order. The 222/232 types call no loader
					// here.
					if (iChallantype == "221" || iChallantype == "231")
                    {
						LoadSection_C_7new13(rsAuditDetail,rstemp,iChallantype);
					}
					
					else if (iChallantype == "223" || iChallantype == "233") {
						LoadScheduleIII_5new13(rsAuditDetail, rstemp);
                        // Runs after LoadScheduleIII_5new13 on the same table, so it sees the rows
                        // that loader appended.
                        compositionvaluesForSchIIInew13(rsAuditDetail);

                    }
                    else if (iChallantype == "224" || iChallantype == "234") {
						loadSection7new13(rsAuditDetail);
						loadScheduleIV_DEFnew13(rsAuditDetail, rstemp);
						loadScheduleIV_CQB782bnew13(rsAuditDetail, rstemp);
					}
					
					// The three CST loaders run for every challan type, including values that
					// match none of the branches above.
					loadCST81new13(rsAuditDetail);
					loadCST82new13(rsAuditDetail);
					loadCST85new13(rsAuditDetail);

					if (iChallantype == "221" || iChallantype == "231")
                    {
						// These members are accumulated with +=, so they are zeroed before the two
						// passes of this branch.
						NTOC = 0;
						NetExemptedPPEC = 0;
						NTOCReturn = 0;
						NetExemptedPPECReturn = 0;

						// Selects composition purchases whose compsubtype is not URD from any
						// master in rstemp, plus RD, RDEC and MS purchases of the first master
						// only. The CMasterID value is concatenated into the filter text rather
						// than passed as a parameter.
						rows = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS') and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"] + ")");
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							// Rows whose subEntryTYpe is neither BASIC nor RETURN are skipped
							// before anything is summed, including NetExemptedPPEC.
							if (row["subEntryTYpe"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["subEntryTYpe"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							// Accumulated before the PUS5, OE and zero-rate skips, so those rows
							// still count toward NetExemptedPPEC.
							NetExemptedPPEC += sign * Fun.setValue(row["NetExemptedPPEC"].ToString());
							// PUS5 rows add their NETPURCHASEAMOUNT to NTOC and never reach the
							// rate buckets.
							if (row["ShortCode"].ToString() == "PUS5") {
								NTOC += sign * Fun.setValue(row["NETPURCHASEAMOUNT"].ToString());
								continue;
							}
							if (row["ShortCode"].ToString() == "OE") {
								continue;
							}
							if (sign > 0 ? Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0 : Convert.ToDouble(row["VATPErcentage"].ToString()) == 0) {
								continue;
							}
							rate = Fun.setValue(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["Setoff"].ToString());
							// Exact double comparisons pick one bucket per row, and a rate
							// matching no branch, such as 10, adds nothing. For example, a RETURN
							// row at 12.5 with NetPurchaseAmount 1000 and Setoff 125 lowers
							// taxable12p5 by 1000 and tax12p5 by 125. This pass sums the Setoff
							// column, not VatTaxAmount.
							if (rate == 4) { taxable4 += amount; tax4 += setoff; }
							else if (rate == 2) { taxable2 += amount; tax2 += setoff; }
							else if (rate == 5) { taxable5 += amount; tax5 += setoff; }
							else if (rate == 5.5) { taxable5p5 += amount; tax5p5 += setoff; }
							else if (rate == 6) { taxable6 += amount; tax6 += setoff; }
							else if (rate == 1) { taxable1 += amount; tax1 += setoff; }
							else if (rate == 12.5) { taxable12p5 += amount; tax12p5 += setoff; }
							else if (rate == 8) { taxable8 += amount; tax8 += setoff; }
							else if (rate == 20) { taxable20 += amount; tax20 += setoff; }
							else if (rate == 30) { taxable30 += amount; tax30 += setoff; }
							else if (rate == 1.5) { taxable1p5 += amount; tax1p5 += setoff; }
							else if (rate == 25) { taxable25 += amount; tax25 += setoff; }
							else if (rate == 23) { taxable23 += amount; tax23 += setoff; }
							else if (rate == 26) { taxable26 += amount; tax26 += setoff; }
							else if (rate == 27) { taxable27 += amount; tax27 += setoff; }
							else if (rate == 3) { taxable3 += amount; tax3 += setoff; }
							else if (rate == 1.1) { taxable1p1 += amount; tax1p1 += setoff; }
							else if (rate == 1.2) { taxable1p2 += amount; tax1p2 += setoff; }
							else if (rate == 13.5) { taxable13p5 += amount; tax13p5 += setoff; }
							else if (rate == 33) { taxable33 += amount; tax33 += setoff; }
							else if (rate == 34) { taxable34 += amount; tax34 += setoff; }
							else if (rate == 35) { taxable35 += amount; tax35 += setoff; }
							else if (rate == 40) { taxable40 += amount; tax40 += setoff; }
							else if (rate == 50) { taxable50 += amount; tax50 += setoff; }
							else if (rate == 60) { taxable60 += amount; tax60 += setoff; }
						}

						// Repeats the pass for the Return master into the return-prefixed buckets
						// and the Return members. It covers the same set of rates in a different
						// order.
						rows = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS') and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"] + ")");
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							if (row["subEntryTYpe"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["subEntryTYpe"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							NetExemptedPPECReturn += sign * Fun.setValue(row["NetExemptedPPEC"].ToString());
							if (row["ShortCode"].ToString() == "PUS5") {
								NTOCReturn += sign * Fun.setValue(row["NETPURCHASEAMOUNT"].ToString());
								continue;
							}
							if (row["ShortCode"].ToString() == "OE") {
								continue;
							}
							if (sign > 0 ? Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0 : Convert.ToDouble(row["VATPErcentage"].ToString()) == 0) {
								continue;
							}
							rate = Fun.setValue(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["Setoff"].ToString());
							if (rate == 4) { returnTaxable4 += amount; returnTax4 += setoff; }
							else if (rate == 5) { returnTaxable5 += amount; returnTax5 += setoff; }
							else if (rate == 5.5) { returnTaxable5p5 += amount; returnTax5p5 += setoff; }
							else if (rate == 6) { returnTaxable6 += amount; returnTax6 += setoff; }
							else if (rate == 1) { returnTaxable1 += amount; returnTax1 += setoff; }
							else if (rate == 2) { returnTaxable2 += amount; returnTax2 += setoff; }
							else if (rate == 12.5) { returnTaxable12p5 += amount; returnTax12p5 += setoff; }
							else if (rate == 8) { returnTaxable8 += amount; returnTax8 += setoff; }
							else if (rate == 20) { returnTaxable20 += amount; returnTax20 += setoff; }
							else if (rate == 30) { returnTaxable30 += amount; returnTax30 += setoff; }
							else if (rate == 1.5) { returnTaxable1p5 += amount; returnTax1p5 += setoff; }
							else if (rate == 25) { returnTaxable25 += amount; returnTax25 += setoff; }
							else if (rate == 23) { returnTaxable23 += amount; returnTax23 += setoff; }
							else if (rate == 26) { returnTaxable26 += amount; returnTax26 += setoff; }
							else if (rate == 27) { returnTaxable27 += amount; returnTax27 += setoff; }
							else if (rate == 3) { returnTaxable3 += amount; returnTax3 += setoff; }
							else if (rate == 1.1) { returnTaxable1p1 += amount; returnTax1p1 += setoff; }
							else if (rate == 1.2) { returnTaxable1p2 += amount; returnTax1p2 += setoff; }
							else if (rate == 13.5) { returnTaxable13p5 += amount; returnTax13p5 += setoff; }
							else if (rate == 33) { returnTaxable33 += amount; returnTax33 += setoff; }
							else if (rate == 34) { returnTaxable34 += amount; returnTax34 += setoff; }
							else if (rate == 35) { returnTaxable35 += amount; returnTax35 += setoff; }
							else if (rate == 40) { returnTaxable40 += amount; returnTax40 += setoff; }
							else if (rate == 50) { returnTaxable50 += amount; returnTax50 += setoff; }
							else if (rate == 60) { returnTaxable60 += amount; returnTax60 += setoff; }
						}

						// taxable0, tax0, taxableOther and taxOther are still zero in this branch,
						// so the totals are the sums of the rate buckets filled above.
						totalTaxable = taxable25 + taxable0 + taxable1 + taxable12p5 + taxable4 + taxable5 + taxable8 + taxable20 + taxable1p5 + taxableOther + taxable23 + taxable26 + taxable3 + taxable1p1 + taxable1p2 + taxable13p5 + taxable33 + taxable34 + taxable35 + taxable40 + taxable50 + taxable60 + taxable5p5 + taxable6 + taxable30 + taxable27 + taxable2;
						totalTax = tax25 + tax0 + tax1 + tax12p5 + tax4 + tax5 + tax8 + tax20 + tax1p5 + taxOther + tax23 + tax26 + tax3 + tax1p1 + tax1p2 + tax13p5 + tax33 + tax34 + tax35 + tax40 + tax50 + tax60 + tax5p5 + tax6 + tax27 + tax30 + tax2;
						frmPart1New13.sch1_5a_taxAmt = totalTax;
						frmPart1New13.sch1_5a_Purvalue = totalTaxable;
						totalTaxableReturn = returnTaxable25 + returnTaxable0 + returnTaxable1 + returnTaxable12p5 + returnTaxable4 + returnTaxable5 + returnTaxable8 + returnTaxable20 + returnTaxable1p5 + returnTaxableOther + returnTaxable23 + returnTaxable26 + returnTaxable3 + returnTaxable1p1 + returnTaxable1p2 + returnTaxable13p5 + returnTaxable33 + returnTaxable34 + returnTaxable35 + returnTaxable40 + returnTaxable50 + returnTaxable60 + returnTaxable5p5 + returnTaxable6 + returnTaxable30 + returnTaxable27 + returnTaxable2;
						totalTaxReturn = returnTax25 + returnTax0 + returnTax1 + returnTax12p5 + returnTax4 + returnTax5 + returnTax8 + returnTax20 + returnTax1p5 + returnTaxOther + returnTax23 + returnTax26 + returnTax3 + returnTax1p1 + returnTax1p2 + returnTax13p5 + returnTax33 + returnTax34 + returnTax35 + returnTax40 + returnTax50 + returnTax60 + returnTax5p5 + returnTax6 + returnTax27 + returnTax30 + returnTax2;
						frmPart1New13.sch1_5a_taxAmtReturn = totalTaxReturn;
						frmPart1New13.sch1_5a_PurvalueReturn = totalTaxableReturn;

						// Each C_9_A row puts the Return master's figures in Taxable/Tax and the
						// current master's in Taxable1/Tax1, with Diff equal to current tax minus
						// Return tax. For example, tax4 400 and returnTax4 300 give Diff 100. Rows
						// are added even when every figure is zero. The ids run 1 to 26 without 6,
						// and no row is written for rate 10.
						AddAuditDetailRow13(1, returnTaxable1, returnTax1, taxable1, tax1, tax1 - returnTax1, "C_9_A", 1);
						AddAuditDetailRow13(4, returnTaxable4, returnTax4, taxable4, tax4, tax4 - returnTax4, "C_9_A", 2);
						AddAuditDetailRow13(8, returnTaxable8, returnTax8, taxable8, tax8, tax8 - returnTax8, "C_9_A", 3);
						AddAuditDetailRow13(12.5, returnTaxable12p5, returnTax12p5, taxable12p5, tax12p5, tax12p5 - returnTax12p5, "C_9_A", 4);
						AddAuditDetailRow13(20, returnTaxable20, returnTax20, taxable20, tax20, tax20 - returnTax20, "C_9_A", 5);
						AddAuditDetailRow13(5, returnTaxable5, returnTax5, taxable5, tax5, tax5 - returnTax5, "C_9_A", 7);
						AddAuditDetailRow13(1.5, returnTaxable1p5, returnTax1p5, taxable1p5, tax1p5, tax1p5 - returnTax1p5, "C_9_A", 8);
						AddAuditDetailRow13(25, returnTaxable25, returnTax25, taxable25, tax25, tax25 - returnTax25, "C_9_A", 9);
						AddAuditDetailRow13(23, returnTaxable23, returnTax23, taxable23, tax23, tax23 - returnTax23, "C_9_A", 10);
						AddAuditDetailRow13(26, returnTaxable26, returnTax26, taxable26, tax26, tax26 - returnTax26, "C_9_A", 11);
						AddAuditDetailRow13(3, returnTaxable3, returnTax3, taxable3, tax3, tax3 - returnTax3, "C_9_A", 12);
						AddAuditDetailRow13(1.1, returnTaxable1p1, returnTax1p1, taxable1p1, tax1p1, tax1p1 - returnTax1p1, "C_9_A", 13);
						AddAuditDetailRow13(1.2, returnTaxable1p2, returnTax1p2, taxable1p2, tax1p2, tax1p2 - returnTax1p2, "C_9_A", 14);
						AddAuditDetailRow13(13.5, returnTaxable13p5, returnTax13p5, taxable13p5, tax13p5, tax13p5 - returnTax13p5, "C_9_A", 15);
						AddAuditDetailRow13(33, returnTaxable33, returnTax33, taxable33, tax33, tax33 - returnTax33, "C_9_A", 16);
						AddAuditDetailRow13(34, returnTaxable34, returnTax34, taxable34, tax34, tax34 - returnTax34, "C_9_A", 17);
						AddAuditDetailRow13(35, returnTaxable35, returnTax35, taxable35, tax35, tax35 - returnTax35, "C_9_A", 18);
						AddAuditDetailRow13(40, returnTaxable40, returnTax40, taxable40, tax40, tax40 - returnTax40, "C_9_A", 19);
						AddAuditDetailRow13(50, returnTaxable50, returnTax50, taxable50, tax50, tax50 - returnTax50, "C_9_A", 20);
						AddAuditDetailRow13(60, returnTaxable60, returnTax60, taxable60, tax60, tax60 - returnTax60, "C_9_A", 21);
						AddAuditDetailRow13(2, returnTaxable2, returnTax2, taxable2, tax2, tax2 - returnTax2, "C_9_A", 22);
						AddAuditDetailRow13(5.5, returnTaxable5p5, returnTax5p5, taxable5p5, tax5p5, tax5p5 - returnTax5p5, "C_9_A", 23);
						AddAuditDetailRow13(6, returnTaxable6, returnTax6, taxable6, tax6, tax6 - returnTax6, "C_9_A", 24);
						AddAuditDetailRow13(27, returnTaxable27, returnTax27, taxable27, tax27, tax27 - returnTax27, "C_9_A", 25);
						AddAuditDetailRow13(30, returnTaxable30, returnTax30, taxable30, tax30, tax30 - returnTax30, "C_9_A", 26);
                    }
					
                    // In this pass, any SubEntryType other than BASIC counts as -1. Only rows
                    // whose CompSubType is RD and whose rate is 4, 1 or 12.5 reach the buckets,
                    // and their tax comes from VatTaxAmount.
                    if (iChallantype == "222" || iChallantype == "232") {
						rows = rstemp.Select("entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'RD' and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
							string compSubType = row["CompSubType"].ToString();
							if (compSubType == "TF Goods" || compSubType == "RD" || compSubType == "URD") {
								rate = Convert.ToDouble(row["VATPErcentage"].ToString());
								if (compSubType == "RD" && rate != 0) {
									if (rate == 4) {
										taxable4 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										tax4 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									} else if (rate == 1) {
										taxable1 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										tax1 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									} else if (rate == 12.5) {
										taxable12p5 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										tax12p5 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									}
								}
							}
						}

						// Same pass for the Return master's CMasterID, filling the return-prefixed
						// buckets.
						rows = rstemp.Select("entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'RD' and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
							string compSubType = row["CompSubType"].ToString();
							if (compSubType == "TF Goods" || compSubType == "RD" || compSubType == "URD") {
								rate = Convert.ToDouble(row["VATPErcentage"].ToString());
								if (compSubType == "RD" && rate != 0) {
									if (rate == 4) {
										returnTaxable4 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										returnTax4 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									} else if (rate == 1) {
										returnTaxable1 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										returnTax1 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									} else if (rate == 12.5) {
										returnTaxable12p5 += sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
										returnTax12p5 += sign * Fun.setValue(row["VatTaxAmount"].ToString());
									}
								}
							}
						}

						// Only the 1, 4 and 12.5 buckets are summed. In the Audit13 members, pr/tr
						// take the Return-side figures and pa/ta the current-side ones.
						totalTaxable = taxable1 + taxable4 + taxable12p5;
						totalTax = tax1 + tax4 + tax12p5;
						totalTaxableReturn = returnTaxable1 + returnTaxable4 + returnTaxable12p5;
						totalTaxReturn = returnTax1 + returnTax4 + returnTax12p5;
						Audit13.scheduleII_12a_pr = totalTaxableReturn;
						Audit13.scheduleII_12a_pa = totalTaxable;
						Audit13.scheduleII_12a_tr = totalTaxReturn;
						Audit13.scheduleII_12a_ta = totalTax;

						// Three S2_11 rows, ids 1 to 3, in the same Return-versus-current layout
						// as C_9_A.
						AddAuditDetailRow13(1, returnTaxable1, returnTax1, taxable1, tax1, tax1 - returnTax1, "S2_11", 1);
						AddAuditDetailRow13(4, returnTaxable4, returnTax4, taxable4, tax4, tax4 - returnTax4, "S2_11", 2);
						AddAuditDetailRow13(12.5, returnTaxable12p5, returnTax12p5, taxable12p5, tax12p5, tax12p5 - returnTax12p5, "S2_11", 3);
					}

					// Selects RD, RDEC and MS purchases of the first master only, with no
					// composition clause. Unlike the 221/231 branch, NetExemptedPPEC is not zeroed
					// here, so it adds to whatever value the member already holds.
					if (iChallantype == "223" || iChallantype == "233") {
						rows = rstemp.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							if (row["SubEntryType"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["SubEntryType"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							NetExemptedPPEC += sign * Fun.setValue(row["NetExemptedPPEC"].ToString());
							// PUS5 rows are skipped outright here, without touching NTOC.
							if (row["ShortCode"].ToString() == "PUS5") {
								continue;
							}
							if (row["ShortCode"].ToString() == "OE" || Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0) {
								continue;
							}
							rate = Convert.ToDouble(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["Setoff"].ToString());
							// Handles 18 rates. Rows at 1.1, 23, 26, 27, 33, 34 or 40 are read but
							// fall through every branch.
							if (rate == 4) { taxable4 += amount; tax4 += setoff; }
							else if (rate == 5) { taxable5 += amount; tax5 += setoff; }
							else if (rate == 5.5) { taxable5p5 += amount; tax5p5 += setoff; }
							else if (rate == 6) { taxable6 += amount; tax6 += setoff; }
							else if (rate == 8) { taxable8 += amount; tax8 += setoff; }
							else if (rate == 20) { taxable20 += amount; tax20 += setoff; }
							else if (rate == 25) { taxable25 += amount; tax25 += setoff; }
							else if (rate == 1) { taxable1 += amount; tax1 += setoff; }
							else if (rate == 12.5) { taxable12p5 += amount; tax12p5 += setoff; }
							else if (rate == 13.5) { taxable13p5 += amount; tax13p5 += setoff; }
							else if (rate == 1.5) { taxable1p5 += amount; tax1p5 += setoff; }
							else if (rate == 1.2) { taxable1p2 += amount; tax1p2 += setoff; }
							else if (rate == 3) { taxable3 += amount; tax3 += setoff; }
							else if (rate == 2) { taxable2 += amount; tax2 += setoff; }
							else if (rate == 30) { taxable30 += amount; tax30 += setoff; }
							else if (rate == 35) { taxable35 += amount; tax35 += setoff; }
							else if (rate == 50) { taxable50 += amount; tax50 += setoff; }
							else if (rate == 60) { taxable60 += amount; tax60 += setoff; }
						}

						// Return-master pass over the same 18 rates, filling the return-prefixed
						// buckets and NetExemptedPPECReturn.
						rows = rstemp.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							if (row["SubEntryType"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["SubEntryType"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							NetExemptedPPECReturn += sign * Fun.setValue(row["NetExemptedPPEC"].ToString());
							if (row["ShortCode"].ToString() == "PUS5") {
								continue;
							}
							if (row["ShortCode"].ToString() == "OE" || Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0) {
								continue;
							}
							rate = Convert.ToDouble(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["Setoff"].ToString());
							if (rate == 4) { returnTaxable4 += amount; returnTax4 += setoff; }
							else if (rate == 5) { returnTaxable5 += amount; returnTax5 += setoff; }
							else if (rate == 8) { returnTaxable8 += amount; returnTax8 += setoff; }
							else if (rate == 20) { returnTaxable20 += amount; returnTax20 += setoff; }
							else if (rate == 25) { returnTaxable25 += amount; returnTax25 += setoff; }
							else if (rate == 1) { returnTaxable1 += amount; returnTax1 += setoff; }
							else if (rate == 12.5) { returnTaxable12p5 += amount; returnTax12p5 += setoff; }
							else if (rate == 1.5) { returnTaxable1p5 += amount; returnTax1p5 += setoff; }
							else if (rate == 1.2) { returnTaxable1p2 += amount; returnTax1p2 += setoff; }
							else if (rate == 3) { returnTaxable3 += amount; returnTax3 += setoff; }
							else if (rate == 2) { returnTaxable2 += amount; returnTax2 += setoff; }
							else if (rate == 6) { returnTaxable6 += amount; returnTax6 += setoff; }
							else if (rate == 5.5) { returnTaxable5p5 += amount; returnTax5p5 += setoff; }
							else if (rate == 13.5) { returnTaxable13p5 += amount; returnTax13p5 += setoff; }
							else if (rate == 30) { returnTaxable30 += amount; returnTax30 += setoff; }
							else if (rate == 35) { returnTaxable35 += amount; returnTax35 += setoff; }
							else if (rate == 50) { returnTaxable50 += amount; returnTax50 += setoff; }
							else if (rate == 60) { returnTaxable60 += amount; returnTax60 += setoff; }
						}

						// The current-side taxable and tax sums go to frmPart1New13.txtsch3_8_pa
						// and txtsch3_8_ta. The Return-side sums go to txtsch3_8_pr and
						// txtsch3_8_tr.
						frmPart1New13.txtsch3_8_pa = taxable1 + taxable4 + taxable12p5 + taxable25 + taxable20 + taxable8 + taxable5 + taxable1p5 + taxable1p2 + taxable3 + taxable2 + taxable6 + taxable13p5 + taxable5p5 + taxable30 + taxable35 + taxable50 + taxable60;
						frmPart1New13.txtsch3_8_ta = tax1 + tax4 + tax12p5 + tax25 + tax20 + tax8 + tax5 + tax1p5 + tax1p2 + tax3 + tax2 + tax6 + tax13p5 + tax5p5 + tax30 + tax35 + tax50 + tax60;

						frmPart1New13.txtsch3_8_pr = returnTaxable1 + returnTaxable4 + returnTaxable12p5 + returnTaxable25 + returnTaxable20 + returnTaxable8 + returnTaxable5 + returnTaxable1p5 + returnTaxable1p2 + returnTaxable3 + returnTaxable2 + returnTaxable13p5 + returnTaxable6 + returnTaxable5p5 + returnTaxable30 + returnTaxable35 + returnTaxable50 + returnTaxable60;
						frmPart1New13.txtsch3_8_tr = returnTax1 + returnTax4 + returnTax12p5 + returnTax25 + returnTax20 + returnTax8 + returnTax5 + returnTax1p5 + returnTax1p2 + returnTax3 + returnTax2 + returnTax13p5 + returnTax6 + returnTax5p5 + returnTax30 + returnTax35 + returnTax50 + returnTax60;

						// S3_7 rows get ids 1 to 18 in this listing order, so the 1.2 rate row is
						// last with id 18.
						AddAuditDetailRow13(1, returnTaxable1, returnTax1, taxable1, tax1, tax1 - returnTax1, "S3_7", 1);
						AddAuditDetailRow13(4, returnTaxable4, returnTax4, taxable4, tax4, tax4 - returnTax4, "S3_7", 2);
						AddAuditDetailRow13(12.5, returnTaxable12p5, returnTax12p5, taxable12p5, tax12p5, tax12p5 - returnTax12p5, "S3_7", 3);
						AddAuditDetailRow13(25, returnTaxable25, returnTax25, taxable25, tax25, tax25 - returnTax25, "S3_7", 4);
						AddAuditDetailRow13(20, returnTaxable20, returnTax20, taxable20, tax20, tax20 - returnTax20, "S3_7", 5);
						AddAuditDetailRow13(8, returnTaxable8, returnTax8, taxable8, tax8, tax8 - returnTax8, "S3_7", 6);
						AddAuditDetailRow13(5, returnTaxable5, returnTax5, taxable5, tax5, tax5 - returnTax5, "S3_7", 7);
						AddAuditDetailRow13(1.5, returnTaxable1p5, returnTax1p5, taxable1p5, tax1p5, tax1p5 - returnTax1p5, "S3_7", 8);
						AddAuditDetailRow13(3, returnTaxable3, returnTax3, taxable3, tax3, tax3 - returnTax3, "S3_7", 9);
						AddAuditDetailRow13(2, returnTaxable2, returnTax2, taxable2, tax2, tax2 - returnTax2, "S3_7", 10);
						AddAuditDetailRow13(6, returnTaxable6, returnTax6, taxable6, tax6, tax6 - returnTax6, "S3_7", 11);
						AddAuditDetailRow13(13.5, returnTaxable13p5, returnTax13p5, taxable13p5, tax13p5, tax13p5 - returnTax13p5, "S3_7", 12);
						AddAuditDetailRow13(5.5, returnTaxable5p5, returnTax5p5, taxable5p5, tax5p5, tax5p5 - returnTax5p5, "S3_7", 13);
						AddAuditDetailRow13(30, returnTaxable30, returnTax30, taxable30, tax30, tax30 - returnTax30, "S3_7", 14);
						AddAuditDetailRow13(35, returnTaxable35, returnTax35, taxable35, tax35, tax35 - returnTax35, "S3_7", 15);
						AddAuditDetailRow13(50, returnTaxable50, returnTax50, taxable50, tax50, tax50 - returnTax50, "S3_7", 16);
						AddAuditDetailRow13(60, returnTaxable60, returnTax60, taxable60, tax60, tax60 - returnTax60, "S3_7", 17);
						AddAuditDetailRow13(1.2, returnTaxable1p2, returnTax1p2, taxable1p2, tax1p2, tax1p2 - returnTax1p2, "S3_7", 18);
					}

					// Only the ten bucket pairs written by the C_9_B pass are zeroed. Other
					// buckets keep their earlier values but are not read again until their own
					// reset further down.
					taxable0 = 0; tax0 = 0;
					taxable1 = 0; tax1 = 0;
					taxable4 = 0; tax4 = 0;
					taxable5 = 0; tax5 = 0;
					taxable5p5 = 0; tax5p5 = 0;
					taxable6 = 0; tax6 = 0;
					taxable8 = 0; tax8 = 0;
					taxable12p5 = 0; tax12p5 = 0;
					taxable13p5 = 0; tax13p5 = 0;
					taxable20 = 0; tax20 = 0;

					// The outer parentheses restrict both clauses to the first master: composition
					// purchases that are not URD, and RD or RDEC purchases. MS purchases are not
					// included here.
					rows = rstemp.Select("((entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC'))) and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
					for (int index = 0; index < rows.Length; index++) {
						row = rows[index];
						// Zero-rate amounts are added for BASIC and subtracted for any other
						// subEntryTYpe, not only RETURN. ExemptedPPEC is then added unsigned for
						// every row. For example, a BASIC zero-rate row of 500 with ExemptedPPEC
						// 50 adds 550, and a RETURN zero-rate row of 200 with ExemptedPPEC 0
						// subtracts 200.
						if (row["subEntryTYpe"].ToString() == "BASIC") {
							if (Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0) taxable0 += Fun.setValue(row["NetPurchaseAmount"].ToString());
						} else {
							if (Fun.setValue(row["VATPErcentage"].ToString()) == 0) taxable0 -= Fun.setValue(row["NetPurchaseAmount"].ToString());
						}
						taxable0 += Fun.setValue(row["ExemptedPPEC"].ToString());
						// Only OE rows or composition rows go into the rate buckets, taking tax
						// from VatTaxAmount. Other selected rows affect taxable0 alone. Here a
						// subEntryTYpe other than BASIC or RETURN skips the bucket step, but its
						// taxable0 contribution is already made.
						if (row["shortcode"].ToString() == "OE" || row["entrytype"].ToString() == "PURCHASERDCOMPOSITION") {
							if (row["subEntryTYpe"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["subEntryTYpe"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							rate = Fun.setValue(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["VatTaxAmount"].ToString());
							if (rate == 4) { taxable4 += amount; tax4 += setoff; }
							else if (rate == 5) { taxable5 += amount; tax5 += setoff; }
							else if (rate == 5.5) { taxable5p5 += amount; tax5p5 += setoff; }
							else if (rate == 6) { taxable6 += amount; tax6 += setoff; }
							else if (rate == 8) { taxable8 += amount; tax8 += setoff; }
							else if (rate == 20) { taxable20 += amount; tax20 += setoff; }
							else if (rate == 1) { taxable1 += amount; tax1 += setoff; }
							else if (rate == 12.5) { taxable12p5 += amount; tax12p5 += setoff; }
							else if (rate == 13.5) { taxable13p5 += amount; tax13p5 += setoff; }
						}
					}

					// Zeroes the return-prefixed buckets before the matching pass over the Return
					// master.
					returnTaxable0 = 0; returnTax0 = 0;
					returnTaxable1 = 0; returnTax1 = 0;
					returnTaxable4 = 0; returnTax4 = 0;
					returnTaxable5 = 0; returnTax5 = 0;
					returnTaxable5p5 = 0; returnTax5p5 = 0;
					returnTaxable6 = 0; returnTax6 = 0;
					returnTaxable8 = 0; returnTax8 = 0;
					returnTaxable12p5 = 0; returnTax12p5 = 0;
					returnTaxable13p5 = 0; returnTax13p5 = 0;
					returnTaxable20 = 0; returnTax20 = 0;

					// Same selection and bucket rules as the pass above, but keyed on the Return
					// master's CMasterID. Here the zero-rate amounts go through
					// Validation.getDouble instead of Fun.setValue.
					rows = rstemp.Select("((entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC'))) and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
					for (int index = 0; index < rows.Length; index++) {
						row = rows[index];
						if (row["subEntryTYpe"].ToString() == "BASIC") {
							if (Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0) returnTaxable0 += Mvat_Computation.Validation.getDouble(row["NetPurchaseAmount"].ToString());
						} else {
							if (Mvat_Computation.Validation.getDouble(row["VATPErcentage"].ToString()) == 0) returnTaxable0 -= Mvat_Computation.Validation.getDouble(row["NetPurchaseAmount"].ToString());
						}
						returnTaxable0 += Fun.setValue(row["ExemptedPPEC"].ToString());
						if (row["shortcode"].ToString() == "OE" || row["entrytype"].ToString() == "PURCHASERDCOMPOSITION") {
							if (row["subEntryTYpe"].ToString() == "BASIC") {
								sign = 1;
							} else if (row["subEntryTYpe"].ToString() == "RETURN") {
								sign = -1;
							} else {
								continue;
							}
							rate = Fun.setValue(row["VATPErcentage"].ToString());
							amount = sign * Fun.setValue(row["NetPurchaseAmount"].ToString());
							setoff = sign * Fun.setValue(row["VatTaxAmount"].ToString());
							if (rate == 4) { returnTaxable4 += amount; returnTax4 += setoff; }
							else if (rate == 5) { returnTaxable5 += amount; returnTax5 += setoff; }
							else if (rate == 5.5) { returnTaxable5p5 += amount; returnTax5p5 += setoff; }
							else if (rate == 6) { returnTaxable6 += amount; returnTax6 += setoff; }
							else if (rate == 8) { returnTaxable8 += amount; returnTax8 += setoff; }
							else if (rate == 20) { returnTaxable20 += amount; returnTax20 += setoff; }
							else if (rate == 1) { returnTaxable1 += amount; returnTax1 += setoff; }
							else if (rate == 12.5) { returnTaxable12p5 += amount; returnTax12p5 += setoff; }
							else if (rate == 13.5) { returnTaxable13p5 += amount; returnTax13p5 += setoff; }
						}
					}

					// C_9_B uses the five-argument overload, so only Taxable and Tax are set.
					// Taxable1, Tax1 and Diff stay at their column defaults. The zero-rate row
					// sits at id 6 with tax0, which no pass above changes from 0.
					AddAuditDetailRow13(1, taxable1, tax1, "C_9_B", 1);
					AddAuditDetailRow13(4, taxable4, tax4, "C_9_B", 2);
					AddAuditDetailRow13(8, taxable8, tax8, "C_9_B", 3);
					AddAuditDetailRow13(12.5, taxable12p5, tax12p5, "C_9_B", 4);
					AddAuditDetailRow13(20, taxable20, tax20, "C_9_B", 5);
					AddAuditDetailRow13(0, taxable0, tax0, "C_9_B", 6);
					AddAuditDetailRow13(5, taxable5, tax5, "C_9_B", 7);
					AddAuditDetailRow13(5.5, taxable5p5, tax5p5, "C_9_B", 8);
					AddAuditDetailRow13(6, taxable6, tax6, "C_9_B", 9);
					AddAuditDetailRow13(13.5, taxable13p5, tax13p5, "C_9_B", 10);

					// Zeroes the buckets that section D reuses. taxable5 and taxable8 receive the
					// retailer net amounts before the sales pass adds to them.
					taxable4 = 0; tax4 = 0;
					taxable5 = 0; tax5 = 0;
					taxable6 = 0; tax6 = 0;
					taxable8 = 0; tax8 = 0;
					taxable10 = 0; tax10 = 0;
					taxable12p5 = 0; tax12p5 = 0;

					// The decision reads the ChallanType column of the first master row, not the
					// iChallantype parameter.
					if (frmPart1New13.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232" || frmPart1New13.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222") {
						// Convert.ToBoolean throws on DBNull, so CompositionRetailer must hold a
						// value for this row. The half-1 computation runs only when it is true.
						if (Convert.ToBoolean(frmPart1New13.rsAnnualCombined.Rows[0]["CompositionRetailer"])) {
							// These class fields and the half-1 local are zeroed because the loops
							// below accumulate into them with +=.
							RetailerRDPurchase1 = 0;
							txtRetailerGross1 = 0;
							excludedHalf1 = 0;
							RetailerRDPurchase2 = 0;
							txtRetailerGross2 = 0;
							excludedHalf2 = 0;
							txtBakerNet = 0;
							txtRestaurantNet = 0;
							txtCatererNet = 0;
							txtMotorDeductions = 0;

							// Half-1 query over every master of this customer and year, not only
							// the one in rstemp, limited to Retailer composition sales and
							// purchases. Customer code and year are passed as parameters.
							strRetailerSql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
							Ds = new DataSet();
							Da = new SqlDataAdapter(strRetailerSql, Con);
							Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
							Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
							Da.Fill(Ds, "rsRetailer");
							rsRetailer = Ds.Tables["rsRetailer"];
							if (rsRetailer.Rows.Count > 0) {
								// Goods Excluded sales go to excludedHalf1. Other sales go by VAT
								// percentage into sales0, sales4, sales5 or sales12p5, and both
								// 12.5 and 20 land in sales12p5. Any other rate is dropped, and
								// any SubEntryType other than BASIC counts as -1.
								rows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
								for (int index = 0; index < rows.Length; index++) {
									row = rows[index];
									sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
									if (row["CompType"].ToString() == "Retailer") {
										if (row["CompSubType"].ToString() == "Goods Excluded") excludedHalf1 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
										else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 0) sales0 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
										else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 4) sales4 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
										else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 5) sales5 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
										else if (Convert.ToDouble(row["VatPercentage"]) == 12.5 || Fun.setValue(row["VatPercentage"].ToString()) == 20) sales12p5 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
									}
								}

								// For RetailerType Retailer, only TF Goods, RD, or zero-rate URD
								// purchases count, at their gross amount. For any other
								// RetailerType, every selected purchase counts at its net amount.
								rows = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
								for (int index = 0; index < rows.Length; index++) {
									row = rows[index];
									sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
									if (row["RetailerType"].ToString() == "Retailer") {
										if (row["CompSubType"].ToString() == "TF Goods" || row["CompSubType"].ToString() == "RD" || (row["CompSubType"].ToString() == "URD" && Convert.ToDouble(row["VATPErcentage"].ToString()) == 0)) {
											RetailerRDPurchase1 += sign * Fun.setValue(row["GROSSPURCHASEAMOUNT"].ToString());
										}
									} else {
										RetailerRDPurchase1 += sign * Fun.setValue(row["NETPURCHASEAMOUNT"].ToString());
									}
								}

								// Gross includes excluded goods, but the half threshold is taken
								// on gross less excluded. Example: sales0 100, sales4 200, sales5
								// 0, sales12p5 500 and excluded 50 give gross 850 and halfGross
								// round(800*50/100) = 400. Since 300 is not above 400, the rate
								// becomes 8.
								txtRetailerGross1 = sales0 + sales4 + sales5 + sales12p5 + excludedHalf1;
								// Math.Round without a mode rounds midpoints to the even
								// neighbour, so 200.5 becomes 200.
								halfGross = Math.Round((txtRetailerGross1 - excludedHalf1) * 50 / 100);
								if (sales0 + sales4 + sales5 > halfGross) rateHalf1 = 5; else rateHalf1 = 8;
								// The deduction comes from RetailerDeduction on the first row of
								// the half-1 result only.
								if (rsRetailer.Rows.Count > 0) deduction = Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString()); else deduction = 0;
								// Continuing the example with RD purchases of 300 and a deduction
								// of 100, net is 850 - 50 - 300 - 100 = 400, and at rate 8 the tax
								// is round(400 * 0.08) = 32.
								netHalf1 = txtRetailerGross1 - excludedHalf1 - RetailerRDPurchase1 - deduction;
								// A net of zero or less is clamped to 0, and taxHalf1 then keeps
								// its initial 0.
								if (netHalf1 > 0) taxHalf1 = Math.Round(netHalf1 * (rateHalf1 / 100)); else netHalf1 = 0;
								// The half-1 net and tax are parked in the 5 or 8 bucket so that
								// section D below builds on them.
								if (rateHalf1 == 5) {
									tax5 += taxHalf1;
									taxable5 += netHalf1;
								} else if (rateHalf1 == 8) {
									tax8 += taxHalf1;
									taxable8 += netHalf1;
								}
							}
						}

						// Sales buckets, halfGross and rateHalf2 are zeroed for half 2.
						// excludedHalf1 and the half-1 results are kept for the combined totals.
						sales0 = 0;
						sales4 = 0;
						sales5 = 0;
						sales12p5 = 0;
						halfGross = 0;
						rateHalf2 = 0;
						rsRetailer.Rows.Clear();

						// The half-2 query and computation sit outside the CompositionRetailer
						// check, so they run for every 222/232 master row.
						strRetailerSql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION') and comptype='Retailer' and half=2 and str(consider)=1";
						Ds = new DataSet();
						Da = new SqlDataAdapter(strRetailerSql, Con);
						Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
						Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
						Da.Fill(Ds, "rsRetailer");
						rsRetailer = Ds.Tables["rsRetailer"];
						if (rsRetailer.Rows.Count > 0) {
							rows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
							for (int index = 0; index < rows.Length; index++) {
								row = rows[index];
								sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
								if (row["CompType"].ToString() == "Retailer") {
									// Same split as half 1, into excludedHalf2 and the reused
									// sales buckets.
									if (row["CompSubType"].ToString() == "Goods Excluded") excludedHalf2 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 0) sales0 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 4) sales4 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 5) sales5 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
									else if (Convert.ToDouble(row["VatPercentage"]) == 12.5 || Fun.setValue(row["VatPercentage"].ToString()) == 20) sales12p5 += sign * Fun.setValue(row["NetSalesAmount"].ToString());
								}
							}

							// Same purchase rules as half 1, accumulated into RetailerRDPurchase2.
							rows = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
							for (int index = 0; index < rows.Length; index++) {
								row = rows[index];
								sign = row["SubEntryType"].ToString() == "BASIC" ? 1 : -1;
								if (row["RetailerType"].ToString() == "Retailer") {
									if (row["CompSubType"].ToString() == "TF Goods" || row["CompSubType"].ToString() == "RD" || (row["CompSubType"].ToString() == "URD" && Convert.ToDouble(row["VATPErcentage"].ToString()) == 0)) {
										RetailerRDPurchase2 += sign * Fun.setValue(row["GROSSPURCHASEAMOUNT"].ToString());
									}
								} else {
									RetailerRDPurchase2 += sign * Fun.setValue(row["NETPURCHASEAMOUNT"].ToString());
								}
							}

							// Same threshold rule as half 1, applied to the half-2 figures.
							txtRetailerGross2 = sales0 + sales4 + sales5 + sales12p5 + excludedHalf2;
							halfGross = Math.Round((txtRetailerGross2 - excludedHalf2) * 50 / 100);
							if (sales0 + sales4 + sales5 > halfGross) rateHalf2 = 5; else rateHalf2 = 8;
							// The half-2 net starts without a deduction. The first half-2 row's
							// RetailerDeduction is then both added to the running deduction total
							// and subtracted from netHalf2.
							netHalf2 = txtRetailerGross2 - excludedHalf2 - RetailerRDPurchase2;
							if (rsRetailer.Rows.Count > 0) {
								deduction += Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
								netHalf2 -= Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
							}
							// Same clamp as half 1: a non-positive net becomes 0 and taxHalf2
							// stays 0.
							if (netHalf2 > 0) taxHalf2 = Math.Round(netHalf2 * rateHalf2 / 100); else netHalf2 = 0;
							if (rateHalf2 == 5) {
								tax5 += taxHalf2;
								taxable5 += netHalf2;
							} else if (rateHalf2 == 8) {
								tax8 += taxHalf2;
								taxable8 += netHalf2;
							}
						}

						// Combined retailer figures are published only for composition retailers.
						// VATPlusExcess_II is written to both ipart1 members as a string.
						// RetailerDeduction adds both halves' RD purchases to the summed
						// deductions.
						if ((frmPart1New13.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222" || frmPart1New13.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232") && Convert.ToBoolean(frmPart1New13.rsAnnualCombined.Rows[0]["CompositionRetailer"])) {
							txtRetailerBalance1 = txtRetailerGross1 + txtRetailerGross2;
							VATPlusExcess_II = taxHalf1 + taxHalf2;
							frmPart1New13.ipart1_tb2_iv_r = VATPlusExcess_II.ToString();
							frmPart1New13.ipart1_tb2_iv_a = VATPlusExcess_II.ToString();
							txtRetailerGrossExcluded = excludedHalf1 + excludedHalf2;
							RetailerDeduction = deduction + RetailerRDPurchase2 + RetailerRDPurchase1;
						}

						// The section D sales pass zeroes the restaurant, caterer and baker nets
						// in both the class fields and the frmPart1New13 members, which are then
						// updated in parallel.
						motorGross = 0;
						txtRestaurantNet = 0;
						txtCatererNet = 0;
						txtBakerNet = 0;
						frmPart1New13.txtRestaurantNet = 0;
						frmPart1New13.txtCatererNet = 0;
						frmPart1New13.txtBakerNet = 0;
						// Only SALESCOMPOSITION rows of the first master are read. BASIC rows add
						// and every other SubEntryType subtracts.
						rows = rstemp.Select("EntryType='SALESCOMPOSITION' and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
						for (int index = 0; index < rows.Length; index++) {
							row = rows[index];
							double netSalesAmount = Fun.setValue(row["NetSalesAmount"].ToString());
							if (row["SubEntryType"].ToString() == "BASIC") {
								// Baker sales at 4 or 6 feed those buckets. Motor Dealer sales
								// only build motorGross. Hotelier/Caterer feeds 8, 10 or 5, and
								// Caterer feeds 6, 8 or 10. Other rates change only the per-type
								// net.
								if (row["CompType"].ToString() == "Baker") {
									frmPart1New13.txtBakerNet += netSalesAmount;
									txtBakerNet += netSalesAmount;
									if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 4) taxable4 += netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 6) taxable6 += netSalesAmount;
								} else if (row["CompType"].ToString() == "Motor Dealer") {
									motorGross += netSalesAmount;
								} else if (row["CompType"].ToString() == "Hotelier/Caterer") {
									frmPart1New13.txtRestaurantNet += netSalesAmount;
									txtRestaurantNet += netSalesAmount;
									if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 8) taxable8 += netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 10) taxable10 += netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 5) taxable5 += netSalesAmount;
								} else if (row["CompType"].ToString() == "Caterer") {
									frmPart1New13.txtCatererNet += netSalesAmount;
									txtCatererNet += netSalesAmount;
									if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 6) taxable6 += netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 8) taxable8 += netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 10) taxable10 += netSalesAmount;
								}
							} else {
								if (row["CompType"].ToString() == "Baker") {
									frmPart1New13.txtBakerNet -= netSalesAmount;
									txtBakerNet -= netSalesAmount;
									if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 4) taxable4 -= netSalesAmount;
									else if (Convert.ToDouble(row["VATPErcentage"].ToString()) == 6) taxable6 -= netSalesAmount;
								} else if (row["CompType"].ToString() == "Motor Dealer") {
									motorGross -= netSalesAmount;
								} else if (row["CompType"].ToString() == "Hotelier/Caterer") {
									frmPart1New13.txtRestaurantNet -= netSalesAmount;
									txtRestaurantNet -= netSalesAmount;
									if (Fun.setValue(row["VatPercentage"].ToString()) == 8) taxable8 -= netSalesAmount;
									else if (Fun.setValue(row["VatPercentage"].ToString()) == 10) taxable10 -= netSalesAmount;
									else if (Fun.setValue(row["VatPercentage"].ToString()) == 5) taxable5 -= netSalesAmount;
								} else if (row["CompType"].ToString() == "Caterer") {
									frmPart1New13.txtCatererNet -= netSalesAmount;
									txtCatererNet -= netSalesAmount;
									if (Fun.setValue(row["VatPercentage"].ToString()) == 6) taxable6 -= netSalesAmount;
									else if (Fun.setValue(row["VatPercentage"].ToString()) == 8) taxable8 -= netSalesAmount;
									else if (Fun.setValue(row["VatPercentage"].ToString()) == 10) taxable10 -= netSalesAmount;
								}
							}
						}
						// Motor deductions are 85 percent of gross, rounded. For example, gross
						// 10000 gives deductions 8500 and a taxable12p5 of 1500.
						frmPart1New13.txtMotorGross = motorGross;
						frmPart1New13.txtMotorDeductions = Math.Round(motorGross * 85 / 100);

						// Caterer net is folded into restaurant net after the loop, so caterer
						// sales appear in both the caterer and the restaurant figures.
						frmPart1New13.txtRestaurantNet += frmPart1New13.txtCatererNet;
						txtRestaurantNet += txtCatererNet;
						taxable12p5 = frmPart1New13.txtMotorGross - frmPart1New13.txtMotorDeductions;
						// Tax is recomputed from each taxable bucket without rounding, which
						// replaces any taxHalf amounts added to tax5 or tax8 earlier. For example,
						// taxable8 of 400 retailer net plus 1000 hotel sales gives tax8 = 112, and
						// taxable12p5 of 1500 gives 187.5.
						tax4 = taxable4 * 4 / 100;
						tax5 = taxable5 * 5 / 100;
						tax6 = taxable6 * 6 / 100;
						tax8 = taxable8 * 8 / 100;
						tax10 = taxable10 * 10 / 100;
						tax12p5 = taxable12p5 * 12.5 / 100;
						totalTax = tax4 + tax5 + tax6 + tax8 + tax10 + tax12p5;
						// The same total goes to both the r and a members.
						Audit13.scheduleII_13b_a_r = totalTax;
						Audit13.scheduleII_13b_a_a = totalTax;

						// Section D rows repeat the same figures in both column pairs, with Diff
						// fixed at 0.
						AddAuditDetailRow13(4, taxable4, tax4, taxable4, tax4, 0, "D", 1);
						AddAuditDetailRow13(5, taxable5, tax5, taxable5, tax5, 0, "D", 2);
						AddAuditDetailRow13(6, taxable6, tax6, taxable6, tax6, 0, "D", 3);
						AddAuditDetailRow13(8, taxable8, tax8, taxable8, tax8, 0, "D", 4);
						AddAuditDetailRow13(10, taxable10, tax10, taxable10, tax10, 0, "D", 5);
						AddAuditDetailRow13(12.5, taxable12p5, tax12p5, taxable12p5, tax12p5, 0, "D", 6);
					}

					// Zeroes the buckets written by the CST pass, which runs for every challan
					// type and every bOnlyList rebuild.
					taxableOther = 0; taxOther = 0;
					taxable1 = 0; tax1 = 0;
					taxable2 = 0; tax2 = 0;
					taxable3 = 0; tax3 = 0;
					taxable4 = 0; tax4 = 0;
					taxable8 = 0; tax8 = 0;
					taxable10 = 0; tax10 = 0;
					taxable12p5 = 0; tax12p5 = 0;

					// Reads SALESUS81 rows of the first master only.
					rows = rstemp.Select("EntryType='SALESUS81' and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
					for (int index = 0; index < rows.Length; index++) {
						row = rows[index];
						// Under the Exemption EOD type, exempted rows are reduced by
						// PercentageEOD. For example, NetSalesAmount 1000, CSTTaxAmount 40 and
						// PercentageEOD 25 give netSales 1000 - round(250) = 750 and cstTax 40 -
						// round(10) = 30. Non-exempted rows and all rows under other EOD types
						// keep their full amounts.
						if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption") {
							if (!Convert.ToBoolean(row["Exempted"])) {
								netSales = Fun.setValue(row["NetSalesAmount"].ToString());
								cstTax = Fun.setValue(row["CSTTaxAmount"].ToString());
							} else {
								double percentageEOD = Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString());
								netSales = Math.Round(Fun.setValue(row["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(row["NetSalesAmount"].ToString()) * percentageEOD / 100));
								cstTax = Math.Round(Fun.setValue(row["CSTTaxAmount"].ToString()) - Math.Round(Fun.setValue(row["CSTTaxAmount"].ToString()) * percentageEOD / 100));
							}
						} else {
							netSales = Fun.setValue(row["NetSalesAmount"].ToString());
							cstTax = Fun.setValue(row["CSTTaxAmount"].ToString());
						}
						// The amounts are computed before the sign check, so a row whose
						// subEntryTYpe is neither BASIC nor RETURN is parsed and then discarded.
						if (row["subEntryTYpe"].ToString() == "BASIC") {
							sign = 1;
						} else if (row["subEntryTYpe"].ToString() == "RETURN") {
							sign = -1;
						} else {
							continue;
						}
						// The rate comes from cstpercentage. Rates other than 4, 8, 2, 3, 1, 10
						// and 12.5, including 0, are collected in taxableOther and taxOther.
						rate = Fun.setValue(row["cstpercentage"].ToString());
						if (rate == 4) { taxable4 += sign * netSales; tax4 += sign * cstTax; }
						else if (rate == 8) { taxable8 += sign * netSales; tax8 += sign * cstTax; }
						else if (rate == 2) { taxable2 += sign * netSales; tax2 += sign * cstTax; }
						else if (rate == 3) { taxable3 += sign * netSales; tax3 += sign * cstTax; }
						else if (rate == 1) { taxable1 += sign * netSales; tax1 += sign * cstTax; }
						else if (rate == 10) { taxable10 += sign * netSales; tax10 += sign * cstTax; }
						else if (rate == 12.5) { taxable12p5 += sign * netSales; tax12p5 += sign * cstTax; }
						else { taxableOther += sign * netSales; taxOther += sign * cstTax; }
					}

					// E_9 ids do not follow listing order: 2 percent is id 7, 3 percent is id 8,
					// and the other-rate total is written under rate 0 with id 6.
					AddAuditDetailRow13(1, taxable1, tax1, "E_9", 1);
					AddAuditDetailRow13(4, taxable4, tax4, "E_9", 2);
					AddAuditDetailRow13(2, taxable2, tax2, "E_9", 7);
					AddAuditDetailRow13(3, taxable3, tax3, "E_9", 8);
					AddAuditDetailRow13(8, taxable8, tax8, "E_9", 3);
					AddAuditDetailRow13(10, taxable10, tax10, "E_9", 4);
					AddAuditDetailRow13(12.5, taxable12p5, tax12p5, "E_9", 5);
					AddAuditDetailRow13(0, taxableOther, taxOther, "E_9", 6);
				}
				else {
					// When bOnlyList is false, no rebuild happens and the stored rows are loaded
					// as they are. Convert.ToInt16 throws OverflowException for an id outside
					// -32768 to 32767, which ends up in the catch.
					Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails13new where AuditID=@AuditID order by id";
					Ds1 = new DataSet();
					Da1 = new SqlDataAdapter(Sql, Con);
					Da1.SelectCommand.Parameters.AddWithValue("@AuditID", Convert.ToInt16(frmPart1New13.Audit13newid));
					Da1.Fill(Ds1, "rsAuditDetail");
					rsAuditDetail = Ds1.Tables["rsAuditDetail"];
				}
                return;
			
			}
			catch (Exception excep) {
				// The exception is reported with this method's and file's names and then
				// swallowed, so the caller continues.
				Fun.RaiseError(excep, "LoadAuditDetail1new13", "LoadAuditDetail.cs");
			}
			
		}

		/// <summary>
		/// Appends one row to the class field rsAuditDetail, which must already hold the schema
		/// loaded above. The column indexer falls back to a case-insensitive match, so "rate" finds
		/// the Rate column. Columns not set here, such as description, qty, SetOff and AuditID,
		/// keep their defaults. Callers pass whole rates as int and fractional ones as double, both
		/// boxed into object.
		/// </summary>
		private void AddAuditDetailRow13(object rate, double taxable, double tax, double taxable1, double tax1, double diff, string section, int id)
		{
			DataRow newRow = rsAuditDetail.NewRow();
			newRow["rate"] = rate;
			newRow["taxable"] = taxable;
			newRow["tax"] = tax;
			newRow["taxable1"] = taxable1;
			newRow["tax1"] = tax1;
			newRow["Diff"] = diff;
			newRow["Section"] = section;
			newRow["ID"] = id;
			rsAuditDetail.Rows.Add(newRow);
		}

		/// <summary>
		/// Single-pair variant used by C_9_B and E_9. Taxable1, Tax1 and Diff are left at their
		/// column defaults.
		/// </summary>
		private void AddAuditDetailRow13(object rate, double taxable, double tax, string section, int id)
		{
			DataRow newRow = rsAuditDetail.NewRow();
			newRow["rate"] = rate;
			newRow["taxable"] = taxable;
			newRow["tax"] = tax;
			newRow["Section"] = section;
			newRow["ID"] = id;
			rsAuditDetail.Rows.Add(newRow);
		}
	}

    
}
