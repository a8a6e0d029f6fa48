/*
 * Computes the CQB782b audit figures from transaction rows in rstemp for two periods, each
 * identified by the CMasterID in the first row of rsAnnualCombined (current) or
 * rsAnnualCombinedReturn (comparison) on frmPart1New13. Each amount goes through Fun.setValue, is
 * multiplied by its period's PercentageEOD, divided by 100 and rounded per row, with BASIC rows
 * added and RETURN rows subtracted. The four ceiling-total fields are filled first, from all
 * SALESUS81 rows of each period. Then, only when the current period is an Exemption period,
 * exempted rows are bucketed by cstpercentage and written as sixteen rows of rsAuditDetail. Any
 * exception stops the remaining steps and goes to Fun.RaiseError.
 */
using System.Data;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Fills the CQB782b section of the audit detail. It always computes the four ceiling
        /// totals, for the current period (rsAnnualCombined) and the comparison period
        /// (rsAnnualCombinedReturn). Only when the current period's EODType is "Exemption" does it
        /// also add sixteen per-rate rows to rsAuditDetail. Both periods are read from the same
        /// rstemp table and are told apart only by CMasterID.
        /// </summary>
        private void loadScheduleIV_CQB782bnew13(DataTable rsAuditDetail, DataTable rstemp)
        {
            // Everything runs inside this single try, including every read of the first rows of
            // the two period tables. A failure at any step skips all later steps at once: the
            // comparison totals, the per-rate sums and the row inserts after the failing line are
            // never reached. Nothing already assigned or added is rolled back.
            try
            {
                // There are two accumulators per rate for each period. Exem_* holds current-period
                // sales and tax, and Deef_* holds comparison-period sales and tax. All of them
                // start at zero, so a rate with no matching rows reports zero.
                double Deef_4 = 0;
                // The sixteen rates handled below are 1, 2, 3, 4, 5, 5.5, 6, 8, 10, 12.5, 13.5,
                // 20, 30, 35, 50 and 60, and each has four locals: Exem_ and Exem_..._return for
                // the current period, Deef_ and Deef_..._return for the comparison period.
                // Supporting another rate means adding all four locals, one block in each of the
                // four BASIC and RETURN chains, and one more output row. Leaving any of these out
                // would silently drop that rate's amounts from one side of the comparison.
                double Exem_2 = 0;
                double Deef_1 = 0;
                double Exem_4 = 0;
                double Deef_2 = 0;
                double Exem_20 = 0;
                double Deef_12pt5 = 0;
                double Exem_1 = 0;
                double Deef_3 = 0;
                double Exem_5 = 0;
                double Deef_8 = 0;
                double Exem_10 = 0;
                double Deef_6 = 0;
                double Exem_13pt5 = 0;
                double Deef_5pt5 = 0;
                double Exem_30 = 0;
                double Deef_35 = 0;
                double Exem_50 = 0;
                double Deef_60 = 0;
                double Exem_12pt5 = 0;
                double Exem_3 = 0;
                double Exem_8 = 0;
                double Exem_6 = 0;
                double Exem_5pt5 = 0;
                double Exem_35 = 0;
                double Exem_60 = 0;
                double Deef_20 = 0;
                double Deef_5 = 0;
                double Deef_10 = 0;
                double Deef_13pt5 = 0;
                double Deef_30 = 0;
                double Deef_50 = 0;
                // None of the per-rate locals is read outside the Exemption branch. When EODType
                // is anything else they stay at zero and are discarded when the method returns, so
                // only the four ceiling fields carry any result out of a non-Exemption call.
                double Exem_4_return = 0;
                double Exem_2_return = 0;
                double Exem_1_return = 0;
                double Exem_20_return = 0;
                double Exem_12pt5_return = 0;
                double Exem_3_return = 0;
                double Exem_5_return = 0;
                double Exem_8_return = 0;
                double Exem_10_return = 0;
                double Exem_6_return = 0;
                double Exem_13pt5_return = 0;
                double Exem_5pt5_return = 0;
                double Exem_30_return = 0;
                double Exem_35_return = 0;
                double Exem_50_return = 0;
                double Exem_60_return = 0;
                double Deef_4_return = 0;
                double Deef_2_return = 0;
                double Deef_1_return = 0;
                double Deef_20_return = 0;
                double Deef_12pt5_return = 0;
                double Deef_3_return = 0;
                double Deef_5_return = 0;
                double Deef_8_return = 0;
                double Deef_10_return = 0;
                double Deef_6_return = 0;
                double Deef_13pt5_return = 0;
                double Deef_5pt5_return = 0;
                double Deef_30_return = 0;
                double Deef_35_return = 0;
                double Deef_50_return = 0;
                double Deef_60_return = 0;

                // These are class fields, not locals. They are reset to zero before accumulating,
                // because a repeated call would otherwise add onto the previous run's totals.
                // TotalCeilingCSTDeff collects scaled net sales and TotalCeilingCSTExem collects
                // scaled tax for the current period.
                TotalCeilingCSTDeff = 0;
                TotalCeilingCSTExem = 0;
                // Rows[0] must exist in rsAnnualCombined. An empty table throws here, and the
                // catch below reports the error and returns with all four totals still zero. Any
                // rows in rsAuditDetail are left untouched, because nothing has been added yet at
                // this point.
                string filterTotalCeilingCSTDeff3 = "EntryType='SALESUS81' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
                string SortTotalCeilingCSTDeff3 = "";
                DataRow[] foundRowsTotalCeilingCSTDeff3;
                // An empty sort string leaves the order of the selected rows unspecified. The
                // order does not matter, because the loop only adds and subtracts.
                foundRowsTotalCeilingCSTDeff3 = rstemp.Select(filterTotalCeilingCSTDeff3, SortTotalCeilingCSTDeff3);
                // Select returns an empty array, not null, when nothing matches. With no SALESUS81
                // rows for this CMasterID the loop body never runs, and both current totals stay
                // at the zero set above rather than being left unassigned.
                for (int j = 0; j < foundRowsTotalCeilingCSTDeff3.Length; j++)
                {
                    // subEntryTYpe is compared by exact, case-sensitive string equality. "BASIC"
                    // adds and "RETURN" subtracts. Any other value, including lowercase or padded
                    // text, is skipped and does not affect the totals.
                    if (foundRowsTotalCeilingCSTDeff3[j]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // Each row is scaled and rounded on its own before it is added, so the
                        // total can differ from rounding the summed amount once. Math.Round with
                        // no mode rounds half to even. With PercentageEOD 50, a NetSalesAmount of
                        // 1001 gives 500.5 and rounds to 500, while 1003 gives 501.5 and rounds to
                        // 502. Both rows together contribute 1002, the same as rounding 2004 * 50
                        // / 100 once, but uneven halves can drift by one per row.
                        TotalCeilingCSTDeff += Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeff3[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                        TotalCeilingCSTExem += Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeff3[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                    }
                    else if (foundRowsTotalCeilingCSTDeff3[j]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // A RETURN row subtracts its own rounded, scaled amount. The total can go
                        // below zero when returns outweigh basic sales.
                        TotalCeilingCSTDeff -= Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeff3[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                        // Both figures of a RETURN row are taken off together, so the sales and
                        // tax totals are always built from exactly the same set of rows. For
                        // example, a BASIC row of 1000 and a RETURN row of 300 at PercentageEOD
                        // 100 leave TotalCeilingCSTDeff at 700.
                        TotalCeilingCSTExem -= Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeff3[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                    }
                }

                // The same totals are computed for the comparison period, using its own CMasterID
                // and its own PercentageEOD. If rsAnnualCombinedReturn has no rows, this throws
                // after the current-period totals have already been set. Those totals then stay
                // set while the comparison totals stay zero.
                TotalCeilingCSTDeffReturn = 0;
                TotalCeilingCSTExemReturn = 0;
                // Only the first row of rsAnnualCombinedReturn is used. Any further rows in that
                // table are ignored by every step of this method, and the same holds for
                // rsAnnualCombined, whose Rows[0] supplies CMasterID, PercentageEOD and EODType.
                string filterTotalCeilingCSTDeffReturn3 = "EntryType='SALESUS81' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
                string SortTotalCeilingCSTDeffReturn3 = "";
                DataRow[] foundRowsTotalCeilingCSTDeffReturn3;
                // The comparison filter uses the same upper-case 'SALESUS81' spelling as the
                // current-period one. Both ceiling totals are therefore selected from rstemp under
                // identical rules, differing only in CMasterID.
                foundRowsTotalCeilingCSTDeffReturn3 = rstemp.Select(filterTotalCeilingCSTDeffReturn3, SortTotalCeilingCSTDeffReturn3);
                // When both period tables hold the same CMasterID, this loop visits exactly the
                // rows the first loop visited. The Return totals then differ from the current ones
                // only if the two PercentageEOD values differ; with equal percentages the two
                // pairs of totals come out identical.
                for (int j = 0; j < foundRowsTotalCeilingCSTDeffReturn3.Length; j++)
                {
                    // A BASIC row here adds only to the two Return fields. The current-period
                    // fields are already final at this point, and nothing later in the method
                    // changes them.
                    if (foundRowsTotalCeilingCSTDeffReturn3[j]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // The comparison-period totals use that period's PercentageEOD. A
                        // PercentageEOD of 0 makes every contribution zero, while 100 keeps each
                        // amount unchanged apart from rounding to a whole unit.
                        TotalCeilingCSTDeffReturn += Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeffReturn3[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                        // TotalCeilingCSTExemReturn is built the same way as TotalCeilingCSTExem,
                        // but over the comparison rows and with the comparison period's scaling.
                        // With PercentageEOD 100 it is simply the sum of each BASIC CSTTaxAmount
                        // rounded to a whole unit, minus the same for each RETURN row.
                        TotalCeilingCSTExemReturn += Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeffReturn3[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                    }
                    else if (foundRowsTotalCeilingCSTDeffReturn3[j]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // Comparison-period returns lower only the Return fields. A current-period
                        // return never reduces these totals, and the reverse also holds, because
                        // each loop sees only rows carrying its own CMasterID.
                        TotalCeilingCSTDeffReturn -= Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeffReturn3[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                        TotalCeilingCSTExemReturn -= Math.Round((Fun.setValue(foundRowsTotalCeilingCSTDeffReturn3[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                    }
                }



                // Only the current period's EODType decides whether the per-rate rows are built.
                // The comparison period's EODType is never read, so its exempted rows are summed
                // whenever the current period qualifies. When the check fails, the four totals
                // above are still set, but rsAuditDetail gets no CQB782b rows.
                if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // This filter spells the entry type 'SalesUs81', while the totals above use
                    // 'SALESUS81'. DataTable.Select compares strings according to the table's
                    // CaseSensitive setting, which is false by default. Both filters match the
                    // same rows only while rstemp keeps that default.
                    string filter = "EntryType='SalesUs81' and exempted=1 and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);
                    string Sort = "";
                    DataRow[] foundRows;
                    // Only rows flagged exempted=1 count toward the per-rate figures. This filter
                    // is narrower than the ceiling totals above, which take every SalesUs81 row
                    // for the CMasterID.
                    foundRows = rstemp.Select(filter, Sort);
                    // Rows reach this loop only when exempted=1 matches, so a row with exempted 0
                    // or null counts toward the ceiling totals above but never toward any rate.
                    // The sixteen Taxable1 values therefore add up to TotalCeilingCSTDeff only
                    // when every SALESUS81 row for the CMasterID is exempted and carries one of
                    // the sixteen rates. The per-row rounding is the same in both places, so in
                    // that case the sums agree exactly.
                    for (int j = 0; j < foundRows.Length; j++)
                    {
                        // A BASIC row is tested against the sixteen rates in turn and lands in the
                        // first block whose value equals its cstpercentage. A row whose rate is
                        // none of them, such as 7 or 4.5, matches no block and is left out of the
                        // per-rate figures without any error being raised.
                        if (foundRows[j]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 4)
                            {
                                // Exem_4 gains the scaled net sales of this row. With
                                // PercentageEOD 100 and a NetSalesAmount of 2500.4, it adds
                                // Math.Round(2500.4), which is 2500, so fractional parts below one
                                // half are lost row by row.
                                Exem_4 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                // The variables ending in _return hold the scaled CSTTaxAmount
                                // (tax) for the rate, not returned sales. The same holds for the
                                // Deef_*_return variables below. Returned sales are instead
                                // subtracted from the plain Exem_* and Deef_* variables in the
                                // RETURN branches.
                                Exem_4_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 2)
                            {
                                // Each rate keeps two accumulators. Exem_2 collects scaled net
                                // sales and Exem_2_return collects scaled tax, and both are
                                // rounded per row.
                                Exem_2 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                // Both rate-2 locals change for every rate-2 BASIC row. A row with
                                // a zero CSTTaxAmount still adds its sales to Exem_2 while adding
                                // nothing to Exem_2_return, so Taxable1 and Tax1 of the rate-2 row
                                // need not be in proportion.
                                Exem_2_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 20)
                            {
                                // Rate 20 is tested before 12.5 and 1 in this chain. The tests are
                                // exact equalities, so their order only changes how many
                                // comparisons a row passes through, never which block it lands in.
                                Exem_20 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_20_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"]) == 12.5)
                            {
                                Exem_12pt5 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_12pt5_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 1)
                            {
                                Exem_1 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                // Exem_1_return ends up in the Tax1 column of the rate-1 row. With
                                // PercentageEOD 100 and a CSTTaxAmount of 10.5, it adds
                                // Math.Round(10.5), which is 10, because a half rounds to the even
                                // neighbour.
                                Exem_1_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 3)
                            {
                                Exem_3 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_3_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 5)
                            {
                                Exem_5 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                // With PercentageEOD 75, a rate-5 row with CSTTaxAmount 14 adds
                                // Math.Round(1050 / 100) = Math.Round(10.5) = 10 to Exem_5_return.
                                // A CSTTaxAmount of 18 gives 13.5, which rounds up to 14.
                                Exem_5_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 8)
                            {
                                Exem_8 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_8_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 10)
                            {
                                Exem_10 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_10_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 6)
                            {
                                Exem_6 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_6_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 13.5)
                            {
                                // Like 12.5, the value 13.5 is exactly representable as a double.
                                // The text "13.5" therefore parses to a value equal to this
                                // literal, and the equality test matches it.
                                Exem_13pt5 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_13pt5_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 5.5)
                            {
                                // 5.5 also has an exact double form. A stored 5.50 parses to the
                                // same 5.5 and matches, while a value such as 5.49 matches nothing
                                // and is dropped from the per-rate figures.
                                Exem_5pt5 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_5pt5_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 30)
                            {
                                // The rates from 30 upward take the last four tests of the chain.
                                // A row at 30 fails twelve comparisons before it matches here, and
                                // each comparison parses the rate again.
                                Exem_30 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_30_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 35)
                            {
                                Exem_35 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_35_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 50)
                            {
                                Exem_50 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_50_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 60)
                            {
                                // This is the last rate in the BASIC chain. A BASIC row whose rate
                                // fails every test above, including this one, leaves all Exem_
                                // locals unchanged.
                                Exem_60 += Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_60_return += Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }

                        }
                        else if (foundRows[j]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // The RETURN branch checks the rates in a different order from the
                            // BASIC branch. This does not change any result, because each rate
                            // matches at most one branch. Every rate handled in BASIC must also
                            // appear here, or returns at that rate would never be subtracted.
                            if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 4)
                            {
                                // Returns are scaled by the same PercentageEOD and rounded per
                                // row, then subtracted. A rate with more returns than sales
                                // therefore ends up negative, and the code does not clamp it.
                                Exem_4 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_4_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 2)
                            {
                                // A rate-2 return lowers both the sales and the tax figures for
                                // rate 2. With a BASIC row of 800 and a RETURN row of 200 at
                                // PercentageEOD 50, Exem_2 ends at Math.Round(400) -
                                // Math.Round(100) = 300.
                                Exem_2 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_2_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 1)
                            {
                                // Rate 1 is tested before 20 and 12.5 in this chain, the reverse
                                // of the BASIC chain. With exact equality tests the outcome is the
                                // same for every row.
                                Exem_1 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_1_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 20)
                            {
                                Exem_20 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_20_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 12.5)
                            {
                                // Both RETURN chains test 12.5 through the text form, while both
                                // BASIC chains convert the raw field. An ordinary numeric or text
                                // 12.5 passes either test, so BASIC and RETURN rows at this rate
                                // meet in the same locals.
                                Exem_12pt5 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_12pt5_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 3)
                            {
                                Exem_3 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_3_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 5)
                            {
                                Exem_5 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_5_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 8)
                            {
                                Exem_8 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_8_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 10)
                            {
                                Exem_10 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_10_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 6)
                            {
                                Exem_6 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_6_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 13.5)
                            {
                                Exem_13pt5 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_13pt5_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 5.5)
                            {
                                Exem_5pt5 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_5pt5_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 30)
                            {
                                Exem_30 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_30_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 35)
                            {
                                Exem_35 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_35_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 50)
                            {
                                Exem_50 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_50_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRows[j]["cstpercentage"].ToString()) == 60)
                            {
                                // A RETURN row whose rate is none of the sixteen is skipped just
                                // like an unmatched BASIC row. A return at such a rate is never
                                // netted against anything in the per-rate figures, although the
                                // ceiling totals above still subtract it.
                                Exem_60 -= Math.Round((Fun.setValue(foundRows[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                                Exem_60_return -= Math.Round((Fun.setValue(foundRows[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"])) / 100);
                            }
                        }
                    }

                    // The comparison period repeats the exempted=1 selection with its own
                    // CMasterID. Its sales go into the Deef_* variables and its tax into the
                    // Deef_*_return variables. The comparison period's PercentageEOD is used for
                    // scaling, so the two periods may be scaled by different percentages.
                    string filterReturn = "EntryType='SalesUs81' and exempted=1 and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
                    string SortReturn = "";
                    DataRow[] foundRowsReturn;
                    // Both exempted selections run against the same rstemp. If the two period
                    // tables carry the same CMasterID, foundRowsReturn holds the same rows as
                    // foundRows. With equal PercentageEOD values every Deef_ local then ends equal
                    // to its Exem_ counterpart, giving a diff of 0 for each rate.
                    foundRowsReturn = rstemp.Select(filterReturn, SortReturn);
                    // j is declared again here. Each for statement scopes its own j, so reusing
                    // the name does not affect the earlier loops.
                    for (int j = 0; j < foundRowsReturn.Length; j++)
                    {
                        if (foundRowsReturn[j]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 4)
                            {
                                // The scaling factor is taken from the comparison period
                                // (rsAnnualCombinedReturn), not from the current one. Mixing the
                                // two periods' rows or percentages here would misstate the diff
                                // column.
                                Deef_4 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_4_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 2)
                            {
                                // Deef_2 collects the comparison period's net sales at rate 2 and
                                // goes to the Taxable column of the rate-2 row, while
                                // Deef_2_return goes to Tax.
                                Deef_2 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_2_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 20)
                            {
                                Deef_20 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_20_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"]) == 12.5)
                            {
                                // As in the current-period BASIC chain, the 12.5 test just above
                                // converts the raw field rather than its text. The row's sales and
                                // tax are then scaled by the comparison period's PercentageEOD,
                                // like every other Deef_ line.
                                Deef_12pt5 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_12pt5_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 1)
                            {
                                Deef_1 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_1_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 3)
                            {
                                Deef_3 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_3_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 5)
                            {
                                Deef_5 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_5_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 8)
                            {
                                Deef_8 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_8_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 10)
                            {
                                Deef_10 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_10_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 6)
                            {
                                Deef_6 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_6_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 13.5)
                            {
                                Deef_13pt5 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_13pt5_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 5.5)
                            {
                                // The comparison BASIC chain checks 5.5 after 13.5, in the same
                                // order as the current-period BASIC chain. Only the two RETURN
                                // chains move rate 1 ahead of 20 and 12.5.
                                Deef_5pt5 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_5pt5_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 30)
                            {
                                Deef_30 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_30_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 35)
                            {
                                Deef_35 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_35_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 50)
                            {
                                Deef_50 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_50_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 60)
                            {
                                // A comparison-period BASIC row whose rate is none of the sixteen
                                // drops out of this chain. The Deef_ sums can therefore be lower
                                // than TotalCeilingCSTDeffReturn even when every row is exempted.
                                Deef_60 += Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_60_return += Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                        }
                        else if (foundRowsReturn[j]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // Comparison-period returns subtract from the same Deef_* accumulators
                            // that the BASIC rows add to. The value kept for each rate is
                            // therefore a net figure.
                            if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 4)
                            {
                                // For example, a BASIC rate-4 row of 1200 and a RETURN rate-4 row
                                // of 500, both at PercentageEOD 100, leave Deef_4 at 700, and 700
                                // becomes the Taxable value of the rate-4 row.
                                Deef_4 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_4_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 2)
                            {
                                Deef_2 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_2_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 1)
                            {
                                Deef_1 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_1_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 20)
                            {
                                Deef_20 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_20_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 12.5)
                            {
                                Deef_12pt5 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_12pt5_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 3)
                            {
                                Deef_3 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_3_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 5)
                            {
                                Deef_5 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_5_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 8)
                            {
                                Deef_8 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_8_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 10)
                            {
                                Deef_10 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_10_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 6)
                            {
                                Deef_6 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_6_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 13.5)
                            {
                                Deef_13pt5 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_13pt5_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 5.5)
                            {
                                Deef_5pt5 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_5pt5_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 30)
                            {
                                Deef_30 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_30_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 35)
                            {
                                Deef_35 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_35_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 50)
                            {
                                Deef_50 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_50_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                            else if (Convert.ToDouble(foundRowsReturn[j]["cstpercentage"].ToString()) == 60)
                            {
                                // This is the last test of the comparison RETURN chain. Nothing
                                // reads foundRowsReturn after this loop, so every Deef_ local is
                                // final once the loop ends.
                                Deef_60 -= Math.Round((Fun.setValue(foundRowsReturn[j]["NetSalesAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                                Deef_60_return -= Math.Round((Fun.setValue(foundRowsReturn[j]["CSTTaxAmount"].ToString()) * Convert.ToDouble(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"])) / 100);
                            }
                        }
                    }



                    // One row is always added for each of the sixteen rates, even when every
                    // amount for that rate is zero. This gives the section a fixed shape
                    // regardless of which rates actually occur in the data.
                    DataRow newRecord1 = rsAuditDetail.NewRow();
                    // Taxable and Tax carry the comparison period's figures, while Taxable1 and
                    // Tax1 carry the current period's. The diff column depends on this pairing.
                    newRecord1["Rate"] = 1;
                    // Taxable takes Deef_1, the comparison period's net exempted sales at rate 1
                    // after returns. With no rate-1 rows it is written as 0, not left as DBNull,
                    // because the local started at zero.
                    newRecord1["Taxable"] = Deef_1;
                    newRecord1["Tax"] = Deef_1_return;
                    newRecord1["Taxable1"] = Exem_1;
                    // Tax1 takes Exem_1_return, the current period's net exempted tax at rate 1
                    // after returns, which is also the first operand of diff on the next line.
                    newRecord1["Tax1"] = Exem_1_return;
                    // diff is current-period tax minus comparison-period tax for the rate. It is
                    // positive when the current period shows more exempted tax. For example,
                    // Exem_1_return 120 and Deef_1_return 90 give 30.
                    newRecord1["diff"] = Exem_1_return - Deef_1_return;
                    // Every row in this section carries the Section tag "CQB782b". Other code can
                    // find or remove these rows only through this exact string.
                    newRecord1["Section"] = "CQB782b";
                    // id runs 1 to 16 in the order the rows are added, and that order is not
                    // ascending by rate. Rate 8 has id 6, and rate 6 only comes later with id 10.
                    // Code that orders this section by id sees that sequence, not a sorted list of
                    // rates.
                    newRecord1["id"] = 1;
                    // Rows are added to the table one at a time. An exception partway through
                    // leaves the earlier rate rows already in rsAuditDetail and none of the later
                    // ones.
                    rsAuditDetail.Rows.Add(newRecord1);

                    // newRecord1 is given a fresh NewRow before each add. Adding the same DataRow
                    // object a second time would throw ArgumentException, because a row already
                    // belongs to the table once it has been added.
                    newRecord1 = rsAuditDetail.NewRow();
                    // NewRow returns a detached row with the table's columns. Any column not set
                    // in this block keeps its default, which is DBNull unless the column defines a
                    // default value.
                    newRecord1["Rate"] = 2;
                    newRecord1["Taxable"] = Deef_2;
                    newRecord1["Tax"] = Deef_2_return;
                    newRecord1["Taxable1"] = Exem_2;
                    newRecord1["Tax1"] = Exem_2_return;
                    // diff compares tax only. No column here holds the difference in taxable
                    // sales, so a rate whose Taxable values differ but whose Tax values match
                    // shows a diff of 0.
                    newRecord1["diff"] = Exem_2_return - Deef_2_return;
                    newRecord1["Section"] = "CQB782b";
                    // The ids are literal constants, not taken from any counter or from the table.
                    // Calling the method twice adds a second full set of rows tagged CQB782b, with
                    // each id from 1 to 16 appearing twice.
                    newRecord1["id"] = 2;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 3;
                    newRecord1["Taxable"] = Deef_3;
                    newRecord1["Tax"] = Deef_3_return;
                    newRecord1["Taxable1"] = Exem_3;
                    newRecord1["Tax1"] = Exem_3_return;
                    newRecord1["diff"] = Exem_3_return - Deef_3_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 3;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // Rate 4 sits at id 4. Ids 1 to 5 happen to match rates 1 to 5, and that
                    // pairing stops holding from the next row on.
                    newRecord1["Rate"] = 4;
                    newRecord1["Taxable"] = Deef_4;
                    newRecord1["Tax"] = Deef_4_return;
                    newRecord1["Taxable1"] = Exem_4;
                    newRecord1["Tax1"] = Exem_4_return;
                    // For rate 4, a current-period tax of 40 against a comparison-period tax of 55
                    // gives a diff of 40 - 55 = -15. A negative diff means the comparison period
                    // shows more exempted tax at that rate.
                    newRecord1["diff"] = Exem_4_return - Deef_4_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 4;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 5;
                    newRecord1["Taxable"] = Deef_5;
                    newRecord1["Tax"] = Deef_5_return;
                    newRecord1["Taxable1"] = Exem_5;
                    newRecord1["Tax1"] = Exem_5_return;
                    newRecord1["diff"] = Exem_5_return - Deef_5_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 5;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // Rate 8 follows rate 5 with id 6. The fractional and higher rates come after
                    // it in the sequence, each with its own id.
                    newRecord1["Rate"] = 8;
                    newRecord1["Taxable"] = Deef_8;
                    newRecord1["Tax"] = Deef_8_return;
                    newRecord1["Taxable1"] = Exem_8;
                    newRecord1["Tax1"] = Exem_8_return;
                    newRecord1["diff"] = Exem_8_return - Deef_8_return;
                    newRecord1["Section"] = "CQB782b";
                    // Id 6 belongs to rate 8, even though a rate-6 row is added later. A lookup
                    // that treats id as the rate would read rate 8's figures when asking for 6.
                    newRecord1["id"] = 6;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // Rate 10 takes id 7, continuing the order of these blocks rather than any
                    // rate value.
                    newRecord1["Rate"] = 10;
                    newRecord1["Taxable"] = Deef_10;
                    newRecord1["Tax"] = Deef_10_return;
                    newRecord1["Taxable1"] = Exem_10;
                    newRecord1["Tax1"] = Exem_10_return;
                    newRecord1["diff"] = Exem_10_return - Deef_10_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 7;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // Rate is set from a double literal. The column's type decides how 12.5 is
                    // stored, and an integer column would reject or alter it.
                    newRecord1["Rate"] = 12.5;
                    // Like every row in this section, the 12.5 row is written even when no
                    // exempted row at 12.5 exists, and then all five numeric columns hold 0.
                    newRecord1["Taxable"] = Deef_12pt5;
                    newRecord1["Tax"] = Deef_12pt5_return;
                    newRecord1["Taxable1"] = Exem_12pt5;
                    newRecord1["Tax1"] = Exem_12pt5_return;
                    newRecord1["diff"] = Exem_12pt5_return - Deef_12pt5_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 8;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 20;
                    newRecord1["Taxable"] = Deef_20;
                    newRecord1["Tax"] = Deef_20_return;
                    newRecord1["Taxable1"] = Exem_20;
                    newRecord1["Tax1"] = Exem_20_return;
                    newRecord1["diff"] = Exem_20_return - Deef_20_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 9;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // Rate 6 is added after rate 20, with id 10. Its place in the sequence follows
                    // the order of these blocks, not the numeric rate.
                    newRecord1["Rate"] = 6;
                    // Rate 6's figures come from Exem_6 and Deef_6 and their _return partners,
                    // which receive only rows whose cstpercentage parsed to exactly 6.
                    newRecord1["Taxable"] = Deef_6;
                    newRecord1["Tax"] = Deef_6_return;
                    newRecord1["Taxable1"] = Exem_6;
                    newRecord1["Tax1"] = Exem_6_return;
                    newRecord1["diff"] = Exem_6_return - Deef_6_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 10;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // 13.5 and 5.5 follow as ids 11 and 12, after the whole-number rates up to 20.
                    newRecord1["Rate"] = 13.5;
                    newRecord1["Taxable"] = Deef_13pt5;
                    newRecord1["Tax"] = Deef_13pt5_return;
                    newRecord1["Taxable1"] = Exem_13pt5;
                    newRecord1["Tax1"] = Exem_13pt5_return;
                    newRecord1["diff"] = Exem_13pt5_return - Deef_13pt5_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 11;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 5.5;
                    newRecord1["Taxable"] = Deef_5pt5;
                    newRecord1["Tax"] = Deef_5pt5_return;
                    newRecord1["Taxable1"] = Exem_5pt5;
                    newRecord1["Tax1"] = Exem_5pt5_return;
                    // diff for 5.5 uses the same operand order as every other row, current tax
                    // minus comparison tax. The sign convention holds across the section only
                    // while all sixteen rows keep that order.
                    newRecord1["diff"] = Exem_5pt5_return - Deef_5pt5_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 12;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    // The high rates 30, 35, 50 and 60 take the last ids, 13 to 16.
                    newRecord1["Rate"] = 30;
                    newRecord1["Taxable"] = Deef_30;
                    newRecord1["Tax"] = Deef_30_return;
                    newRecord1["Taxable1"] = Exem_30;
                    newRecord1["Tax1"] = Exem_30_return;
                    newRecord1["diff"] = Exem_30_return - Deef_30_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 13;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 35;
                    newRecord1["Taxable"] = Deef_35;
                    newRecord1["Tax"] = Deef_35_return;
                    newRecord1["Taxable1"] = Exem_35;
                    newRecord1["Tax1"] = Exem_35_return;
                    newRecord1["diff"] = Exem_35_return - Deef_35_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 14;
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 50;
                    newRecord1["Taxable"] = Deef_50;
                    newRecord1["Tax"] = Deef_50_return;
                    newRecord1["Taxable1"] = Exem_50;
                    newRecord1["Tax1"] = Exem_50_return;
                    newRecord1["diff"] = Exem_50_return - Deef_50_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 15;
                    // If adding the rate-50 row throws, rates 1 through 35 (ids 1 to 14) are
                    // already in rsAuditDetail, and the caller sees fourteen CQB782b rows instead
                    // of sixteen.
                    rsAuditDetail.Rows.Add(newRecord1);

                    newRecord1 = rsAuditDetail.NewRow();
                    newRecord1["Rate"] = 60;
                    // Deef_60 and Deef_60_return hold the comparison period's net sales and tax at
                    // rate 60. A comparison PercentageEOD of 0 makes both zero here, whatever the
                    // source amounts are.
                    newRecord1["Taxable"] = Deef_60;
                    newRecord1["Tax"] = Deef_60_return;
                    newRecord1["Taxable1"] = Exem_60;
                    newRecord1["Tax1"] = Exem_60_return;
                    newRecord1["diff"] = Exem_60_return - Deef_60_return;
                    newRecord1["Section"] = "CQB782b";
                    newRecord1["id"] = 16;
                    // Rate 60 with id 16 is the last row. Once it is added all sixteen CQB782b
                    // rows are in rsAuditDetail, and the method returns without changing the
                    // ceiling totals again.
                    rsAuditDetail.Rows.Add(newRecord1);


                }

            }
            catch (Exception ex)
            {
                // Every failure in this method is passed to Fun.RaiseError and is not rethrown.
                // That covers a missing first row, an unparsable rate, or a missing column in
                // rsAuditDetail. The caller continues with whatever totals and rows had been set
                // before the failure.
                Fun.RaiseError(ex, "loadScheduleIV_CQB782bnew13", "LoadAuditDetail.cs");
            }

        }
    }
}
