/*
 * Builds the nine rate rows of section "CQB782b" in an audit detail table from sales entries held
 * in rstemp. Two records drive it, the first row of frmPart1New.rsAnnualCombined and the first row
 * of frmPart1New.rsAnnualCombinedReturn. Each supplies a CMasterID that picks the rstemp rows and
 * a PercentageEOD that scales every amount taken from them. The method always recomputes four
 * class-level totals. Only when the first record's EODType is "Exemption" does it split exempted
 * rows by cstpercentage into per-rate buckets and append one row per rate to rsAuditDetail. Both
 * frmPart1New tables must hold a row before the call.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// rsAuditDetail receives the output rows and needs the columns rate, taxable, tax,
		/// taxable1, tax1, Diff, Section and ID. rstemp is only read and needs EntryType,
		/// CMasterID, subEntryTYpe, NetSalesAmount, CSTTaxAmount, exempted and cstpercentage.
		/// Nothing is returned: results land in rsAuditDetail and in the four TotalCeiling fields.
		/// </summary>
		private void loadScheduleIV_CQB782b(DataTable rsAuditDetail, DataTable rstemp)
		{
			// Any exception goes to Fun.RaiseError instead of reaching the caller. Fields or rows
			// already updated before the failure keep those values, so a caller cannot tell a
			// partial run from a full one by the table alone.
			try
			{
				// Per-rate buckets for the rsAnnualCombined record. Each starts at zero, so a rate
				// with no matching rows still yields an output row holding zeros.
				double salesAt1 = 0;
				double salesAt2 = 0;
				double salesAt3 = 0;
				double salesAt4 = 0;
				double salesAt5 = 0;
				double salesAt8 = 0;
				double salesAt10 = 0;
				double salesAt12_5 = 0;
				double salesAt20 = 0;
				
				// Tax amounts for the same record, one bucket per rate. Each is filled by the same
				// rule as its sales bucket but from CSTTaxAmount.
				double taxAt1 = 0;
				double taxAt2 = 0;
				double taxAt3 = 0;
				double taxAt4 = 0;
				double taxAt5 = 0;
				double taxAt8 = 0;
				double taxAt10 = 0;
				double taxAt12_5 = 0;
				double taxAt20 = 0;
				
				// Buckets fed by the rsAnnualCombinedReturn record's CMasterID and PercentageEOD.
				// They end up in the "taxable" and "tax" columns of the output rows.
				double returnSalesAt1 = 0;
				double returnSalesAt2 = 0;
				double returnSalesAt3 = 0;
				double returnSalesAt4 = 0;
				double returnSalesAt5 = 0;
				double returnSalesAt8 = 0;
				double returnSalesAt10 = 0;
				double returnSalesAt12_5 = 0;
				double returnSalesAt20 = 0;
				
				double returnTaxAt1 = 0;
				double returnTaxAt2 = 0;
				double returnTaxAt3 = 0;
				double returnTaxAt4 = 0;
				double returnTaxAt5 = 0;
				double returnTaxAt8 = 0;
				double returnTaxAt10 = 0;
				double returnTaxAt12_5 = 0;
				double returnTaxAt20 = 0;
				
				// The fields are cleared on every call, so a second call does not add onto the
				// first call's totals. They are cleared and filled before the EODType check, so
				// they are set whatever that value is.
				TotalCeilingCSTDeff = 0;
				TotalCeilingCSTExem = 0;
				DataRow[] fRow;
				TotalCeilingCSTDeffReturn = 0;
				TotalCeilingCSTExemReturn = 0;
				
				// The CMasterID goes through Convert.ToInt32, so only an integer is placed in the
				// Select expression. Rows[0] throws if rsAnnualCombined is empty, and the catch
				// below handles that. Select compares the 'SALESUS81' literal without regard to
				// case unless rstemp.CaseSensitive is true.
				fRow = rstemp.Select("EntryType='SALESUS81' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
				// An empty match leaves both totals at zero.
				for (short j = 0; j < fRow.Length; j++) {
					// This is an ordinary case-sensitive string compare. Rows whose subEntryTYpe
					// is neither "BASIC" nor "RETURN" add nothing. BASIC adds and RETURN
					// subtracts, so the total is a net figure.
					if (fRow[j]["subEntryTYpe"].ToString() == "BASIC") {
						// Rounding happens before dividing by 100, so each term keeps two
						// decimals. For example, NetSalesAmount 12345.67 with PercentageEOD 40
						// gives 493826.8, which rounds to 493827, and divided by 100 gives
						// 4938.27. Math.Round with no mode rounds a .5 midpoint to the even
						// neighbour.
						TotalCeilingCSTDeff = TotalCeilingCSTDeff + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
						// The same scaling is applied to the row's CSTTaxAmount. The result
						// accumulates separately in TotalCeilingCSTExem.
						TotalCeilingCSTExem = TotalCeilingCSTExem + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
					} else if (fRow[j]["subEntryTYpe"].ToString() == "RETURN") {
						// The subtracted term is computed exactly like the added one. A BASIC row
						// and a RETURN row with equal amounts therefore cancel to zero.
						TotalCeilingCSTDeff = TotalCeilingCSTDeff - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
						TotalCeilingCSTExem = TotalCeilingCSTExem - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
					}
				}
				// This is the same net pass for the rsAnnualCombinedReturn record, scaled by that
				// record's own PercentageEOD. If both records carry the same CMasterID, the same
				// rstemp rows feed both pairs of totals, and they differ only by percentage.
				fRow = rstemp.Select("EntryType='SALESUS81' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
				// A short counter is enough here because Select returns an array whose length is
				// read each pass.
				for (short j = 0; j < fRow.Length; j++) {
					if (fRow[j]["subEntryTYpe"].ToString() == "BASIC") {
						TotalCeilingCSTDeffReturn = TotalCeilingCSTDeffReturn + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
						TotalCeilingCSTExemReturn = TotalCeilingCSTExemReturn + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
					} else if (fRow[j]["subEntryTYpe"].ToString() == "RETURN") {
						TotalCeilingCSTDeffReturn = TotalCeilingCSTDeffReturn - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
						TotalCeilingCSTExemReturn = TotalCeilingCSTExemReturn - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
					}
				}
				// Only the first record's EODType is checked, and the return record's EODType is
				// never consulted. Any other value leaves rsAuditDetail untouched, although the
				// four totals above are already updated.
				if (Convert.ToString(frmPart1New.rsAnnualCombined.Rows[0]["EODType"]) == "Exemption") {
					fRow = rstemp.Select("EntryType='SalesUs81' and exempted=1 and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
					// Every matching row is visited once and falls into at most one bucket.
					for (short j = 0; j < fRow.Length; j++) {
						if (fRow[j]["subEntryTYpe"].ToString() == "BASIC") {
							// cstpercentage is compared by exact double equality against nine
							// values. Each of them, 12.5 included, is exactly representable, so
							// text such as "12.5" converts to an equal double. A rate outside the
							// list, for example 6 or 0, matches no branch and is left out of the
							// breakdown while still counted in the totals.
							if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 4) {
								// Each bucket term uses the same formula as the totals, so a row
								// moves its bucket by the same amount it moved the total.
								salesAt4 = salesAt4 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt4 = taxAt4 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 2) {
								salesAt2 = salesAt2 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt2 = taxAt2 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 20) {
								salesAt20 = salesAt20 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt20 = taxAt20 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"]) == 12.5) {
								salesAt12_5 = salesAt12_5 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt12_5 = taxAt12_5 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 1) {
								salesAt1 = salesAt1 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt1 = taxAt1 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 3) {
								salesAt3 = salesAt3 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt3 = taxAt3 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 5) {
								salesAt5 = salesAt5 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt5 = taxAt5 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 8) {
								salesAt8 = salesAt8 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt8 = taxAt8 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 10) {
								salesAt10 = salesAt10 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt10 = taxAt10 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							}
						} else if (fRow[j]["subEntryTYpe"].ToString() == "RETURN") {
							if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 4) {
								salesAt4 = salesAt4 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt4 = taxAt4 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 2) {
								salesAt2 = salesAt2 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt2 = taxAt2 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 1) {
								salesAt1 = salesAt1 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt1 = taxAt1 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 20) {
								salesAt20 = salesAt20 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt20 = taxAt20 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 12.5) {
								salesAt12_5 = salesAt12_5 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt12_5 = taxAt12_5 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 3) {
								salesAt3 = salesAt3 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt3 = taxAt3 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 5) {
								salesAt5 = salesAt5 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt5 = taxAt5 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 8) {
								salesAt8 = salesAt8 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt8 = taxAt8 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 10) {
								salesAt10 = salesAt10 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
								taxAt10 = taxAt10 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100));
							}
						}
					}

					// This mirrors the breakdown for the rsAnnualCombinedReturn record. It uses
					// that record's CMasterID and PercentageEOD and fills the return buckets,
					// while the exempted filter and the rate list stay the same.
					fRow = rstemp.Select("EntryType='SalesUs81' and exempted=1 and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
					for (short j = 0; j < fRow.Length; j++) {
						// As above, BASIC adds to a return bucket and RETURN subtracts from it.
						if (fRow[j]["subEntryTYpe"].ToString() == "BASIC") {
							if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 4) {
								returnSalesAt4 = returnSalesAt4 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt4 = returnTaxAt4 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 2) {
								returnSalesAt2 = returnSalesAt2 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt2 = returnTaxAt2 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 20) {
								returnSalesAt20 = returnSalesAt20 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt20 = returnTaxAt20 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"]) == 12.5) {
								returnSalesAt12_5 = returnSalesAt12_5 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt12_5 = returnTaxAt12_5 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 1) {
								returnSalesAt1 = returnSalesAt1 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt1 = returnTaxAt1 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 3) {
								returnSalesAt3 = returnSalesAt3 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt3 = returnTaxAt3 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 5) {
								returnSalesAt5 = returnSalesAt5 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt5 = returnTaxAt5 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 8) {
								returnSalesAt8 = returnSalesAt8 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt8 = returnTaxAt8 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 10) {
								returnSalesAt10 = returnSalesAt10 + (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt10 = returnTaxAt10 + (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							}
						} else if (fRow[j]["subEntryTYpe"].ToString() == "RETURN") {
							if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 4) {
								returnSalesAt4 = returnSalesAt4 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt4 = returnTaxAt4 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 2) {
								returnSalesAt2 = returnSalesAt2 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt2 = returnTaxAt2 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 1) {
								returnSalesAt1 = returnSalesAt1 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt1 = returnTaxAt1 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 20) {
								returnSalesAt20 = returnSalesAt20 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt20 = returnTaxAt20 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 12.5) {
								returnSalesAt12_5 = returnSalesAt12_5 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt12_5 = returnTaxAt12_5 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 3) {
								returnSalesAt3 = returnSalesAt3 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt3 = returnTaxAt3 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 5) {
								returnSalesAt5 = returnSalesAt5 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt5 = returnTaxAt5 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 8) {
								returnSalesAt8 = returnSalesAt8 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt8 = returnTaxAt8 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							} else if (Convert.ToDouble(fRow[j]["cstpercentage"].ToString()) == 10) {
								returnSalesAt10 = returnSalesAt10 - (Math.Round((Fun.setValue(fRow[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
								returnTaxAt10 = returnTaxAt10 - (Math.Round((Fun.setValue(fRow[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100));
							}
						}
					}

					// One row is appended per rate in ascending rate order. NewRow builds a row
					// with the table's schema that stays detached until Rows.Add, so a failure
					// before Add leaves that row out of the table.
					DataRow rsAudit = rsAuditDetail.NewRow();
					rsAudit["rate"] = 1;
					// "taxable" and "tax" take the return record's figures, and "taxable1" and
					// "tax1" take the rsAnnualCombined figures.
					rsAudit["taxable"] = returnSalesAt1;
					rsAudit["tax"] = returnTaxAt1;
					rsAudit["taxable1"] = salesAt1;
					rsAudit["tax1"] = taxAt1;
					// Diff is tax1 minus tax. For example, taxAt1 150.25 and returnTaxAt1 100 give
					// 50.25, and the result is negative when the return record's tax is larger.
					rsAudit["Diff"] = taxAt1 - returnTaxAt1;
					// Every row is tagged with the same section so it can be told apart from other
					// sections written into the same table.
					rsAudit["Section"] = "CQB782b";
					// ID is the row's position in this block (1 to 9), not its rate.
					rsAudit["ID"] = 1;
					rsAuditDetail.Rows.Add(rsAudit);
					// The variable is reused once the previous row has been added. Reassigning it
					// does not remove that row from rsAuditDetail.
					rsAudit = rsAuditDetail.NewRow();
					rsAudit["rate"] = 2;
					rsAudit["taxable"] = returnSalesAt2;
					rsAudit["tax"] = returnTaxAt2;
					rsAudit["taxable1"] = salesAt2;
					rsAudit["tax1"] = taxAt2;
					rsAudit["Diff"] = taxAt2 - returnTaxAt2;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 2;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					rsAudit["rate"] = 3;
					rsAudit["taxable"] = returnSalesAt3;
					rsAudit["tax"] = returnTaxAt3;
					rsAudit["taxable1"] = salesAt3;
					rsAudit["tax1"] = taxAt3;
					rsAudit["Diff"] = taxAt3 - returnTaxAt3;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 3;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					rsAudit["rate"] = 4;
					rsAudit["taxable"] = returnSalesAt4;
					rsAudit["tax"] = returnTaxAt4;
					rsAudit["taxable1"] = salesAt4;
					rsAudit["tax1"] = taxAt4;
					rsAudit["Diff"] = taxAt4 - returnTaxAt4;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 4;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					rsAudit["rate"] = 5;
					rsAudit["taxable"] = returnSalesAt5;
					rsAudit["tax"] = returnTaxAt5;
					rsAudit["taxable1"] = salesAt5;
					rsAudit["tax1"] = taxAt5;
					rsAudit["Diff"] = taxAt5 - returnTaxAt5;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 5;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					// Rate 8 is the sixth row, so its ID is 6 rather than 8.
					rsAudit["rate"] = 8;
					rsAudit["taxable"] = returnSalesAt8;
					rsAudit["tax"] = returnTaxAt8;
					rsAudit["taxable1"] = salesAt8;
					rsAudit["tax1"] = taxAt8;
					rsAudit["Diff"] = taxAt8 - returnTaxAt8;
					rsAudit["Section"] = "CQB782b";
					// The IDs stay consecutive because no rows exist for rates 6, 7 or 9.
					rsAudit["ID"] = 6;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					// Rate 10 takes ID 7, following the same positional rule.
					rsAudit["rate"] = 10;
					rsAudit["taxable"] = returnSalesAt10;
					rsAudit["tax"] = returnTaxAt10;
					rsAudit["taxable1"] = salesAt10;
					rsAudit["tax1"] = taxAt10;
					rsAudit["Diff"] = taxAt10 - returnTaxAt10;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 7;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					// The rate is stored as the double 12.5. The column type decides how it is
					// kept.
					rsAudit["rate"] = 12.5;
					rsAudit["taxable"] = returnSalesAt12_5;
					rsAudit["tax"] = returnTaxAt12_5;
					rsAudit["taxable1"] = salesAt12_5;
					rsAudit["tax1"] = taxAt12_5;
					rsAudit["Diff"] = taxAt12_5 - returnTaxAt12_5;
					rsAudit["Section"] = "CQB782b";
					// The 12.5 row takes ID 8, one before the last.
					rsAudit["ID"] = 8;
					rsAuditDetail.Rows.Add(rsAudit);
					rsAudit = rsAuditDetail.NewRow();
					// This is the last row, ID 9. All nine rows are appended even when every
					// bucket is zero, so the section always has a fixed shape in the Exemption
					// case.
					rsAudit["rate"] = 20;
					rsAudit["taxable"] = returnSalesAt20;
					rsAudit["tax"] = returnTaxAt20;
					rsAudit["taxable1"] = salesAt20;
					rsAudit["tax1"] = taxAt20;
					rsAudit["Diff"] = taxAt20 - returnTaxAt20;
					rsAudit["Section"] = "CQB782b";
					rsAudit["ID"] = 9;
					rsAuditDetail.Rows.Add(rsAudit);
				}
			} catch (Exception ex) {
				// The exception is passed on with the method and file names, and the method then
				// returns normally. Any rows already added in this call stay in rsAuditDetail.
				Fun.RaiseError(ex, "loadScheduleIV_CQB782b", "LoadAuditDetail.cs");
			}
		}
	}
}
