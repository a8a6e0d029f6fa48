/*
 * Fills rsAuditDetail with per-rate sales and VAT figures for two years, read from the entry rows
 * in rstmp. The first pass sums the entries tied to the CMasterID of frmPart1New.rsAnnualCombined.
 * The second pass does the same for frmPart1New.rsAnnualCombinedReturn into separate totals. Each
 * pass subtracts returns and, for Exempted rows, moves a PercentageEOD share into its own totals.
 * The current record's EODType then picks the sections to write: the split-off share under CQB782a
 * or DEF, then the full per-rate list under OTHER. Both annual tables must hold a row before the
 * call, and failures go to Fun.RaiseError.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;


using System.Data;

using System.Drawing.Printing;
using Microsoft.VisualBasic;



namespace AuditNew
{
    partial class LoadAuditDetail
    {
         /// <summary>
         /// rstmp supplies the entry rows and must carry entrytype, CMasterID, VATPercentage,
         /// VATPercentage1, Exempted, SUbENtryType, NetSalesAMount and VATTaxAmount. rsAuditDetail
         /// receives the new rows and must carry rate, taxable, tax, taxable1, tax1, Diff, Section
         /// and ID. Nothing is returned; the results are the appended rows and the values stored in
         /// TotalCeilingBSTDeffReturn, TotalCeilingBSTExemReturn, txtsch4_9b_a and txtsch4_9b_r.
         /// rsAuditDetail is never cleared here, so a second call with the same data appends a
         /// second copy of every section.
         /// </summary>
         public void loadScheduleIV_DEF(System.Data.DataTable rsAuditDetail, System.Data.DataTable rstmp)
        {
            // All the work sits inside this try, including every read of Rows[0] from the two
            // annual tables. An exception at any point ends the method once the catch has reported
            // it. Sections not yet written are then missing for this call, and summary members not
            // yet assigned keep whatever values they held before.
            try
            {
                // Ordinary per-rate net sales for the current year, one accumulator per rate the
                // loops recognise. They start at zero on every call, so nothing carries over
                // between calls. Non-exempted rows add their full amount here, and exempted rows
                // add the part left after the PercentageEOD share is taken off.
                double RateOne = 0, RateThree = 0, RateFour = 0, RateFive = 0, RateEight = 0, RateTwelveHalf = 0, RateTwenty = 0, RateTwentyFive = 0, RateThirty = 0, RateFortyFive = 0;
                // The matching VAT totals. Each is summed from the VATTaxAmount column on its own
                // and is never recomputed from the rate. A row whose tax does not equal its amount
                // times its rate is therefore carried into these totals as it stands.
                double RateOneTax = 0, RateThreeTax = 0, RateFourTax = 0, RateFiveTax = 0, RateEightTax = 0, RateTwelveHalfTax = 0, RateTwentyTax = 0, RateTwentyFiveTax = 0, RateThirtyTax = 0, RateFortyFiveTax = 0;
                // Net sales of the split-off share for exempted current-year rows. This set has no
                // rate-25 accumulator because the exempted branch for rate 25 adds the whole row
                // to RateTwentyFive. For the same reason the CQB782a and DEF sections list nine
                // rates and OTHER lists ten.
                double RateOneEOD = 0, RateThreeEOD = 0, RateFourEOD = 0, RateFiveEOD = 0, RateEightEOD = 0, RateTwelveHalfEOD = 0, RateTwentyEOD = 0, RateThirtyEOD = 0, RateFortyFiveEOD = 0;
                // VAT of that split-off share. Each value is rounded per row before it is added,
                // in the same way as the net-sales shares.
                double RateOneEODTax = 0, RateThreeEODTax = 0, RateFourEODTax = 0, RateFiveEODTax = 0, RateEightEODTax = 0, RateTwelveHalfEODTax = 0, RateTwentyEODTax = 0, RateThirtyEODTax = 0, RateFortyFiveEODTax = 0;

                // The Ret sets mirror the four sets above but are filled only by the second loop,
                // from rows of the comparison return. Keeping them apart lets each output row put
                // both years side by side, with the comparison figures in taxable and tax.
                double RateOneRet = 0, RateThreeRet = 0, RateFourRet = 0, RateFiveRet = 0, RateEightRet = 0, RateTwelveHalfRet = 0, RateTwentyRet = 0, RateTwentyFiveRet = 0, RateThirtyRet = 0, RateFortyFiveRet = 0;
                // Comparison-return VAT for the ordinary per-rate totals, fed the same way as the
                // current-year tax set and later summed into txtsch4_9b_r.
                double RateOneRetTax = 0, RateThreeRetTax = 0, RateFourRetTax = 0, RateFiveRetTax = 0, RateEightRetTax = 0, RateTwelveHalfRetTax = 0, RateTwentyRetTax = 0, RateTwentyFiveRetTax = 0, RateThirtyRetTax = 0, RateFortyFiveRetTax = 0;
                // Comparison-return split-off net sales. These nine are also summed into
                // TotalCeilingBSTDeffReturn after the second loop.
                double RateOneRetEOD = 0, RateThreeRetEOD = 0, RateFourRetEOD = 0, RateFiveRetEOD = 0, RateEightRetEOD = 0, RateTwelveHalfRetEOD = 0, RateTwentyRetEOD = 0, RateThirtyRetEOD = 0, RateFortyFiveRetEOD = 0;
                // Comparison-return split-off VAT. These nine are summed into
                // TotalCeilingBSTExemReturn after the second loop.
                double RateOneRetEODTax = 0, RateThreeRetEODTax = 0, RateFourRetEODTax = 0, RateFiveRetEODTax = 0, RateEightRetEODTax = 0, RateTwelveHalfRetEODTax = 0, RateTwentyRetEODTax = 0, RateThirtyRetEODTax = 0, RateFortyFiveRetEODTax = 0;
                // Shared index for both loops. Each for statement resets it to 0, so its value
                // after the first loop has no effect on the second.
                int i = 0;
                // Combined rate of the row being read. It is reassigned at the start of each
                // iteration and compared by exact equality against the listed rates.
                double z;

                // The filter keeps the four sales entry types for the CMasterID in the first row
                // of rsAnnualCombined. An empty rsAnnualCombined throws here, and the catch below
                // reports the error, so no rows are added. A DBNull CMasterID also makes
                // Convert.ToInt32 throw.
                DataRow[] rsannual = rstmp.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));

                // The loop adds every matching row into running sums, so row order changes the
                // totals only in the last bits of floating-point addition. An empty match leaves
                // every current-year accumulator at zero, and the output rows then show 0 for this
                // year. A DBNull in the Exempted column makes Convert.ToBoolean throw
                // InvalidCastException, which ends the method through the catch before any row is
                // written.
                for (i = 0; i < rsannual.Length; i++)
                {
                    // The rate is the sum of the two percentage columns, so a row split over two
                    // components is sorted by its combined rate. The comparisons below are exact
                    // double equality; 12.5 is exactly representable, but a sum that lands near a
                    // listed rate without equalling it matches no branch, and that row adds to no
                    // total.
                    z = Fun.setValue(rsannual[i]["VATPercentage"].ToString()) + Fun.setValue(rsannual[i]["VATPercentage1"].ToString());


                    // Rows not flagged Exempted go to the ordinary per-rate totals at full value.
                    // Flagged rows are split by PercentageEOD into an EOD part and a remaining
                    // part, and the remaining part is added to the same ordinary totals.
                    if (!Convert.ToBoolean(rsannual[i]["Exempted"]))
                    {

                        // The chain tests the rates in the order 1, 4, 12.5, 8, 20, 5, 25, 3, 30
                        // and 45. The values are distinct, so at most one branch runs per row and
                        // the order does not change the result. A new rate needs a branch in all
                        // four chains, accumulators in each set and a row in each output section.
                        if (z == 1)
                        {
                            // Any sub-entry type other than exactly "RETURN" counts as a sale. The
                            // comparison is case-sensitive, so "Return" would be added, not
                            // subtracted.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // A row with VATPercentage 1 and VATPercentage1 0 lands here. For
                                // example, sales rows of 2000 and 500 at this rate leave RateOne
                                // at 2500 before any returns.
                                RateOne = RateOne + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                // Net and tax are added in the same branch, so every sale row
                                // moves both totals of one rate in the same direction, even when
                                // its tax is zero.
                                RateOneTax = RateOneTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // Returns are subtracted from the same total, so a rate's total
                                // can go negative when returns exceed sales for the year.
                                RateOne = RateOne - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                // Continuing the example, a return of 300 at this rate takes
                                // RateOne from 2500 to 2200, and its tax comes off RateOneTax the
                                // same way.
                                RateOneTax = RateOneTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 4)
                        {
                            // Only the sum of the two percentage columns is compared. A row split
                            // as 3 plus 1 therefore lands in this branch, not in the rate-3
                            // branch.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, sales of 10000 with tax 400 add 10000 to RateFour
                                // and 400 to RateFourTax.
                                RateFour = RateFour + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFourTax = RateFourTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // A RETURN row at rate 4 with net 1000 and tax 40 lowers the
                                // totals of the example above to 9000 and 360.
                                RateFour = RateFour - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFourTax = RateFourTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 12.5)
                        {
                            // 12.5 arises, for instance, from 10 plus 2.5. Both parts and their
                            // sum are exact in double, so such a row matches this test.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // A sale at 12.5 with net 800 and tax 100 adds those figures here.
                                // The OTHER row for rate 12.5 later shows these sums in taxable1
                                // and tax1.
                                RateTwelveHalf = RateTwelveHalf + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwelveHalfTax = RateTwelveHalfTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // Returns at 12.5 are subtracted here. In a year with no sales at
                                // this rate the total turns negative, and that negative figure is
                                // written to the OTHER row as it is.
                                RateTwelveHalf = RateTwelveHalf - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwelveHalfTax = RateTwelveHalfTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 8)
                        {
                            // VATPercentage 5 plus VATPercentage1 3 gives 8 and lands here. A row
                            // with 5 alone goes to the rate-5 branch further down.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateEight = RateEight + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateEightTax = RateEightTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateEight = RateEight - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateEightTax = RateEightTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 20)
                        {
                            // A row at 20 adds its figures here. For instance, a first such row of
                            // 5000 with tax 1000 sets RateTwenty to 5000 and RateTwentyTax to
                            // 1000.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwenty = RateTwenty + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyTax = RateTwentyTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwenty = RateTwenty - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyTax = RateTwentyTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 5)
                        {
                            // Any SUbENtryType other than the exact text RETURN counts as a sale.
                            // A DBNull value reads as an empty string through ToString and so is
                            // added, not subtracted.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFive = RateFive + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFiveTax = RateFiveTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateFive = RateFive - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFiveTax = RateFiveTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 25)
                        {
                            // Rate 25 has its own accumulator pair but no EOD pair. In both the
                            // ordinary and the exempted branch a rate-25 row goes whole into
                            // RateTwentyFive, so its figures appear only in the OTHER section,
                            // under ID 7.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, a non-exempted sale of 400 and an exempted sale of
                                // 600 at rate 25 both end up here, giving RateTwentyFive 1000.
                                RateTwentyFive = RateTwentyFive + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveTax = RateTwentyFiveTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwentyFive = RateTwentyFive - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveTax = RateTwentyFiveTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 3)
                        {
                            // Rate 3 is matched exactly like the others. Its totals appear under
                            // ID 7 in the CQB782a and DEF sections and under ID 8 in OTHER.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // A row of 3 plus 0 adds here, and so does a row of 2 plus 1,
                                // since only the sum is compared.
                                RateThree = RateThree + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateThreeTax = RateThreeTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateThree = RateThree - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateThreeTax = RateThreeTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 30)
                        {
                            // A row whose two percentage columns sum to 30, such as 20 plus 10, is
                            // summed here.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThirty = RateThirty + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateThirtyTax = RateThirtyTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateThirty = RateThirty - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateThirtyTax = RateThirtyTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 45)
                        {
                            // 45 is the last rate tested. A row that reaches the end without a
                            // match, such as one with a combined rate of 0 or 2, leaves every
                            // total unchanged.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFortyFive = RateFortyFive + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFortyFiveTax = RateFortyFiveTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateFortyFive = RateFortyFive - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateFortyFiveTax = RateFortyFiveTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                    }

                    else
                    {

                        // The share uses PercentageEOD from the first row of rsAnnualCombined for
                        // every row. A percentage of 0 sends the whole amount to the ordinary
                        // totals and leaves the EOD totals at 0; 100 sends the whole amount to the
                        // EOD totals.
                        if (z == 1)
                        {
                            // The exempted path splits a sale at this rate in two, using the
                            // current record's PercentageEOD. The four additions in this block
                            // each recompute the share instead of keeping it in a variable. They
                            // must all use the same share expression for the two parts to add back
                            // to the whole row.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Math.Round with no mode rounds halves to the even neighbour, so
                                // a share of 12.5 becomes 12 and a share of 13.5 becomes 14.
                                // Rounding happens per row, before summing, so the totals can
                                // differ from rounding the yearly total once.
                                RateOneEOD = RateOneEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The tax share is rounded on its own, not derived from the
                                // rounded amount share. For example, tax 125 with PercentageEOD 50
                                // gives 62.5, which rounds to 62, so RateOneEODTax grows by 62 and
                                // RateOneTax by Round(125 - 62) = 63.
                                RateOneEODTax = RateOneEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The exempted or deferred share is rounded first and the rest is
                                // the rounded difference, so the two parts always add back to the
                                // whole row when the amount is a whole number. For example, amount
                                // 1005 and PercentageEOD 33 give a share of Round(331.65) = 332
                                // and a rest of 1005 - 332 = 673.
                                RateOne = RateOne + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                RateOneTax = RateOneTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN at an exempted rate removes both parts with the same
                                // split as a sale. For example, a return of 400 with PercentageEOD
                                // 25 lowers RateOneEOD by 100 and RateOne by 300.
                                RateOneEOD = RateOneEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Tax on the return is split the same way. A return tax of 4 at 25
                                // percent takes Round(1) = 1 off RateOneEODTax and 3 off
                                // RateOneTax.
                                RateOneEODTax = RateOneEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The subtracted rest is the same rounded expression the sale
                                // branch adds, so an exempted sale and an equal exempted return
                                // cancel exactly in both totals.
                                RateOne = RateOne - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateOneTax = RateOneTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 4)
                        {
                            // At rate 4 the same split applies. A sale of 333 with PercentageEOD
                            // 33 gives 333 * 33 / 100 = 109.89, rounded to 110 for RateFourEOD,
                            // and Round(333 - 110) = 223 for RateFour.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The multiplication runs before the division, so the share is
                                // (amount * PercentageEOD) / 100. The order only affects the last
                                // bits of the double before rounding.
                                RateFourEOD = RateFourEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The tax share uses the same PercentageEOD as the amount share,
                                // so a sale and its tax split in the same proportion before each
                                // is rounded.
                                RateFourEODTax = RateFourEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // With an amount that is not a whole number, both parts are
                                // rounded and the fraction can vanish. For example, 250.4 at 50
                                // percent gives a share of Round(125.2) = 125 and a rest of
                                // Round(125.4) = 125, so 250 of the 250.4 is counted.
                                RateFour = RateFour + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFourTax = RateFourTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                // PercentageEOD is not limited to 100 here. A return of 1000 at
                                // 120 percent takes 1200 off RateFourEOD and adds 200 back to
                                // RateFour, because the rest is -200.
                                RateFourEOD = RateFourEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFourEODTax = RateFourEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFour = RateFour - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFourTax = RateFourTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 12.5)
                        {
                            // The 12.5 exempted path splits both the amount and its tax. For a
                            // sale of 800 with tax 100 and PercentageEOD 40, the EOD totals gain
                            // 320 and 40, and the ordinary totals gain 480 and 60.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwelveHalfEOD = RateTwelveHalfEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfEODTax = RateTwelveHalfEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalf = RateTwelveHalf + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwelveHalfTax = RateTwelveHalfTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                // A return at 12.5 reverses such a split. If returns outweigh
                                // sales for the year, both the EOD and the ordinary 12.5 totals
                                // can end negative.
                                RateTwelveHalfEOD = RateTwelveHalfEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfEODTax = RateTwelveHalfEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalf = RateTwelveHalf - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwelveHalfTax = RateTwelveHalfTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 5)
                        {
                            // A PercentageEOD with a fraction works the same way. A sale of 1000
                            // at 12.5 percent gives a share of 125 and a rest of 875.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFiveEOD = RateFiveEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For tax 50 on that sale, the tax share is Round(6.25) = 6 and
                                // the remaining tax is 44.
                                RateFiveEODTax = RateFiveEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFive = RateFive + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFiveTax = RateFiveTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                // Returns are found by SUbENtryType alone and then subtracted. A
                                // RETURN row with a negative NetSalesAMount therefore raises the
                                // totals, since subtracting a negative adds.
                                RateFiveEOD = RateFiveEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFiveEODTax = RateFiveEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFive = RateFive - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFiveTax = RateFiveTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 8)
                        {
                            // At rate 8, a sale of 1 with PercentageEOD 50 gives a share of
                            // Round(0.5) = 0 and a rest of 1. Very small amounts can thus stay
                            // wholly in the ordinary totals.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateEightEOD = RateEightEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightEODTax = RateEightEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEight = RateEight + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateEightTax = RateEightTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateEightEOD = RateEightEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightEODTax = RateEightEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEight = RateEight - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateEightTax = RateEightTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 20)
                        {
                            // Rate-20 exempted rows split as the others. A sale of 5000 with tax
                            // 1000 and PercentageEOD 10 gives 500 and 100 to the EOD totals and
                            // 4500 and 900 to the ordinary totals.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwentyEOD = RateTwentyEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyEODTax = RateTwentyEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwenty = RateTwenty + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwentyTax = RateTwentyTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateTwentyEOD = RateTwentyEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyEODTax = RateTwentyEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwenty = RateTwenty - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwentyTax = RateTwentyTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 25)
                        {
                            // At this rate there is no split; the whole row is added to the
                            // ordinary totals.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This branch skips the split, so PercentageEOD has no effect on
                                // rate-25 rows. RateTwentyFive holds their exempted and
                                // non-exempted amounts together.
                                RateTwentyFive = RateTwentyFive + Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveTax = RateTwentyFiveTax + Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwentyFive = RateTwentyFive - Fun.setValue(rsannual[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveTax = RateTwentyFiveTax - Fun.setValue(rsannual[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 3)
                        {
                            // Rate-3 exempted rows split as the others. A PercentageEOD of 0 keeps
                            // the whole sale in RateThree and adds 0 to RateThreeEOD, since
                            // Round(0) is 0.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThreeEOD = RateThreeEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeEODTax = RateThreeEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThree = RateThree + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThreeTax = RateThreeTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateThreeEOD = RateThreeEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeEODTax = RateThreeEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThree = RateThree - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThreeTax = RateThreeTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 30)
                        {
                            // Rate-30 exempted rows: a sale of 200 with tax 60 and PercentageEOD
                            // 100 moves 200 and 60 to the EOD totals and adds Round(200 - 200) = 0
                            // to RateThirty.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThirtyEOD = RateThirtyEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyEODTax = RateThirtyEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirty = RateThirty + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // With tax 60 at PercentageEOD 100, the remaining tax is Round(60
                                // - 60) = 0.
                                RateThirtyTax = RateThirtyTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateThirtyEOD = RateThirtyEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyEODTax = RateThirtyEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirty = RateThirty - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThirtyTax = RateThirtyTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 45)
                        {
                            // Rate 45 is the last branch of the exempted chain. An exempted row
                            // whose combined rate matches no branch adds to neither the EOD nor
                            // the ordinary totals.
                            if (rsannual[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFortyFiveEOD = RateFortyFiveEOD + System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveEODTax = RateFortyFiveEODTax + System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFive = RateFortyFive + (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFortyFiveTax = RateFortyFiveTax + (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateFortyFiveEOD = RateFortyFiveEOD - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveEODTax = RateFortyFiveEODTax - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFive = RateFortyFive - (System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFortyFiveTax = RateFortyFiveTax - (System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannual[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                    }
                }

                // The second pass repeats the first for the comparison return. It selects by the
                // CMasterID of rsAnnualCombinedReturn and fills only the Ret accumulators, so the
                // two passes never mix.
                DataRow[] rsannualreturn = rstmp.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));

                // This loop has the same structure as the first but reads rows of the comparison
                // return. An empty match leaves all Ret accumulators at zero, so the taxable and
                // tax columns of every output row show 0.
                for (i = 0; i < rsannualreturn.Length; i++)
                {
                    // The rate is derived the same way as in the first pass, so rows for both
                    // years land under the same rate keys.
                    z = Fun.setValue(rsannualreturn[i]["VATPercentage"].ToString()) + Fun.setValue(rsannualreturn[i]["VATPercentage1"].ToString());


                    // The exempted or deferred split here uses PercentageEOD from
                    // rsAnnualCombinedReturn, not from the current year. The two years can
                    // therefore apply different shares.
                    if (!Convert.ToBoolean(rsannualreturn[i]["Exempted"]))
                    {

                        // Rate 1 of the comparison return. The branches below mirror the
                        // current-year ones rate by rate and write only to the Ret totals.
                        if (z == 1)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, comparison-year sales of 1800 at rate 1 set
                                // RateOneRet to 1800, which becomes the taxable column of the
                                // OTHER row with ID 1.
                                RateOneRet = RateOneRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                // Comparison-year tax at rate 1 accumulates here and becomes the
                                // tax column of the same OTHER row.
                                RateOneRetTax = RateOneRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // Returns reduce the comparison-year totals exactly as in the
                                // current year, under the same case-sensitive RETURN test.
                                RateOneRet = RateOneRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateOneRetTax = RateOneRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 4)
                        {
                            // The comparison-year rate-4 totals end up in the OTHER row with ID 2,
                            // beside RateFour and RateFourTax.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFourRet = RateFourRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFourRetTax = RateFourRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateFourRet = RateFourRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFourRetTax = RateFourRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 12.5)
                        {
                            // The same exact test applies to 12.5 in the comparison return. Rows
                            // of the two years share this rate key only when both combined sums
                            // equal 12.5 exactly.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwelveHalfRet = RateTwelveHalfRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwelveHalfRetTax = RateTwelveHalfRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwelveHalfRet = RateTwelveHalfRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwelveHalfRetTax = RateTwelveHalfRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 8)
                        {
                            // Rate 8 of the comparison return; a row of 5 plus 3 matches here, as
                            // in the current year.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateEightRet = RateEightRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateEightRetTax = RateEightRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateEightRet = RateEightRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateEightRetTax = RateEightRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 20)
                        {
                            // Rows here feed RateTwentyRet and RateTwentyRetTax. These also enter
                            // txtsch4_9b_r whenever either EODType block runs.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwentyRet = RateTwentyRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyRetTax = RateTwentyRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwentyRet = RateTwentyRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyRetTax = RateTwentyRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 5)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFiveRet = RateFiveRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFiveRetTax = RateFiveRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateFiveRet = RateFiveRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFiveRetTax = RateFiveRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 25)
                        {
                            // Comparison-year rate-25 rows feed RateTwentyFiveRet. It appears only
                            // in the OTHER row with ID 7, since no EOD total exists for this rate.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwentyFiveRet = RateTwentyFiveRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveRetTax = RateTwentyFiveRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwentyFiveRet = RateTwentyFiveRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveRetTax = RateTwentyFiveRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 3)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThreeRet = RateThreeRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateThreeRetTax = RateThreeRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateThreeRet = RateThreeRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateThreeRetTax = RateThreeRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 30)
                        {
                            // Comparison-year rate-30 totals. The ordinary part appears as ID 9 in
                            // OTHER, and the split-off share as ID 8 in CQB782a or DEF.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThirtyRet = RateThirtyRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateThirtyRetTax = RateThirtyRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateThirtyRet = RateThirtyRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateThirtyRetTax = RateThirtyRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 45)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFortyFiveRet = RateFortyFiveRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFortyFiveRetTax = RateFortyFiveRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateFortyFiveRet = RateFortyFiveRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateFortyFiveRetTax = RateFortyFiveRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                    }

                    else
                    {

                        // Exempted comparison-year rows at rate 1 are split with PercentageEOD
                        // from rsAnnualCombinedReturn. If the current record has 30 and the
                        // comparison record 20, the same sale of 1000 gives EOD shares of 300 and
                        // 200 in the two years.
                        if (z == 1)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, a return-year row of 2000 with PercentageEOD 25
                                // adds 500 to the EOD total and 1500 to the ordinary total.
                                RateOneRetEOD = RateOneRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateOneRetEODTax = RateOneRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateOneRet = RateOneRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The rest of the comparison tax goes to RateOneRetTax and so into
                                // txtsch4_9b_r. The share goes to TotalCeilingBSTExemReturn, and
                                // the two together give back the whole tax for whole-number
                                // values.
                                RateOneRetTax = RateOneRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                // Returns in this split mirror the sale branch. An exempted sale
                                // and an equal return in the comparison year cancel in both
                                // RateOneRetEOD and RateOneRet.
                                RateOneRetEOD = RateOneRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateOneRetEODTax = RateOneRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateOneRet = RateOneRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateOneRetTax = RateOneRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 4)
                        {
                            // Rate-4 comparison split: a sale of 2500 with tax 100 at
                            // PercentageEOD 20 gives 500 and 20 to the Ret EOD totals and 2000 and
                            // 80 to the Ret ordinary totals.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFourRetEOD = RateFourRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFourRetEODTax = RateFourRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFourRet = RateFourRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFourRetTax = RateFourRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateFourRetEOD = RateFourRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFourRetEODTax = RateFourRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFourRet = RateFourRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFourRetTax = RateFourRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 12.5)
                        {
                            // At 12.5 the comparison split feeds the rate-12.5 rows with ID 5,
                            // both in the CQB782a or DEF section and in OTHER.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwelveHalfRetEOD = RateTwelveHalfRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfRetEODTax = RateTwelveHalfRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfRet = RateTwelveHalfRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwelveHalfRetTax = RateTwelveHalfRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateTwelveHalfRetEOD = RateTwelveHalfRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfRetEODTax = RateTwelveHalfRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwelveHalfRet = RateTwelveHalfRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwelveHalfRetTax = RateTwelveHalfRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 5)
                        {
                            // Rate-5 comparison split. A PercentageEOD of 50 with a sale of 3
                            // gives Round(1.5) = 2 and a rest of 1, because halves round to the
                            // even neighbour.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFiveRetEOD = RateFiveRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFiveRetEODTax = RateFiveRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFiveRet = RateFiveRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFiveRetTax = RateFiveRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateFiveRetEOD = RateFiveRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFiveRetEODTax = RateFiveRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFiveRet = RateFiveRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFiveRetTax = RateFiveRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 8)
                        {
                            // Rate-8 comparison split. RateEightRetEOD later joins the other eight
                            // EOD amounts in TotalCeilingBSTDeffReturn.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateEightRetEOD = RateEightRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightRetEODTax = RateEightRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightRet = RateEightRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateEightRetTax = RateEightRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateEightRetEOD = RateEightRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightRetEODTax = RateEightRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateEightRet = RateEightRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateEightRetTax = RateEightRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 20)
                        {
                            // Rate-20 comparison split. The split-off tax here also adds into
                            // TotalCeilingBSTExemReturn once the loop ends.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateTwentyRetEOD = RateTwentyRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyRetEODTax = RateTwentyRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyRet = RateTwentyRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwentyRetTax = RateTwentyRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateTwentyRetEOD = RateTwentyRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyRetEODTax = RateTwentyRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateTwentyRet = RateTwentyRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateTwentyRetTax = RateTwentyRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 25)
                        {
                            // As in the first pass, at this rate the whole row is kept.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // As in the current year, PercentageEOD from
                                // rsAnnualCombinedReturn has no effect on rate-25 rows.
                                RateTwentyFiveRet = RateTwentyFiveRet + Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveRetTax = RateTwentyFiveRetTax + Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                RateTwentyFiveRet = RateTwentyFiveRet - Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString());
                                RateTwentyFiveRetTax = RateTwentyFiveRetTax - Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString());
                            }

                        }
                        else if (z == 3)
                        {
                            // Rate-3 comparison split. It is written later to ID 7 of the CQB782a
                            // or DEF section and to ID 8 of OTHER.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateThreeRetEOD = RateThreeRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeRetEODTax = RateThreeRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeRet = RateThreeRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThreeRetTax = RateThreeRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateThreeRetEOD = RateThreeRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeRetEODTax = RateThreeRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThreeRet = RateThreeRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThreeRetTax = RateThreeRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 30)
                        {
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-30 comparison split. It is written later to ID 8 of the
                                // CQB782a or DEF section and to ID 9 of OTHER.
                                RateThirtyRetEOD = RateThirtyRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyRetEODTax = RateThirtyRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyRet = RateThirtyRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThirtyRetTax = RateThirtyRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateThirtyRetEOD = RateThirtyRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyRetEODTax = RateThirtyRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateThirtyRet = RateThirtyRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateThirtyRetTax = RateThirtyRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                        else if (z == 45)
                        {
                            // Rate-45 comparison split. Its EOD figures fill ID 9 of the CQB782a
                            // or DEF section, and its remainder fills ID 10 of OTHER.
                            if (rsannualreturn[i]["SUbENtryType"].ToString() != "RETURN")
                            {
                                RateFortyFiveRetEOD = RateFortyFiveRetEOD + System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveRetEODTax = RateFortyFiveRetEODTax + System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveRet = RateFortyFiveRet + (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFortyFiveRetTax = RateFortyFiveRetTax + (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                            else
                            {
                                RateFortyFiveRetEOD = RateFortyFiveRetEOD - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveRetEODTax = RateFortyFiveRetEODTax - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                RateFortyFiveRet = RateFortyFiveRet - (System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                RateFortyFiveRetTax = RateFortyFiveRetTax - (System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(rsannualreturn[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }
                        }
                    }
                }

                // These totals are set before any row is added, whatever EODType is, and cover the
                // EOD share of the comparison return only.
                TotalCeilingBSTDeffReturn = RateTwentyRetEOD + RateEightRetEOD + RateFiveRetEOD + RateOneRetEOD + RateFourRetEOD + RateTwelveHalfRetEOD + RateThreeRetEOD + RateThirtyRetEOD + RateFortyFiveRetEOD;
                // This is the tax on that same split-off share, summed over the same rates.
                TotalCeilingBSTExemReturn = RateTwentyRetEODTax + RateEightRetEODTax + RateFiveRetEODTax + RateOneRetEODTax + RateFourRetEODTax + RateTwelveHalfRetEODTax + RateThreeRetEODTax + RateThirtyRetEODTax + RateFortyFiveRetEODTax;

                // Add is reused for every new row. Each NewRow call gives a fresh row built from
                // rsAuditDetail's columns, and the row joins the table only when Rows.Add is
                // called, so a row built but not added is dropped.
                System.Data.DataRow Add;

                // EODType from the first current-year row selects the layout. The match is exact
                // and case-sensitive, so any other text adds no rows and leaves txtsch4_9b_a and
                // txtsch4_9b_r as they were.
                if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // NewRow only creates a detached row shaped like rsAuditDetail. Any column not
                    // set below keeps its default.
                    Add = rsAuditDetail.NewRow();
                    // In each row, taxable and tax hold the comparison-return figures, and
                    // taxable1 and tax1 hold the current year.
                    Add["rate"] = 1;
                    // The CQB782a section takes the EOD accumulators, that is, the share split off
                    // exempted rows by PercentageEOD, for the nine rates that have one.
                    Add["taxable"] = RateOneRetEOD;
                    // The tax column holds the comparison return's split-off VAT at rate 1, the
                    // same value that TotalCeilingBSTExemReturn includes for this rate.
                    Add["tax"] = RateOneRetEODTax;
                    // taxable1 is the current year's split-off net at rate 1. For a single
                    // exempted sale of 1005 at PercentageEOD 33 it is 332.
                    Add["taxable1"] = RateOneEOD;
                    // tax1 pairs with that share. For a tax of 50.25 at 33 percent it would be
                    // Round(16.5825) = 17.
                    Add["tax1"] = RateOneEODTax;

                    // The difference is the current-year tax minus the comparison-return tax, so a
                    // positive value means more tax this year.
                    Add["Diff"] = RateOneEODTax - RateOneRetEODTax;
                    // Section tags the row group. CQB782a, DEF and OTHER rows share one table and
                    // are told apart by this text.
                    Add["Section"] = "CQB782a";
                    // The ID restarts at 1 in each Section, so a row is identified by Section and
                    // ID together.
                    Add["ID"] = 1;
                    // If rsAuditDetail has a constraint that this row breaks, Rows.Add throws, and
                    // the catch ends the method with the rows already added kept.
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 4;
                    // For the rate-4 row, taxable holds RateFourRetEOD. With one comparison sale
                    // of 2500 at PercentageEOD 20, that is 500.
                    Add["taxable"] = RateFourRetEOD;
                    Add["tax"] = RateFourRetEODTax;
                    Add["taxable1"] = RateFourEOD;
                    Add["tax1"] = RateFourEODTax;
                    // For example, RateFourEODTax of 80 against RateFourRetEODTax of 100 gives a
                    // Diff of -20 in this row.
                    Add["Diff"] = RateFourEODTax - RateFourRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 2;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // The rate-5 row of this section. With a comparison-year sale of 3 at 50
                    // percent, its taxable value is 2, from the even rounding of 1.5.
                    Add["rate"] = 5;
                    Add["taxable"] = RateFiveRetEOD;
                    Add["tax"] = RateFiveRetEODTax;
                    Add["taxable1"] = RateFiveEOD;
                    Add["tax1"] = RateFiveEODTax;
                    Add["Diff"] = RateFiveEODTax - RateFiveRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 3;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-8 row. A current-year exempted sale of 1 at 50 percent adds 0 to
                    // taxable1 here and 1 to the rate-8 OTHER row.
                    Add["rate"] = 8;
                    Add["taxable"] = RateEightRetEOD;
                    Add["tax"] = RateEightRetEODTax;
                    Add["taxable1"] = RateEightEOD;
                    Add["tax1"] = RateEightEODTax;
                    Add["Diff"] = RateEightEODTax - RateEightRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 4;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // The rate column receives 12.5 here, while the other rows receive whole
                    // numbers. The column needs a type that holds fractions for this row to keep
                    // its value.
                    Add["rate"] = 12.5;
                    Add["taxable"] = RateTwelveHalfRetEOD;
                    Add["tax"] = RateTwelveHalfRetEODTax;
                    Add["taxable1"] = RateTwelveHalfEOD;
                    Add["tax1"] = RateTwelveHalfEODTax;
                    Add["Diff"] = RateTwelveHalfEODTax - RateTwelveHalfRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 5;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-20 row. With the 5000 sale at PercentageEOD 10 from the first pass, its
                    // taxable1 is 500 and its tax1 is 100.
                    Add["rate"] = 20;
                    Add["taxable"] = RateTwentyRetEOD;
                    Add["tax"] = RateTwentyRetEODTax;
                    Add["taxable1"] = RateTwentyEOD;
                    Add["tax1"] = RateTwentyEODTax;
                    Add["Diff"] = RateTwentyEODTax - RateTwentyRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 6;
                    rsAuditDetail.Rows.Add(Add);

                    // Rate 3 comes after 20 here, so IDs 1 to 9 follow the rates 1, 4, 5, 8, 12.5,
                    // 20, 3, 30 and 45, not numeric order. Code that reads these rows by ID must
                    // follow this order.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 3;
                    Add["taxable"] = RateThreeRetEOD;
                    Add["tax"] = RateThreeRetEODTax;
                    Add["taxable1"] = RateThreeEOD;
                    Add["tax1"] = RateThreeEODTax;
                    Add["Diff"] = RateThreeEODTax - RateThreeRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 7;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-30 row. An exempted current-year sale of 200 with PercentageEOD 100
                    // puts 200 in taxable1 here and 0 in the rate-30 OTHER row.
                    Add["rate"] = 30;
                    Add["taxable"] = RateThirtyRetEOD;
                    Add["tax"] = RateThirtyRetEODTax;
                    Add["taxable1"] = RateThirtyEOD;
                    Add["tax1"] = RateThirtyEODTax;
                    Add["Diff"] = RateThirtyEODTax - RateThirtyRetEODTax;
                    Add["Section"] = "CQB782a";
                    Add["ID"] = 8;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 45;
                    Add["taxable"] = RateFortyFiveRetEOD;
                    Add["tax"] = RateFortyFiveRetEODTax;
                    Add["taxable1"] = RateFortyFiveEOD;
                    Add["tax1"] = RateFortyFiveEODTax;
                    Add["Diff"] = RateFortyFiveEODTax - RateFortyFiveRetEODTax;
                    Add["Section"] = "CQB782a";
                    // ID 9 at rate 45 closes this section; it has no rate-25 row.
                    Add["ID"] = 9;
                    rsAuditDetail.Rows.Add(Add);
                }
                // Under this EODType the ordinary per-rate rows are added after the EOD rows, so
                // rows of the same section stay together in rsAuditDetail.
                if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // The OTHER block tests the same EODType cell again, read from Rows[0] a
                    // second time, so it runs exactly when the CQB782a block above runs.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 1;
                    // taxable and tax again hold the comparison return, and taxable1 and tax1 the
                    // current year, as in the section above.
                    Add["taxable"] = RateOneRet;
                    // tax holds the comparison return's ordinary tax at rate 1. After the second
                    // pass it includes the remaining part of exempted rows and has returns taken
                    // off.
                    Add["tax"] = RateOneRetTax;
                    // taxable1 is RateOne. With the 2000 and 500 sales, the 300 return and no
                    // exempted rows, it is 2200.
                    Add["taxable1"] = RateOne;
                    Add["tax1"] = RateOneTax;

                    // These totals already include the remaining part of any exempted rows, so a
                    // row here shows the taxable part after the share is split off.
                    Add["Diff"] = RateOneTax - RateOneRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 1;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 4;
                    // With a comparison-year exempted sale of 2500 at PercentageEOD 20, taxable
                    // here is 2000, the part left after the 500 share.
                    Add["taxable"] = RateFourRet;
                    Add["tax"] = RateFourRetTax;
                    Add["taxable1"] = RateFour;
                    Add["tax1"] = RateFourTax;
                    Add["Diff"] = RateFourTax - RateFourRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 2;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-5 OTHER row. A comparison-year exempted sale of 3 at 50 percent leaves
                    // 1 here.
                    Add["rate"] = 5;
                    Add["taxable"] = RateFiveRet;
                    Add["tax"] = RateFiveRetTax;
                    Add["taxable1"] = RateFive;
                    Add["tax1"] = RateFiveTax;
                    Add["Diff"] = RateFiveTax - RateFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 3;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-8 OTHER row. Current-year figures of 2500 with tax 200 against
                    // comparison figures of 2000 with tax 160 give a Diff of 40.
                    Add["rate"] = 8;
                    Add["taxable"] = RateEightRet;
                    Add["tax"] = RateEightRetTax;
                    Add["taxable1"] = RateEight;
                    Add["tax1"] = RateEightTax;
                    Add["Diff"] = RateEightTax - RateEightRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 4;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // 12.5 appears again in the rate column, as ID 5 of OTHER. With current-year
                    // sales of 800 and tax 100 at this rate, taxable1 is 800 and tax1 is 100.
                    Add["rate"] = 12.5;
                    Add["taxable"] = RateTwelveHalfRet;
                    Add["tax"] = RateTwelveHalfRetTax;
                    Add["taxable1"] = RateTwelveHalf;
                    Add["tax1"] = RateTwelveHalfTax;
                    Add["Diff"] = RateTwelveHalfTax - RateTwelveHalfRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 5;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-20 OTHER row. If the comparison return has no rate-20 rows, taxable and
                    // tax are 0 and Diff equals RateTwentyTax.
                    Add["rate"] = 20;
                    Add["taxable"] = RateTwentyRet;
                    Add["tax"] = RateTwentyRetTax;
                    Add["taxable1"] = RateTwenty;
                    Add["tax1"] = RateTwentyTax;
                    Add["Diff"] = RateTwentyTax - RateTwentyRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 6;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate 25 takes ID 7 in this section, so rates 3, 30 and 45 move to IDs 8, 9
                    // and 10, while they hold 7, 8 and 9 in the EOD sections. Rows must be matched
                    // across sections by rate, not by ID.
                    Add["rate"] = 25;
                    Add["taxable"] = RateTwentyFiveRet;
                    Add["tax"] = RateTwentyFiveRetTax;
                    Add["taxable1"] = RateTwentyFive;
                    Add["tax1"] = RateTwentyFiveTax;
                    Add["Diff"] = RateTwentyFiveTax - RateTwentyFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 7;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 3;
                    Add["taxable"] = RateThreeRet;
                    Add["tax"] = RateThreeRetTax;
                    Add["taxable1"] = RateThree;
                    Add["tax1"] = RateThreeTax;
                    Add["Diff"] = RateThreeTax - RateThreeRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 8;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 30;
                    Add["taxable"] = RateThirtyRet;
                    Add["tax"] = RateThirtyRetTax;
                    Add["taxable1"] = RateThirty;
                    Add["tax1"] = RateThirtyTax;
                    Add["Diff"] = RateThirtyTax - RateThirtyRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 9;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate-45 OTHER row, ID 10, the last row this block adds.
                    Add["rate"] = 45;
                    Add["taxable"] = RateFortyFiveRet;
                    Add["tax"] = RateFortyFiveRetTax;
                    Add["taxable1"] = RateFortyFive;
                    Add["tax1"] = RateFortyFiveTax;
                    // Diff for rate 45. For example, a current tax of 450 and a comparison tax of
                    // 900 give -450.
                    Add["Diff"] = RateFortyFiveTax - RateFortyFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 10;
                    rsAuditDetail.Rows.Add(Add);

                    // This is the sum of current-year tax over all ten rates after returns, for
                    // the schedule's current-year tax total.
                    txtsch4_9b_a = RateTwentyFiveTax + RateTwentyTax + RateTwelveHalfTax + RateEightTax + RateFiveTax + RateFourTax + RateOneTax +
                                            RateThreeTax + RateThirtyTax + RateFortyFiveTax;

                    // This is the same sum for the comparison return.
                    txtsch4_9b_r = RateTwentyFiveRetTax + RateTwentyRetTax + RateTwelveHalfRetTax + RateEightRetTax + RateFiveRetTax + RateFourRetTax +
                                           RateOneRetTax + RateThreeRetTax + RateThirtyRetTax + RateFortyFiveRetTax;
                }
                // Under this EODType the split-off share is listed in a DEF section, followed by
                // the same OTHER rows as above.
                if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Defferal")
                {
                    // Under Defferal, the split-off share goes to section DEF instead of CQB782a,
                    // with the same nine rates, IDs and column layout. The text must match
                    // exactly, including its spelling, for this block to run.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 1;
                    Add["taxable"] = RateOneRetEOD;
                    // tax holds RateOneRetEODTax, the rounded split-off comparison tax. With a
                    // comparison tax of 4 at 25 percent on a single exempted sale, it is 1.
                    Add["tax"] = RateOneRetEODTax;
                    Add["taxable1"] = RateOneEOD;
                    Add["tax1"] = RateOneEODTax;

                    // As in the other sections, the difference is the current year minus the
                    // comparison return.
                    Add["Diff"] = RateOneEODTax - RateOneRetEODTax;
                    // DEF rows carry the same accumulators as CQB782a rows. Only the Section text
                    // differs, which shows the reader which EODType produced them.
                    Add["Section"] = "DEF";
                    Add["ID"] = 1;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 4;
                    Add["taxable"] = RateFourRetEOD;
                    Add["tax"] = RateFourRetEODTax;
                    Add["taxable1"] = RateFourEOD;
                    Add["tax1"] = RateFourEODTax;
                    Add["Diff"] = RateFourEODTax - RateFourRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 2;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 5;
                    Add["taxable"] = RateFiveRetEOD;
                    Add["tax"] = RateFiveRetEODTax;
                    Add["taxable1"] = RateFiveEOD;
                    Add["tax1"] = RateFiveEODTax;
                    Add["Diff"] = RateFiveEODTax - RateFiveRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 3;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 8;
                    Add["taxable"] = RateEightRetEOD;
                    Add["tax"] = RateEightRetEODTax;
                    Add["taxable1"] = RateEightEOD;
                    Add["tax1"] = RateEightEODTax;
                    Add["Diff"] = RateEightEODTax - RateEightRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 4;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // 12.5 again goes into the rate column here, as ID 5.
                    Add["rate"] = 12.5;
                    Add["taxable"] = RateTwelveHalfRetEOD;
                    Add["tax"] = RateTwelveHalfRetEODTax;
                    Add["taxable1"] = RateTwelveHalfEOD;
                    Add["tax1"] = RateTwelveHalfEODTax;
                    Add["Diff"] = RateTwelveHalfEODTax - RateTwelveHalfRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 5;
                    rsAuditDetail.Rows.Add(Add);

                    // Rate-20 DEF row. For the same data, its values equal those the CQB782a row
                    // would have shown.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 20;
                    Add["taxable"] = RateTwentyRetEOD;
                    Add["tax"] = RateTwentyRetEODTax;
                    Add["taxable1"] = RateTwentyEOD;
                    Add["tax1"] = RateTwentyEODTax;
                    Add["Diff"] = RateTwentyEODTax - RateTwentyRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 6;
                    rsAuditDetail.Rows.Add(Add);

                    // Rate 3 is again listed after 20 with ID 7, matching the CQB782a order.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 3;
                    Add["taxable"] = RateThreeRetEOD;
                    Add["tax"] = RateThreeRetEODTax;
                    Add["taxable1"] = RateThreeEOD;
                    Add["tax1"] = RateThreeEODTax;
                    Add["Diff"] = RateThreeEODTax - RateThreeRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 7;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 30;
                    Add["taxable"] = RateThirtyRetEOD;
                    Add["tax"] = RateThirtyRetEODTax;
                    Add["taxable1"] = RateThirtyEOD;
                    Add["tax1"] = RateThirtyEODTax;
                    Add["Diff"] = RateThirtyEODTax - RateThirtyRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 8;
                    rsAuditDetail.Rows.Add(Add);

                    // ID 9 at rate 45 ends the DEF section.
                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 45;
                    Add["taxable"] = RateFortyFiveRetEOD;
                    Add["tax"] = RateFortyFiveRetEODTax;
                    Add["taxable1"] = RateFortyFiveEOD;
                    Add["tax1"] = RateFortyFiveEODTax;
                    Add["Diff"] = RateFortyFiveEODTax - RateFortyFiveRetEODTax;
                    Add["Section"] = "DEF";
                    Add["ID"] = 9;
                    rsAuditDetail.Rows.Add(Add);

                    // The OTHER rows from here are built exactly as in the block above, with IDs 1
                    // to 10 in the same rate order.
                    Add = rsAuditDetail.NewRow();
                    // Both EODType values write an OTHER section, so a record with either value
                    // gets the ten OTHER rows exactly once per call.
                    Add["rate"] = 1;
                    Add["taxable"] = RateOneRet;
                    Add["tax"] = RateOneRetTax;
                    Add["taxable1"] = RateOne;
                    Add["tax1"] = RateOneTax;

                    // Diff uses the tax columns only. No row computes a difference of the taxable
                    // figures between the years.
                    Add["Diff"] = RateOneTax - RateOneRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 1;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 4;
                    Add["taxable"] = RateFourRet;
                    Add["tax"] = RateFourRetTax;
                    Add["taxable1"] = RateFour;
                    Add["tax1"] = RateFourTax;
                    Add["Diff"] = RateFourTax - RateFourRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 2;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 5;
                    Add["taxable"] = RateFiveRet;
                    Add["tax"] = RateFiveRetTax;
                    Add["taxable1"] = RateFive;
                    Add["tax1"] = RateFiveTax;
                    Add["Diff"] = RateFiveTax - RateFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 3;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 8;
                    Add["taxable"] = RateEightRet;
                    Add["tax"] = RateEightRetTax;
                    Add["taxable1"] = RateEight;
                    Add["tax1"] = RateEightTax;
                    Add["Diff"] = RateEightTax - RateEightRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 4;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 12.5;
                    Add["taxable"] = RateTwelveHalfRet;
                    Add["tax"] = RateTwelveHalfRetTax;
                    Add["taxable1"] = RateTwelveHalf;
                    Add["tax1"] = RateTwelveHalfTax;
                    Add["Diff"] = RateTwelveHalfTax - RateTwelveHalfRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 5;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 20;
                    Add["taxable"] = RateTwentyRet;
                    Add["tax"] = RateTwentyRetTax;
                    Add["taxable1"] = RateTwenty;
                    Add["tax1"] = RateTwentyTax;
                    Add["Diff"] = RateTwentyTax - RateTwentyRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 6;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    // Rate 25 again sits at ID 7, which shifts rates 3, 30 and 45 to IDs 8 to 10.
                    Add["rate"] = 25;
                    Add["taxable"] = RateTwentyFiveRet;
                    Add["tax"] = RateTwentyFiveRetTax;
                    Add["taxable1"] = RateTwentyFive;
                    Add["tax1"] = RateTwentyFiveTax;
                    Add["Diff"] = RateTwentyFiveTax - RateTwentyFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 7;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 3;
                    Add["taxable"] = RateThreeRet;
                    Add["tax"] = RateThreeRetTax;
                    Add["taxable1"] = RateThree;
                    Add["tax1"] = RateThreeTax;
                    Add["Diff"] = RateThreeTax - RateThreeRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 8;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 30;
                    Add["taxable"] = RateThirtyRet;
                    Add["tax"] = RateThirtyRetTax;
                    Add["taxable1"] = RateThirty;
                    Add["tax1"] = RateThirtyTax;
                    Add["Diff"] = RateThirtyTax - RateThirtyRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 9;
                    rsAuditDetail.Rows.Add(Add);

                    Add = rsAuditDetail.NewRow();
                    Add["rate"] = 45;
                    Add["taxable"] = RateFortyFiveRet;
                    Add["tax"] = RateFortyFiveRetTax;
                    Add["taxable1"] = RateFortyFive;
                    Add["tax1"] = RateFortyFiveTax;
                    Add["Diff"] = RateFortyFiveTax - RateFortyFiveRetTax;
                    Add["Section"] = "OTHER";
                    Add["ID"] = 10;
                    rsAuditDetail.Rows.Add(Add);

                    // These totals are set the same way as in the block above, so both EODType
                    // values give the same schedule totals.
                    txtsch4_9b_a = RateTwentyFiveTax + RateTwentyTax + RateTwelveHalfTax + RateEightTax + RateFiveTax + RateFourTax + RateOneTax +
                                           RateThreeTax + RateThirtyTax + RateFortyFiveTax;

                    // The comparison-return total sums the Ret tax over the same ten rates. For
                    // current taxes of 360 at rate 4 and 1000 at rate 20, txtsch4_9b_a is 1360;
                    // for comparison taxes of 400 and 900 at those rates, this line gives 1300.
                    txtsch4_9b_r = RateTwentyFiveRetTax + RateTwentyRetTax + RateTwelveHalfRetTax + RateEightRetTax + RateFiveRetTax + RateFourRetTax +
                                           RateOneRetTax + RateThreeRetTax + RateThirtyRetTax + RateFortyFiveRetTax;
                }

            }
            catch (Exception ex)
            {
                    // Any failure, such as a missing column or an empty source table, is passed to
                    // Fun.RaiseError and not rethrown. Rows added before the failure stay in
                    // rsAuditDetail.
                    Fun.RaiseError(ex, "loadScheduleIV_DEF", "LoadAuditDetail.cs");            
            }
        }
    }
}
