/*
 * Compares sales tax per VAT rate between two annual records: the accounts record in
 * frmPart1New.rsAnnualCombined and the filed-return record in frmPart1New.rsAnnualCombinedReturn.
 * It reads sales rows from rstemp under each record's CMasterID. Four loops run one after another:
 * ordinary sales entry types for the accounts side, the same types for the return side, then
 * SALESTAXABLELQ entries for each side in turn. Every loop turns a row into taxable, tax and
 * collected amounts, adds BASIC rows to a per-rate bucket and subtracts RETURN rows from it. The
 * bucket totals go to static fields on Audit13new, and thirteen rate rows tagged C_7 are appended
 * to rsAuditDetail.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// Fills section C_7 for one challan value. rsAuditDetail must already define the columns
		/// rate, taxable, tax, taxable1, tax1, Diff, Section and ID, because each is set by name
		/// and a missing one throws into the catch block. rstemp is only read, through Select.
		/// Nothing here removes earlier C_7 rows, so a second call with the same rsAuditDetail
		/// appends a second set of thirteen. Only the first row of each annual table is read, so
		/// both must hold a row before the call. The method returns nothing, and its results leave
		/// through rsAuditDetail and the Audit13new fields.
		/// </summary>
		private void LoadSection_C_7(DataTable rsAuditDetail, DataTable rstemp, string iChallan)
		{
			// iChallan is compared with == on strings, which is an exact ordinal match. Values
			// such as "0231" or "231 " therefore skip the section like any other value.
			try
			{
				// Only challans 231 and 221 produce section C_7. Any other value leaves
				// rsAuditDetail and the Audit13new schedule fields untouched.
				if (iChallan == "231" || iChallan == "221")
				{
					// These are the accounts-side accumulators, with suffix A: one taxable and one
					// tax total per rate, plus a collected total for some rates. They are locals
					// set to zero on each call, so nothing carries over from a previous call. A
					// rate with no matching rows ends at 0 in its output row.
					double totalTaxableA = 0;
					double totalTaxA = 0;
					double taxable0A = 0;
					double tax0A = 0;
					double taxable25A = 0;
					double tax25A = 0;
					double collected25A = 0;
					double taxable1A = 0;
					double tax1A = 0;
					double collected1A = 0;
					double taxable1_5A = 0;
					double tax1_5A = 0;
					double collected1_5A = 0;
					double taxable2A = 0;
					double tax2A = 0;
					double collected2A = 0;
					double taxable3A = 0;
					double tax3A = 0;
					double taxable4A = 0;
					double tax4A = 0;
					double collected4A = 0;
					double taxable5A = 0;
					double tax5A = 0;
					double taxable6A = 0;
					double tax6A = 0;
					double taxable8A = 0;
					double tax8A = 0;
					double collected8A = 0;
					double taxable10A = 0;
					double tax10A = 0;
					double taxable12_5A = 0;
					double tax12_5A = 0;
					double collected12_5A = 0;
					double collected5A = 0;
					double taxable15A = 0;
					double tax15A = 0;
					double taxable20A = 0;
					double tax20A = 0;
					double collected20A = 0;
					double taxable23A = 0;
					double tax23A = 0;
					double collected23A = 0;
					double taxable26A = 0;
					double tax26A = 0;
					double collected26A = 0;
					// A single index serves all four loops, and each loop sets it back to 0 before
					// it starts.
					int index = 0;
					// These are per-row working values for the accounts side. Each loop branch
					// overwrites taxable and tax for the current row before the rate buckets read
					// them.
					double rowTaxableA = 0;
					double rowTaxA = 0;
					double rowCollectedA = 0;
					double taxable30A = 0;
					double tax30A = 0;
					double collected30A = 0;
					double taxable45A = 0;
					double tax45A = 0;
					double collected45A = 0;
					// These are the return-side accumulators, with suffix R, and they mirror the A
					// set name for name. Keeping the two sets apart lets one rstemp serve both
					// sides, whether the two CMasterIDs differ or not.
					double totalTaxableR = 0;
					double totalTaxR = 0;
					// This holds the combined rate of an LQ row on the accounts side and is set
					// only by the third loop. The first loop buckets by the row's VATPErcentage
					// instead.
					double rowRateA = 0;
					double taxable0R = 0;
					double tax0R = 0;
					double taxable25R = 0;
					double tax25R = 0;
					double collected25R = 0;
					double taxable1R = 0;
					double tax1R = 0;
					double collected1R = 0;
					double taxable1_5R = 0;
					double tax1_5R = 0;
					double collected1_5R = 0;
					double taxable2R = 0;
					double tax2R = 0;
					double collected2R = 0;
					double taxable3R = 0;
					double tax3R = 0;
					double taxable4R = 0;
					double tax4R = 0;
					double collected4R = 0;
					double taxable5R = 0;
					double tax5R = 0;
					double taxable6R = 0;
					double tax6R = 0;
					double taxable8R = 0;
					double tax8R = 0;
					double collected8R = 0;
					double taxable10R = 0;
					double tax10R = 0;
					double taxable12_5R = 0;
					double tax12_5R = 0;
					double collected12_5R = 0;
					double collected5R = 0;
					double taxable15R = 0;
					double tax15R = 0;
					double taxable20R = 0;
					double tax20R = 0;
					double collected20R = 0;
					double taxable23R = 0;
					double tax23R = 0;
					double collected23R = 0;
					double taxable26R = 0;
					double tax26R = 0;
					double collected26R = 0;
					double taxable30R = 0;
					double tax30R = 0;
					double collected30R = 0;
					double taxable45R = 0;
					double tax45R = 0;
					double collected45R = 0;
					// These are the return-side counterparts of the row values and the LQ rate.
					// Only the fourth loop sets rowRateR.
					double rowRateR = 0;
					double rowTaxableR = 0;
					double rowTaxR = 0;
					double rowCollectedR = 0;
					// CMasterID is converted to int before it is spliced into the Select filter,
					// so only a number reaches the expression. An empty rsAnnualCombined throws on
					// Rows[0]. The catch block then reports the error, and no C_7 rows are added.
					DataRow[] rows = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
					index = 0;
					// Convert.ToInt32 on the CMasterID cell throws on DBNull or on text that is
					// not a number. Like an empty table, that sends control to the catch block
					// before any row is read. When Select finds no rows, the loop body never runs,
					// and every accounts bucket for these entry types stays 0.
					for (; index < rows.Length; index++)
					{
						// EODType and PercentageEOD come from the single annual row, not the sales
						// row. One setting therefore applies to every sales row under that
						// CMasterID.
						if (Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["EODType"]) == "Exemption")
						{
							// Exempted is read only in exemption mode. Convert.ToBoolean throws on
							// a DBNull cell, and that ends the whole section in the catch block.
							if (!Convert.ToBoolean(rows[index]["Exempted"]))
							{
								// A row not flagged Exempted counts at its full stored amounts,
								// with no rounding, even though exemption mode is on.
								rowTaxableA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
								rowTaxA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"])));
							}
							else
							{
								// An exempted row keeps only the share left after the exemption
								// percentage. Math.Round uses banker's rounding here. Example:
								// NetSalesAmount 1000 and PercentageEOD 30 give 1000 - Round(300)
								// = 700. The exempt part 1002.5 * 10 / 100 = 100.25 rounds to 100,
								// so 902.5 remains, and the outer Round gives 902 because halves
								// go to the even number.
								rowTaxableA = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"]))) / 100)));
								// The tax is cut by the same PercentageEOD as the taxable amount,
								// rounded separately, so taxable and tax stay in proportion.
								// Example: tax 125 at 30 percent gives 125 - Round(37.5) = 125 -
								// 38 = 87.
								rowTaxA = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"]))) / 100)));
							}
						}
						else
						{
							// Outside exemption mode the Exempted flag is not consulted, so every
							// row counts at its full NetSalesAmount and VatTaxAmount.
							rowTaxableA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
							rowTaxA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"])));
							// Outside exemption mode, collected is the larger of the computed VAT
							// and the TaxCollected column. Example: VAT 120 against 100 collected
							// records 120.
							if (Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATTaxamount"]))) > Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"]))))
							{
								// VATTaxamount differs from VatTaxAmount only in letter case.
								// DataRow lookup by column name falls back to a case-insensitive
								// match, so both read the same column as long as no two columns
								// differ only by case. The same holds for subEntryTYpe and
								// VATPErcentage below.
								rowCollectedA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATTaxamount"])));
							}
							else
							{
								rowCollectedA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"])));
							}
						}
						//---Sales
						if (Convert.ToString(rows[index]["subEntryTYpe"]) == "BASIC")
						{
							// Rates are matched by exact double equality. A stored rate such as
							// 12.49 matches no branch and falls into the zero-rate bucket below.
							if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 0d)
							{
								taxable0A += rowTaxableA;
								tax0A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1d)
							{
								// A row whose subEntryTYpe is neither BASIC nor RETURN skips both
								// branch chains. Its amounts, though computed above, reach no
								// bucket. The tests compare converted doubles, so a stored 1 and a
								// stored 1.0 both match here.
								taxable1A += rowTaxableA;
								tax1A += rowTaxA;
								collected1A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1.5d)
							{
								// 1.5 is exactly representable as a double, so a stored 1.5
								// matches. This bucket counts toward the totals but has no output
								// row.
								taxable1_5A += rowTaxableA;
								tax1_5A += rowTaxA;
								collected1_5A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 2d)
							{
								// Rate 2 also has no output row. Its taxable and tax feed only
								// totalTaxableA and totalTaxA.
								taxable2A += rowTaxableA;
								tax2A += rowTaxA;
								collected2A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 3d)
							{
								// Rates 3, 6, 10, 15 and 0 keep taxable and tax only, with no
								// collected total.
								taxable3A += rowTaxableA;
								tax3A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 4d)
							{
								// Example: two BASIC rows at 4 percent with taxable 500 and 250
								// and tax 20 and 10 leave taxable4A at 750 and tax4A at 30.
								taxable4A += rowTaxableA;
								tax4A += rowTaxA;
								collected4A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 5d)
							{
								taxable5A += rowTaxableA;
								tax5A += rowTaxA;
								collected5A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 6d)
							{
								// Rate 6 has no output row and only adds to the totals.
								taxable6A += rowTaxableA;
								tax6A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 8d)
							{
								// Rate 8 becomes output row ID 6, directly after rate 5.
								taxable8A += rowTaxableA;
								tax8A += rowTaxA;
								collected8A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 10d)
							{
								// Rates 10 and 15 likewise reach only the totals.
								taxable10A += rowTaxableA;
								tax10A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 12.5d)
							{
								// 12.5 is also exact in binary floating point, so this equality
								// holds for a stored 12.5. A stored 12.50 converts to the same
								// double.
								taxable12_5A += rowTaxableA;
								tax12_5A += rowTaxA;
								collected12_5A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 15d)
							{
								taxable15A += rowTaxableA;
								tax15A += rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 20d)
							{
								// Rate 20 becomes output row ID 8.
								taxable20A += rowTaxableA;
								tax20A += rowTaxA;
								collected20A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 25d)
							{
								// The chain tests 25 before 23 and 26. Each value matches at most
								// one branch, so the order of tests changes nothing. The output
								// rows also put 25 (ID 9) ahead of 23 (ID 10).
								taxable25A += rowTaxableA;
								tax25A += rowTaxA;
								collected25A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 23d)
							{
								taxable23A += rowTaxableA;
								tax23A += rowTaxA;
								collected23A += rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 26d)
							{
								// Rate 26 becomes output row ID 11.
								taxable26A += rowTaxableA;
								tax26A += rowTaxA;
								collected26A += rowCollectedA;
							}
							else
							{
								// A BASIC row at a rate not listed above still counts toward
								// turnover, in the zero-rate bucket. This keeps totalTaxableA
								// equal to the sum of all BASIC rows less all RETURN rows.
								taxable0A += rowTaxableA;
								// The tax of an unlisted-rate row also goes to tax0A, so the 0
								// percent output row can show non-zero tax.
								tax0A += rowTaxA;
							}
						}
						else if (Convert.ToString(rows[index]["subEntryTYpe"]) == "RETURN" && Convert.ToString(rows[index]["VATPErcentage"]).ToUpper() != "DISCOUNT")
						{
							// RETURN rows mirror the BASIC buckets with subtraction. A rate's net
							// figure can therefore be negative when returns exceed sales.
							if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 0d)
							{
								taxable0A -= rowTaxableA;
								tax0A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1d)
							{
								// Each RETURN branch subtracts from exactly the fields its BASIC
								// twin adds to. A return that matches a sale in full therefore
								// brings the bucket back to its earlier value.
								taxable1A -= rowTaxableA;
								tax1A -= rowTaxA;
								collected1A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1.5d)
							{
								taxable1_5A -= rowTaxableA;
								tax1_5A -= rowTaxA;
								collected1_5A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 2d)
							{
								taxable2A -= rowTaxableA;
								tax2A -= rowTaxA;
								collected2A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 3d)
							{
								taxable3A -= rowTaxableA;
								tax3A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 4d)
							{
								taxable4A -= rowTaxableA;
								tax4A -= rowTaxA;
								collected4A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 5d)
							{
								taxable5A -= rowTaxableA;
								tax5A -= rowTaxA;
								collected5A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 6d)
							{
								taxable6A -= rowTaxableA;
								tax6A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 8d)
							{
								taxable8A -= rowTaxableA;
								tax8A -= rowTaxA;
								collected8A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 10d)
							{
								taxable10A -= rowTaxableA;
								tax10A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 12.5d)
							{
								// Example: a 12.5 percent sale of 800 with tax 100, plus a return
								// of 800 with tax 100, leave taxable12_5A and tax12_5A at 0.
								taxable12_5A -= rowTaxableA;
								tax12_5A -= rowTaxA;
								collected12_5A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 15d)
							{
								taxable15A -= rowTaxableA;
								tax15A -= rowTaxA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 20d)
							{
								taxable20A -= rowTaxableA;
								tax20A -= rowTaxA;
								collected20A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 25d)
							{
								taxable25A -= rowTaxableA;
								tax25A -= rowTaxA;
								collected25A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 23d)
							{
								taxable23A -= rowTaxableA;
								tax23A -= rowTaxA;
								collected23A -= rowCollectedA;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 26d)
							{
								taxable26A -= rowTaxableA;
								tax26A -= rowTaxA;
								collected26A -= rowCollectedA;
							}
							else
							{
								if (Convert.ToString(rows[index]["VATPErcentage"]).ToUpper() != "DISCOUNT")
								{
									// An unlisted RETURN rate is subtracted from the zero bucket,
									// matching the BASIC catch-all, so the totals stay net of
									// returns at every rate.
									taxable0A -= rowTaxableA;
									tax0A -= rowTaxA;
								}
							}
						}
					}

					// This is the second pass, over the same entry types, but for the CMasterID of
					// the filed-return record. It fills the R accumulators, which become the
					// "taxable" and "tax" columns. If both records share a CMasterID, the same
					// rows are read twice, once into each set.
					rows = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
					// index is reset because the first loop left it equal to that loop's row
					// count.
					index = 0;
					for (; index < rows.Length; index++)
					{
						// EODType and PercentageEOD are read from the return record here, so the
						// two sides can apply different exemption settings to the same rows.
						if (Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"]) == "Exemption")
						{
							if (!Convert.ToBoolean(rows[index]["Exempted"]))
							{
								// Non-exempted rows again count in full, without rounding.
								rowTaxableR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
								rowTaxR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"])));
							}
							else
							{
								// Example: NetSalesAmount 1000 with the return record's
								// PercentageEOD at 20 gives 1000 - Round(200) = 800.
								rowTaxableR = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"]))) / 100)));
								rowTaxR = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"]))) / 100)));
							}
						}
						else
						{
							// Outside exemption mode the return side takes rows at full value, as
							// the accounts side does.
							rowTaxableR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
							rowTaxR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"])));
							// When VAT is smaller than or equal to TaxCollected, the else branch
							// keeps TaxCollected. For example, VAT 90 against 100 collected
							// records 100.
							if (Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATTaxamount"]))) > Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"]))))
							{
								rowCollectedR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATTaxamount"])));
							}
							else
							{
								rowCollectedR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"])));
							}
						}
						//---Sales
						if (Convert.ToString(rows[index]["subEntryTYpe"]) == "BASIC")
						{
							if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 0d)
							{
								// The rate chain below repeats the first loop rate for rate, so
								// each R bucket lines up with the A bucket of the same rate in the
								// output rows.
								taxable0R += rowTaxableR;
								tax0R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1d)
							{
								taxable1R += rowTaxableR;
								tax1R += rowTaxR;
								collected1R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1.5d)
							{
								taxable1_5R += rowTaxableR;
								tax1_5R += rowTaxR;
								collected1_5R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 2d)
							{
								taxable2R += rowTaxableR;
								tax2R += rowTaxR;
								collected2R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 3d)
							{
								taxable3R += rowTaxableR;
								tax3R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 4d)
							{
								taxable4R += rowTaxableR;
								tax4R += rowTaxR;
								collected4R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 5d)
							{
								taxable5R += rowTaxableR;
								tax5R += rowTaxR;
								collected5R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 6d)
							{
								taxable6R += rowTaxableR;
								tax6R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 8d)
							{
								taxable8R += rowTaxableR;
								tax8R += rowTaxR;
								collected8R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 10d)
							{
								taxable10R += rowTaxableR;
								tax10R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 12.5d)
							{
								taxable12_5R += rowTaxableR;
								tax12_5R += rowTaxR;
								collected12_5R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 15d)
							{
								taxable15R += rowTaxableR;
								tax15R += rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 20d)
							{
								taxable20R += rowTaxableR;
								tax20R += rowTaxR;
								collected20R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 25d)
							{
								taxable25R += rowTaxableR;
								tax25R += rowTaxR;
								collected25R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 23d)
							{
								taxable23R += rowTaxableR;
								tax23R += rowTaxR;
								collected23R += rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 26d)
							{
								taxable26R += rowTaxableR;
								tax26R += rowTaxR;
								collected26R += rowCollectedR;
							}
							else
							{
								// Unlisted BASIC rates fall into the zero bucket on this side as
								// well, which keeps totalTaxableR comparable with totalTaxableA.
								taxable0R += rowTaxableR;
								tax0R += rowTaxR;
							}
						}
						else if (Convert.ToString(rows[index]["subEntryTYpe"]) == "RETURN" && Convert.ToString(rows[index]["VATPErcentage"]).ToUpper() != "DISCOUNT")
						{
							if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 0d)
							{
								// RETURN rows whose rate text is DISCOUNT are again skipped by the
								// condition above, before any conversion.
								taxable0R -= rowTaxableR;
								tax0R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1d)
							{
								taxable1R -= rowTaxableR;
								tax1R -= rowTaxR;
								collected1R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 1.5d)
							{
								taxable1_5R -= rowTaxableR;
								tax1_5R -= rowTaxR;
								collected1_5R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 2d)
							{
								taxable2R -= rowTaxableR;
								tax2R -= rowTaxR;
								collected2R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 3d)
							{
								taxable3R -= rowTaxableR;
								tax3R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 4d)
							{
								taxable4R -= rowTaxableR;
								tax4R -= rowTaxR;
								collected4R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 5d)
							{
								taxable5R -= rowTaxableR;
								tax5R -= rowTaxR;
								collected5R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 6d)
							{
								taxable6R -= rowTaxableR;
								tax6R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 8d)
							{
								taxable8R -= rowTaxableR;
								tax8R -= rowTaxR;
								collected8R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 10d)
							{
								taxable10R -= rowTaxableR;
								tax10R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 12.5d)
							{
								taxable12_5R -= rowTaxableR;
								tax12_5R -= rowTaxR;
								collected12_5R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 15d)
							{
								taxable15R -= rowTaxableR;
								tax15R -= rowTaxR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 20d)
							{
								taxable20R -= rowTaxableR;
								tax20R -= rowTaxR;
								collected20R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 25d)
							{
								taxable25R -= rowTaxableR;
								tax25R -= rowTaxR;
								collected25R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 23d)
							{
								taxable23R -= rowTaxableR;
								tax23R -= rowTaxR;
								collected23R -= rowCollectedR;
							}
							else if (Convert.ToDouble(rows[index]["VATPErcentage"]) == 26d)
							{
								taxable26R -= rowTaxableR;
								tax26R -= rowTaxR;
								collected26R -= rowCollectedR;
							}
							else
							{
								if (Convert.ToString(rows[index]["VATPErcentage"]).ToUpper() != "DISCOUNT")
								{
									// Unlisted RETURN rates reduce the zero bucket on the return
									// side too.
									taxable0R -= rowTaxableR;
									tax0R -= rowTaxR;
								}
							}
						}
					}
					// LQ entries carry two tax components. Their rate and tax are the sums of both
					// columns. Example: VATPercentage 20 plus VATPercentage1 5 is filed under the
					// 25 bucket, with VatTaxAmount plus VatTaxAmount1 as its tax.
					rows = rstemp.Select("entrytype='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
					// index starts again from 0 for the LQ rows.
					index = 0;
					for (; index < rows.Length; index++)
					{
						// LQ rows use the accounts record's EODType and PercentageEOD, as the
						// first loop does.
						if (Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["EODType"]) == "Exemption")
						{
							if (!Convert.ToBoolean(rows[index]["Exempted"]))
							{
								// VatTaxAmount1 and VATPercentage1 are read only by the LQ loops.
								// The ordinary sales loops never look at them.
								rowTaxableA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
								rowTaxA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])));
								// The two rates are added as doubles before the exact comparisons
								// below. Sums such as 20 + 5 are exact, but parts such as 0.1 and
								// 0.2 add to 0.30000000000000004 and would match no branch.
								rowRateA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							}
							else
							{
								// Example: NetSalesAmount 2000 at PercentageEOD 25 gives 2000 -
								// Round(500) = 1500 as the taxable amount.
								rowTaxableA = rowTaxableR = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"]))) / 100)));
								// The exemption cut applies to the combined tax of both
								// components, not to each one separately. Example: 80 + 20 = 100
								// at 30 percent gives 100 - 30 = 70.
								rowTaxA = Convert.ToDouble(Math.Round((Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])))) - Math.Round((Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"]))) / 100)));
								// The rate is not reduced by the exemption, so an exempted row
								// stays in the bucket of its full combined rate.
								rowRateA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							}
						}
						else
						{
							// Outside exemption mode the LQ row counts at full value, with both
							// tax components added.
							rowTaxableA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
							rowTaxA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])));
							rowRateA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							// The combined tax of both components is compared with TaxCollected,
							// and the larger value is kept as collected.
							if (rowTaxA > Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"]))))
							{
								// Example: combined tax 80 + 20 = 100 against 90 collected keeps
								// 100. Against 110 collected, the else branch keeps 110.
								rowCollectedA = rowTaxA;
							}
							else
							{
								rowCollectedA = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"])));
							}
						}
						//---Sales
						if (Convert.ToString(rows[index]["subEntryTYpe"]) == "BASIC")
						{
							// LQ rows have no catch-all branch. A combined rate outside this list,
							// including zero, adds to no bucket and to neither total.
							if (rowRateA == 1d)
							{
								// Here the bucket is chosen by the combined rate, not by
								// VATPercentage alone. Example: 0.5 plus 0.5 lands in the 1
								// percent bucket.
								taxable1A += rowTaxableA;
								tax1A += rowTaxA;
								collected1A += rowCollectedA;
							}
							else if (rowRateA == 1.5d)
							{
								taxable1_5A += rowTaxableA;
								tax1_5A += rowTaxA;
								collected1_5A += rowCollectedA;
							}
							else if (rowRateA == 2d)
							{
								taxable2A += rowTaxableA;
								tax2A += rowTaxA;
								collected2A += rowTaxA;
							}
							else if (rowRateA == 3d)
							{
								taxable3A += rowTaxableA;
								tax3A += rowTaxA;
							}
							else if (rowRateA == 4d)
							{
								taxable4A += rowTaxableA;
								tax4A += rowTaxA;
								collected4A += rowCollectedA;
							}
							else if (rowRateA == 5d)
							{
								taxable5A += rowTaxableA;
								tax5A += rowTaxA;
								collected5A += rowCollectedA;
							}
							else if (rowRateA == 6d)
							{
								taxable6A += rowTaxableA;
								tax6A += rowTaxA;
							}
							else if (rowRateA == 8d)
							{
								taxable8A += rowTaxableA;
								tax8A += rowTaxA;
								collected8A += rowCollectedA;
							}
							else if (rowRateA == 10d)
							{
								taxable10A += rowTaxableA;
								tax10A += rowTaxA;
							}
							else if (rowRateA == 12.5d)
							{
								taxable12_5A += rowTaxableA;
								tax12_5A += rowTaxA;
								collected12_5A += rowCollectedA;
							}
							else if (rowRateA == 15d)
							{
								taxable15A += rowTaxableA;
								tax15A += rowTaxA;
							}
							else if (rowRateA == 20d)
							{
								taxable20A += rowTaxableA;
								tax20A += rowTaxA;
								collected20A += rowCollectedA;
							}
							else if (rowRateA == 25d)
							{
								taxable25A += rowTaxableA;
								tax25A += rowTaxA;
								collected25A += rowCollectedA;
							}
							else if (rowRateA == 23d)
							{
								taxable23A += rowTaxableA;
								tax23A += rowTaxA;
								collected23A += rowCollectedA;
							}
							else if (rowRateA == 26d)
							{
								taxable26A += rowTaxableA;
								tax26A += rowTaxA;
								collected26A += rowCollectedA;
							}
							else if (rowRateA == 30d)
							{
								// Example: VATPercentage 20 plus VATPercentage1 10 lands in this
								// bucket, which feeds output row ID 12.
								taxable30A += rowTaxableA;
								tax30A += rowTaxA;
								collected30A += rowCollectedA;
							}
							else if (rowRateA == 45d)
							{
								// Example: 30 plus 15 lands in the 45 bucket, which feeds output
								// row ID 13.
								taxable45A += rowTaxableA;
								tax45A += rowTaxA;
								collected45A += rowCollectedA;
							}
						}
						else if (Convert.ToString(rows[index]["subEntryTYpe"]) == "RETURN")
						{
							// Unlike the first two loops, an LQ RETURN row has no DISCOUNT test,
							// because its rate was already converted to a number above. A combined
							// rate outside the list, including 0, subtracts from nothing.
							if (rowRateA == 1d)
							{
								taxable1A -= rowTaxableA;
								tax1A -= rowTaxA;
								collected1A -= rowCollectedA;
							}
							else if (rowRateA == 1.5d)
							{
								taxable1_5A -= rowTaxableA;
								tax1_5A -= rowTaxA;
								collected1_5A -= rowCollectedA;
							}
							else if (rowRateA == 2d)
							{
								taxable2A -= rowTaxableA;
								tax2A -= rowTaxA;
								collected2A -= rowTaxA;
							}
							else if (rowRateA == 3d)
							{
								taxable3A -= rowTaxableA;
								tax3A -= rowTaxA;
							}
							else if (rowRateA == 4d)
							{
								taxable4A -= rowTaxableA;
								tax4A -= rowTaxA;
								collected4A -= rowCollectedA;
							}
							else if (rowRateA == 5d)
							{
								taxable5A -= rowTaxableA;
								tax5A -= rowTaxA;
								collected5A -= rowCollectedA;
							}
							else if (rowRateA == 6d)
							{
								taxable6A -= rowTaxableA;
								tax6A -= rowTaxA;
							}
							else if (rowRateA == 8d)
							{
								taxable8A -= rowTaxableA;
								tax8A -= rowTaxA;
								collected8A -= rowCollectedA;
							}
							else if (rowRateA == 10d)
							{
								taxable10A -= rowTaxableA;
								tax10A -= rowTaxA;
							}
							else if (rowRateA == 12.5d)
							{
								taxable12_5A -= rowTaxableA;
								tax12_5A -= rowTaxA;
								collected12_5A -= rowCollectedA;
							}
							else if (rowRateA == 15d)
							{
								taxable15A -= rowTaxableA;
								tax15A -= rowTaxA;
							}
							else if (rowRateA == 20d)
							{
								taxable20A -= rowTaxableA;
								tax20A -= rowTaxA;
								collected20A -= rowCollectedA;
							}
							else if (rowRateA == 25d)
							{
								taxable25A -= rowTaxableA;
								tax25A -= rowTaxA;
								collected25A -= rowCollectedA;
							}
							else if (rowRateA == 23d)
							{
								taxable23A -= rowTaxableA;
								tax23A -= rowTaxA;
								collected23A -= rowCollectedA;
							}
							else if (rowRateA == 26d)
							{
								taxable26A -= rowTaxableA;
								tax26A -= rowTaxA;
								collected26A -= rowCollectedA;
							}
							else if (rowRateA == 30d)
							{
								taxable30A -= rowTaxableA;
								tax30A -= rowTaxA;
								collected30A -= rowCollectedA;
							}
							else if (rowRateA == 45d)
							{
								taxable45A -= rowTaxableA;
								tax45A -= rowTaxA;
								collected45A -= rowCollectedA;
							}
						}
					}

					// This loop is the returns-side counterpart of the LQ loop above. It uses the
					// same filter, keyed by the return record's CMasterID, with that record's
					// EODType and PercentageEOD.
					rows = rstemp.Select("entrytype='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
					index = 0;
					for (; index < rows.Length; index++)
					{
						// The return record decides exemption mode for these rows.
						if (Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"]) == "Exemption")
						{
							if (!Convert.ToBoolean(rows[index]["Exempted"]))
							{
								// rowRateR is set in every branch of this loop before the chain
								// below reads it.
								rowTaxableR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
								rowTaxR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])));
								rowRateR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							}
							else
							{
								// Example: NetSalesAmount 1500 at 10 percent gives 1500 -
								// Round(150) = 1350.
								rowTaxableR = Convert.ToDouble(Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) - Math.Round(Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"]))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"]))) / 100)));
								// As on the accounts side, the cut applies to the summed tax of
								// both components. Example: 60 + 15 = 75 at 10 percent gives 75 -
								// Round(7.5) = 75 - 8 = 67, because 7.5 rounds to the even 8.
								rowTaxR = Convert.ToDouble(Math.Round((Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])))) - Math.Round((Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])))) * Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"]))) / 100)));
								rowRateR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							}
						}
						else
						{
							rowTaxableR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["NetSalesAmount"])));
							rowTaxR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VatTaxAmount1"])));
							rowRateR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["VATPercentage1"])));
							// The larger of the combined tax and TaxCollected becomes the
							// collected amount for the row.
							if (rowTaxR > Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"]))))
							{
								rowCollectedR = rowTaxR;
							}
							else
							{
								rowCollectedR = Convert.ToDouble(Fun.setValue(Convert.ToString(rows[index]["TaxCollected"])));
							}
						}
						//---Sales
						if (Convert.ToString(rows[index]["subEntryTYpe"]) == "BASIC")
						{
							// This chain matches the third loop branch for branch, so an LQ row
							// lands at the same rate on both sides.
							if (rowRateR == 1d)
							{
								taxable1R += rowTaxableR;
								tax1R += rowTaxR;
								collected1R += rowCollectedR;
							}
							else if (rowRateR == 1.5d)
							{
								taxable1_5R += rowTaxableR;
								tax1_5R += rowTaxR;
								collected1_5R += rowCollectedR;
							}
							else if (rowRateR == 2d)
							{
								taxable2R += rowTaxableR;
								tax2R += rowTaxR;
								collected2R += rowTaxR;
							}
							else if (rowRateR == 3d)
							{
								taxable3R += rowTaxableR;
								tax3R += rowTaxR;
							}
							else if (rowRateR == 4d)
							{
								taxable4R += rowTaxableR;
								tax4R += rowTaxR;
								collected4R += rowCollectedR;
							}
							else if (rowRateR == 5d)
							{
								taxable5R += rowTaxableR;
								tax5R += rowTaxR;
								collected5R += rowCollectedR;
							}
							else if (rowRateR == 6d)
							{
								taxable6R += rowTaxableR;
								tax6R += rowTaxR;
							}
							else if (rowRateR == 8d)
							{
								taxable8R += rowTaxableR;
								tax8R += rowTaxR;
								collected8R += rowCollectedR;
							}
							else if (rowRateR == 10d)
							{
								taxable10R += rowTaxableR;
								tax10R += rowTaxR;
							}
							else if (rowRateR == 12.5d)
							{
								taxable12_5R += rowTaxableR;
								tax12_5R += rowTaxR;
								collected12_5R += rowCollectedR;
							}
							else if (rowRateR == 15d)
							{
								taxable15R += rowTaxableR;
								tax15R += rowTaxR;
							}
							else if (rowRateR == 20d)
							{
								taxable20R += rowTaxableR;
								tax20R += rowTaxR;
								collected20R += rowCollectedR;
							}
							else if (rowRateR == 25d)
							{
								taxable25R += rowTaxableR;
								tax25R += rowTaxR;
								collected25R += rowCollectedR;
							}
							else if (rowRateR == 23d)
							{
								taxable23R += rowTaxableR;
								tax23R += rowTaxR;
								collected23R += rowCollectedR;
							}
							else if (rowRateR == 26d)
							{
								taxable26R += rowTaxableR;
								tax26R += rowTaxR;
								collected26R += rowCollectedR;
							}
							else if (rowRateR == 30d)
							{
								// On the return side, the 30 and 45 buckets are filled only from
								// this loop.
								taxable30R += rowTaxableR;
								tax30R += rowTaxR;
								collected30R += rowCollectedR;
							}
							else if (rowRateR == 45d)
							{
								taxable45R += rowTaxableR;
								tax45R += rowTaxR;
								collected45R += rowCollectedR;
							}
						}
						else if (Convert.ToString(rows[index]["subEntryTYpe"]) == "RETURN")
						{
							// An LQ RETURN row at a combined rate such as 30 or 45 subtracts from
							// those buckets, just as the BASIC branch adds to them.
							if (rowRateR == 1d)
							{
								taxable1R -= rowTaxableR;
								tax1R -= rowTaxR;
								collected1R -= rowCollectedR;
							}
							else if (rowRateR == 1.5d)
							{
								taxable1_5R -= rowTaxableR;
								tax1_5R -= rowTaxR;
								collected1_5R -= rowCollectedR;
							}
							else if (rowRateR == 2d)
							{
								taxable2R -= rowTaxableR;
								tax2R -= rowTaxR;
								collected2R -= rowTaxR;
							}
							else if (rowRateR == 3d)
							{
								taxable3R -= rowTaxableR;
								tax3R -= rowTaxR;
							}
							else if (rowRateR == 4d)
							{
								taxable4R -= rowTaxableR;
								tax4R -= rowTaxR;
								collected4R -= rowCollectedR;
							}
							else if (rowRateR == 5d)
							{
								taxable5R -= rowTaxableR;
								tax5R -= rowTaxR;
								collected5R -= rowCollectedR;
							}
							else if (rowRateR == 6d)
							{
								taxable6R -= rowTaxableR;
								tax6R -= rowTaxR;
							}
							else if (rowRateR == 8d)
							{
								taxable8R -= rowTaxableR;
								tax8R -= rowTaxR;
								collected8R -= rowCollectedR;
							}
							else if (rowRateR == 10d)
							{
								taxable10R -= rowTaxableR;
								tax10R -= rowTaxR;
							}
							else if (rowRateR == 12.5d)
							{
								taxable12_5R -= rowTaxableR;
								tax12_5R -= rowTaxR;
								collected12_5R -= rowCollectedR;
							}
							else if (rowRateR == 15d)
							{
								taxable15R -= rowTaxableR;
								tax15R -= rowTaxR;
							}
							else if (rowRateR == 20d)
							{
								taxable20R -= rowTaxableR;
								tax20R -= rowTaxR;
								collected20R -= rowCollectedR;
							}
							else if (rowRateR == 25d)
							{
								taxable25R -= rowTaxableR;
								tax25R -= rowTaxR;
								collected25R -= rowCollectedR;
							}
							else if (rowRateR == 23d)
							{
								taxable23R -= rowTaxableR;
								tax23R -= rowTaxR;
								collected23R -= rowCollectedR;
							}
							else if (rowRateR == 26d)
							{
								taxable26R -= rowTaxableR;
								tax26R -= rowTaxR;
								collected26R -= rowCollectedR;
							}
							else if (rowRateR == 30d)
							{
								taxable30R -= rowTaxableR;
								tax30R -= rowTaxR;
								collected30R -= rowCollectedR;
							}
							else if (rowRateR == 45d)
							{
								taxable45R -= rowTaxableR;
								tax45R -= rowTaxR;
								collected45R -= rowCollectedR;
							}
						}
					}

					// Works-contract taxes from the annual row are added to the collected figures
					// at 4, 5, 12.5 and 8 percent. The taxable and tax buckets are not changed, so
					// these amounts do not appear in the totals or the Diff column.
					collected4A = collected4A + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"])));
					// Example: a SalesWCTax35Percent of 40 raises collected5A from 100 to 140.
					collected5A += Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"])));
					// Two amounts are added at 12.5 percent and three at 4 percent, and each is
					// read from the first annual row.
					collected12_5A = collected12_5A + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"])));
					collected8A += Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"])));

					// Every bucket, including 0, 30 and 45, is summed here. This holds even for
					// the rates that get no comparison row below, such as 1.5, 2, 6, 10 and 15.
					totalTaxableA = taxable1A + taxable1_5A + taxable2A + taxable3A + taxable4A + taxable5A + taxable6A + taxable8A + taxable10A + taxable12_5A + taxable15A + taxable20A + taxable25A + taxable0A + taxable23A + taxable26A + taxable30A + taxable45A;
					// Example: tax4A 40, tax12_5A 125, tax0A 10 and every other bucket 0 give
					// totalTaxA 175.
					totalTaxA = tax1A + tax1_5A + tax2A + tax3A + tax4A + tax5A + tax6A + tax8A + tax10A + tax12_5A + tax15A + tax20A + tax25A + tax0A + tax23A + tax26A + tax30A + tax45A;

					// The same works-contract additions are taken from the return record, so both
					// sides receive matching treatment.
					collected4R = collected4R + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"])));
					// collected5R gets the return record's SalesWCTax35Percent, the same single
					// column as on the accounts side.
					collected5R += Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"])));
					collected12_5R = collected12_5R + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"]))) + Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"])));
					collected8R += Convert.ToDouble(Fun.setValue(Convert.ToString(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"])));

					// The return totals add the same eighteen buckets in the same order as the
					// accounts totals, so both sides compare bucket for bucket.
					totalTaxableR = taxable1R + taxable1_5R + taxable2R + taxable3R + taxable4R + taxable5R + taxable6R + taxable8R + taxable10R + taxable12_5R + taxable15R + taxable20R + taxable25R + taxable0R + taxable23R + taxable26R + taxable30R + taxable45R;
					totalTaxR = tax1R + tax1_5R + tax2R + tax3R + tax4R + tax5R + tax6R + tax8R + tax10R + tax12_5R + tax15R + tax20R + tax25R + tax0R + tax23R + tax26R + tax30R + tax45R;

					// The same tax total feeds both schedule I 6b and schedule I 2. The _a fields
					// hold the accounts side and the _r fields hold the return side.
					Audit13new.scheduleI_6b_a_a = totalTaxA;
					Audit13new.scheduleI_6b_a_r = totalTaxR;

					// Schedule I 2 carries both the taxable and the tax total, while schedule I 6b
					// above carries the tax total only.
					Audit13new.scheduleI_2_taxable_a = totalTaxableA;
					Audit13new.scheduleI_2_taxable_r = totalTaxableR;

					Audit13new.scheduleI_2_tax_a = totalTaxA;
					Audit13new.scheduleI_2_tax_r = totalTaxR;

					// One comparison row is added per listed rate. "taxable" and "tax" hold the
					// return figures, while "taxable1" and "tax1" hold the accounts figures. IDs
					// run from 1 to 13 in this fixed order, all under Section C_7.
					DataRow dr2 = rsAuditDetail.NewRow();
					// rate is set as an int here and as a double for 12.5. The DataType of the
					// rate column decides how each is stored.
					dr2["rate"] = 0;
					// taxable0R and tax0R include unlisted-rate rows sent to the catch-all bucket,
					// so this row is not limited to rows stored at rate 0.
					dr2["taxable"] = taxable0R;
					dr2["tax"] = tax0R;
					dr2["taxable1"] = taxable0A;
					dr2["tax1"] = tax0A;
					// Diff is accounts tax minus return tax. A positive value means the accounts
					// show more tax than was filed. Example: 500 - 450 = 50.
					dr2["Diff"] = tax0A - tax0R;
					dr2["Section"] = "C_7";
					// ID 1 starts the fixed sequence. The rates with no row (1.5, 2, 6, 10 and 15)
					// take no ID, so the numbering stays consecutive.
					dr2["ID"] = 1;
					// NewRow only creates a detached row with the table's schema, and Rows.Add is
					// what makes it part of rsAuditDetail. Adding can throw if a constraint on the
					// table rejects the row.
					rsAuditDetail.Rows.Add(dr2);

					// dr2 is pointed at a fresh row from NewRow for each rate, so setting its
					// columns does not touch rows already added.
					dr2 = rsAuditDetail.NewRow();
					dr2["rate"] = 1;
					dr2["taxable"] = taxable1R;
					dr2["tax"] = tax1R;
					dr2["taxable1"] = taxable1A;
					dr2["tax1"] = tax1A;
					// Example: tax1A 10 and tax1R 25 give Diff -15, meaning the return shows more
					// tax than the accounts.
					dr2["Diff"] = tax1A - tax1R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 2;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// Rate 3 gets ID 3, directly after rate 1, because 1.5 and 2 have no row.
					dr2["rate"] = 3;
					dr2["taxable"] = taxable3R;
					dr2["tax"] = tax3R;
					dr2["taxable1"] = taxable3A;
					dr2["tax1"] = tax3A;
					dr2["Diff"] = tax3A - tax3R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 3;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// Example: taxable4A 750 and tax4A 30 against taxable4R 750 and tax4R 25 give
					// Diff 5.
					dr2["rate"] = 4;
					dr2["taxable"] = taxable4R;
					dr2["tax"] = tax4R;
					dr2["taxable1"] = taxable4A;
					dr2["tax1"] = tax4A;
					dr2["Diff"] = tax4A - tax4R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 4;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					dr2["rate"] = 5;
					dr2["taxable"] = taxable5R;
					dr2["tax"] = tax5R;
					dr2["taxable1"] = taxable5A;
					dr2["tax1"] = tax5A;
					dr2["Diff"] = tax5A - tax5R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 5;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// Rate 8 follows 5 with ID 6, because 6 percent has no row.
					dr2["rate"] = 8;
					dr2["taxable"] = taxable8R;
					dr2["tax"] = tax8R;
					dr2["taxable1"] = taxable8A;
					dr2["tax1"] = tax8A;
					dr2["Diff"] = tax8A - tax8R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 6;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// Rate 12.5 is stored as a double, so the rate column must accept fractional
					// values.
					dr2["rate"] = 12.5;
					dr2["taxable"] = taxable12_5R;
					dr2["tax"] = tax12_5R;
					dr2["taxable1"] = taxable12_5A;
					dr2["tax1"] = tax12_5A;
					dr2["Diff"] = tax12_5A - tax12_5R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 7;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// Rate 20 gets ID 8, because 10 and 15 have no rows.
					dr2["rate"] = 20;
					dr2["taxable"] = taxable20R;
					dr2["tax"] = tax20R;
					dr2["taxable1"] = taxable20A;
					dr2["tax1"] = tax20A;
					dr2["Diff"] = tax20A - tax20R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 8;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// 25 is written before 23, so from here on the ID order is not ascending rate
					// order.
					dr2["rate"] = 25;
					dr2["taxable"] = taxable25R;
					dr2["tax"] = tax25R;
					dr2["taxable1"] = taxable25A;
					dr2["tax1"] = tax25A;
					dr2["Diff"] = tax25A - tax25R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 9;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// 23 and 26 follow as IDs 10 and 11.
					dr2["rate"] = 23;
					dr2["taxable"] = taxable23R;
					dr2["tax"] = tax23R;
					dr2["taxable1"] = taxable23A;
					dr2["tax1"] = tax23A;
					dr2["Diff"] = tax23A - tax23R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 10;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					dr2["rate"] = 26;
					dr2["taxable"] = taxable26R;
					dr2["tax"] = tax26R;
					dr2["taxable1"] = taxable26A;
					dr2["tax1"] = tax26A;
					dr2["Diff"] = tax26A - tax26R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 11;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// The 30 and 45 rows can only be non-zero from SALESTAXABLELQ entries, because
					// the first two loops have no 30 or 45 branch.
					dr2["rate"] = 30;
					dr2["taxable"] = taxable30R;
					dr2["tax"] = tax30R;
					dr2["taxable1"] = taxable30A;
					dr2["tax1"] = tax30A;
					dr2["Diff"] = tax30A - tax30R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 12;
					rsAuditDetail.Rows.Add(dr2);

					dr2 = rsAuditDetail.NewRow();
					// 45 is the last row, with ID 13.
					dr2["rate"] = 45;
					dr2["taxable"] = taxable45R;
					dr2["tax"] = tax45R;
					dr2["taxable1"] = taxable45A;
					dr2["tax1"] = tax45A;
					dr2["Diff"] = tax45A - tax45R;
					dr2["Section"] = "C_7";
					dr2["ID"] = 13;
					// After this Add the section has appended exactly thirteen rows, whatever the
					// data, provided no step above threw.
					rsAuditDetail.Rows.Add(dr2);
				}
			}
			catch (Exception ex)
			{
				// Any exception is passed to Fun.RaiseError and is not rethrown. Rows added before
				// the failure stay in rsAuditDetail, and schedule fields already assigned keep
				// their new values.
				Fun.RaiseError(ex, "LoadSection_C_7", "LoadAuditDetail.cs");
			}
		}

	}
}
