/*
 * Compares the sales entries of two returns rate by rate and appends the result to an audit detail
 * table as labelled rows. The method first filters the A return's entries out of the shared entry
 * table by the CMasterID on its header row. It sums them into fixed per-rate slots, splitting
 * exempted entries into a rounded EOD share and a rounded remainder by the header's PercentageEOD,
 * and then does the same for the R return. Only after both loops are the R-side EOD totals stored
 * in two class members and the rows built, so every row sees final totals. For the two recognised
 * EODType values, the A header's EODType picks whether CQB782a or DEF rows come first, followed by
 * fifteen OTHER rows and the two schedule tax totals.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Builds the schedule IV comparison rows for two returns. Totals come from the entries in
        /// rstmp. The header rows are frmPart1New13.rsAnnualCombined.Rows[0] (totals with suffix A)
        /// and frmPart1New13.rsAnnualCombinedReturn.Rows[0] (totals with suffix R). In every row
        /// written, "taxable" and "tax" hold the R figures, "taxable1" and "tax1" hold the A
        /// figures, and "Diff" is A tax minus R tax. Which sections get rows depends only on
        /// EODType in the A header. Both header tables must hold at least one row, or Rows[0]
        /// throws and the catch ends the method before any row is added.
        /// </summary>
        public void loadScheduleIV_DEFnew13(System.Data.DataTable rsAuditDetail, System.Data.DataTable rstmp)
        {
            // Every exception in the method lands in the single catch below: a missing header row,
            // a DBNull CMasterID or Exempted value, an unknown column name, or a value the target
            // column cannot take. Rows already appended to rsAuditDetail stay there, so a failure
            // while writing rows leaves a partial schedule, and the totals fields assigned before
            // it keep their new values.
            try
            {
                // This holds the combined rate of the current entry. Both loops reuse it and
                // overwrite it on every entry, so its value after a loop means nothing.
                double cjA1;

                // The names do not match the contents. taxA* sums NetSalesAMount (the taxable
                // value) and ceilA* sums VATTaxAmount (the tax) for the A return. The number after
                // A is a slot, not the rate: 1→1, 4→2, 12.5→5, 5→6, 8→7, 20→8, 25→10, 5.5→11,
                // 6→13, 13.5→15, 3→17, 30→18, 45→19, 1.1→23, 1.2→24. The same slot numbers are
                // used for R and for the EOD totals, so a new rate needs a matching slot in every
                // one of these declarations, in both loops and in the row lists.
                double taxA1 = 0, taxA2 = 0, taxA5 = 0, taxA6 = 0, taxA7 = 0, taxA8 = 0, taxA10 = 0, taxA11 = 0, taxA13 = 0, taxA15 = 0, taxA17 = 0, taxA18 = 0, taxA19 = 0, taxA23 = 0, taxA24 = 0;
                // Each ceilA slot starts at zero and changes only inside the A loop, which adds
                // sales and subtracts RETURN entries, so after that loop it holds the net tax at
                // one rate. For example, a rate-4 sale with tax 250 and a RETURN with tax 40 leave
                // ceilA2 at 210. The same slots feed the tax1 column of the OTHER rows and the
                // A-side schedule total txtsch4_9b_a.
                double ceilA1 = 0, ceilA2 = 0, ceilA5 = 0, ceilA6 = 0, ceilA7 = 0, ceilA8 = 0, ceilA10 = 0, ceilA11 = 0, ceilA13 = 0, ceilA15 = 0, ceilA17 = 0, ceilA18 = 0, ceilA19 = 0, ceilA23 = 0, ceilA24 = 0;
                // These hold the share of exempted entries that is split off by PercentageEOD:
                // taxableAmountEOD* for the taxable value and taxEOD* for the tax. There is no
                // slot 10, so rate 25 keeps no EOD total. At rate 25 an exempted entry is counted
                // whole.
                double taxableAmountEODA1 = 0, taxableAmountEODA2 = 0, taxableAmountEODA5 = 0, taxableAmountEODA6 = 0, taxableAmountEODA7 = 0, taxableAmountEODA8 = 0, taxableAmountEODA11 = 0, taxableAmountEODA13 = 0, taxableAmountEODA15 = 0, taxableAmountEODA17 = 0, taxableAmountEODA18 = 0, taxableAmountEODA19 = 0, taxableAmountEODA23 = 0, taxableAmountEODA24 = 0;
                // The EOD tax slots only ever receive values that have passed through Math.Round,
                // so each holds a whole number after the A loop. For example, at PercentageEOD 50,
                // two exempted rate-8 sales with tax 33 and 45 add Round(16.5) = 16 and
                // Round(22.5) = 22. That leaves taxEODA7 at 38 rather than the unrounded 39.
                double taxEODA1 = 0, taxEODA2 = 0, taxEODA5 = 0, taxEODA6 = 0, taxEODA7 = 0, taxEODA8 = 0, taxEODA11 = 0, taxEODA13 = 0, taxEODA15 = 0, taxEODA17 = 0, taxEODA18 = 0, taxEODA19 = 0, taxEODA23 = 0, taxEODA24 = 0;

                // These are the R return's totals in the same slots: taxR* for NetSalesAMount and
                // ceilR* for VATTaxAmount.
                double taxR1 = 0, taxR2 = 0, taxR5 = 0, taxR6 = 0, taxR7 = 0, taxR8 = 0, taxR10 = 0, taxR11 = 0, taxR13 = 0, taxR15 = 0, taxR17 = 0, taxR18 = 0, taxR19 = 0, taxR23 = 0, taxR24 = 0;
                // The R slots are filled by a separate loop that runs after the A loop. Neither
                // loop reads the other side's slots, so each set of totals depends only on its own
                // entries and its own header's PercentageEOD.
                double ceilR1 = 0, ceilR2 = 0, ceilR5 = 0, ceilR6 = 0, ceilR7 = 0, ceilR8 = 0, ceilR10 = 0, ceilR11 = 0, ceilR13 = 0, ceilR15 = 0, ceilR17 = 0, ceilR18 = 0, ceilR19 = 0, ceilR23 = 0, ceilR24 = 0;
                // These are the R return's EOD shares, again with no slot 10 for rate 25.
                double taxableAmountEODR1 = 0, taxableAmountEODR2 = 0, taxableAmountEODR5 = 0, taxableAmountEODR6 = 0, taxableAmountEODR7 = 0, taxableAmountEODR8 = 0, taxableAmountEODR11 = 0, taxableAmountEODR13 = 0, taxableAmountEODR15 = 0, taxableAmountEODR17 = 0, taxableAmountEODR18 = 0, taxableAmountEODR19 = 0, taxableAmountEODR23 = 0, taxableAmountEODR24 = 0;
                // Besides feeding the CQB782a and DEF rows, these R-side EOD slots are summed into
                // the two R totals right after the R loop. Slots 11, 13, 15, 23 and 24 reach those
                // totals even though no row shows them.
                double taxEODR1 = 0, taxEODR2 = 0, taxEODR5 = 0, taxEODR6 = 0, taxEODR7 = 0, taxEODR8 = 0, taxEODR11 = 0, taxEODR13 = 0, taxEODR15 = 0, taxEODR17 = 0, taxEODR18 = 0, taxEODR19 = 0, taxEODR23 = 0, taxEODR24 = 0;

                // Takes the four sales entry types that belong to the A header's CMasterID. Both
                // returns' entries sit in rstmp and are told apart only by CMasterID.
                // Convert.ToInt32 turns the id into a plain integer in the filter text and throws
                // on DBNull. An empty result leaves every A total at zero, and the rows below are
                // still written with zeros.
                DataRow[] tmprowArrv = rstmp.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                // Entries are summed in the order Select returns them. That order only matters
                // through floating-point addition and does not change which total an entry
                // reaches.
                for (int v = 0; v < tmprowArrv.Length; v++)
                {
                    // The rate used for grouping is the sum of both percentage columns. For
                    // example, 4 + 1 gives 5, which lands in slot 6, not in the slots for 1 or 4.
                    // The sum is matched against fifteen fixed values by exact double equality. A
                    // row whose combined rate is none of them, such as 0, 2 or 12.49, goes into no
                    // total and into no schedule row.
                    cjA1 = Fun.setValue(tmprowArrv[v]["VATPercentage"].ToString()) + Fun.setValue(tmprowArrv[v]["VATPercentage1"].ToString());

                    // Convert.ToBoolean throws on a DBNull Exempted value, which ends the whole
                    // method through the catch. Non-exempted entries go into the main totals whole
                    // and unrounded, so their decimals are kept, unlike exempted entries.
                    if (!Convert.ToBoolean(tmprowArrv[v]["Exempted"]))
                    {
                        // The non-exempted chain tests the rates in the order 1, 4, 12.5, 8, 20,
                        // 5, 25, 3, 30, 45, 1.1, 1.2, 5.5, 6, 13.5. Because the values differ, at
                        // most one branch runs per entry, and the order changes only how many
                        // comparisons are made. For example, VATPercentage 0.5 plus VATPercentage1
                        // 0.5 gives exactly 1.0 and lands here.
                        if (cjA1 == 1)
                        {
                            // The match against "RETURN" is exact and case-sensitive. Any other
                            // subtype, including an empty one, counts as a sale and is added.
                            // RETURN entries are subtracted, so a slot can go negative when
                            // returns exceed sales.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For non-exempted entries the main totals receive the full
                                // amount. Nothing is split off, whatever PercentageEOD says.
                                taxA1 = taxA1 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // Taxable value and tax are added independently, and nothing ties
                                // the tax to the rate. An entry with NetSalesAMount 1,000 and
                                // VATTaxAmount 0 raises taxA1 by 1,000 and leaves ceilA1
                                // unchanged.
                                ceilA1 = ceilA1 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // A RETURN entry subtracts the amounts exactly as stored. For
                                // example, a sale of 500 followed by a RETURN of 200 leaves taxA1
                                // at 300. A RETURN entry that already carries a negative amount
                                // raises the total when subtracted.
                                taxA1 = taxA1 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // The tax line mirrors the taxable line, so a RETURN of the full
                                // sale brings ceilA1 back to its earlier value, apart from
                                // floating-point effects.
                                ceilA1 = ceilA1 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 4)
                        {
                            // Only the sum of the two columns is compared. Pairs such as 4 and 0,
                            // 2 and 2, or 3.5 and 0.5 all give exactly 4.0 and count in slot 2.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 4 is kept in slot 2.
                                taxA2 = taxA2 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, two non-exempted rate-4 sales with tax 40 and 60
                                // bring ceilA2 to 100, which later becomes tax1 of the OTHER row
                                // with ID 2.
                                ceilA2 = ceilA2 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // A RETURN can drive the slot below zero. A lone rate-4 RETURN
                                // with NetSalesAMount 250 and VATTaxAmount 10 leaves taxA2 at −250
                                // and ceilA2 at −10, and the OTHER row shows these negative
                                // figures as they are.
                                taxA2 = taxA2 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA2 = ceilA2 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 12.5)
                        {
                            // 12.5 is exact in binary, so pairs such as 12.5 and 0, or 10 and 2.5,
                            // reliably sum to it and count in slot 5.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 12.5 is kept in slot 5.
                                taxA5 = taxA5 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // Slot 5 belongs to rate 12.5 and is read by the 12.5 row. Putting
                                // rate-5 entries here would mix them into the 12.5 row and leave
                                // the rate-5 row, which reads slot 6, short.
                                ceilA5 = ceilA5 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // For example, a rate-12.5 RETURN with NetSalesAMount 800 and
                                // VATTaxAmount 100 lowers taxA5 by 800 and ceilA5 by 100.
                                taxA5 = taxA5 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA5 = ceilA5 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 8)
                        {
                            // Because only the sum is compared, an entry with 4 in each column
                            // reaches this branch. It counts in slot 7 for rate 8, not in slot 2
                            // for rate 4.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 8 is kept in slot 7.
                                taxA7 = taxA7 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // ceilA7 later becomes tax1 of the rate-8 OTHER row, which has ID
                                // 4, and it is one of the fifteen terms of txtsch4_9b_a.
                                ceilA7 = ceilA7 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA7 = taxA7 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // Net tax for rate 8 is sales tax minus RETURN tax. With sales
                                // carrying tax 80 and 24 and a RETURN carrying 16, ceilA7 ends at
                                // 88.
                                ceilA7 = ceilA7 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 20)
                        {
                            // Rate 20 is the last of the six rates that also appear in CQB782a and
                            // DEF, where its EOD slot 8 is written as the row with ID 6.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 20 is kept in slot 8.
                                taxA8 = taxA8 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, a non-exempted sale with NetSalesAMount 1,000 and
                                // VATTaxAmount 200 raises taxA8 by 1,000 and ceilA8 by 200.
                                ceilA8 = ceilA8 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA8 = taxA8 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // When returns exceed sales at rate 20, both sides can end
                                // negative. For example, ceilA8 of −50 against ceilR8 of −20 gives
                                // the OTHER row a Diff of −30.
                                ceilA8 = ceilA8 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 5)
                        {
                            // A combined rate of 5 comes from pairs such as 4 and 1, or 2.5 and
                            // 2.5, both exact in binary, and every such entry lands in slot 6.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 5 is kept in slot 6, the slot that the row with rate 5
                                // reads later.
                                taxA6 = taxA6 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // ceilA6 feeds the rate-5 OTHER row with ID 3 in both layouts. The
                                // slot numbers are not in rate order: slot 6 sits between slot 5
                                // (rate 12.5) and slot 7 (rate 8).
                                ceilA6 = ceilA6 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA6 = taxA6 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, a rate-5 sale with tax 50 and a RETURN with tax 50
                                // bring ceilA6 back to its value before both, so the rate-5 row
                                // can show 0 despite activity at that rate.
                                ceilA6 = ceilA6 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 25)
                        {
                            // Non-exempted rate-25 entries follow the same add-and-subtract rule
                            // as the other rates. Rate 25 differs only in the exempted branch,
                            // where it is not split.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 25 is kept in slot 10.
                                taxA10 = taxA10 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // ceilA10 is the first term of txtsch4_9b_a. The order of the
                                // fifteen terms there does not change which slots are included.
                                ceilA10 = ceilA10 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA10 = taxA10 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, a rate-25 RETURN with tax 25 lowers ceilA10 by 25,
                                // which lowers the rate-25 OTHER row's tax1 and its Diff by the
                                // same amount.
                                ceilA10 = ceilA10 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 3)
                        {
                            // Pairs such as 1.5 and 1.5, or 2 and 1, give 3 and count in slot 17,
                            // which is read by the OTHER row with ID 8.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 3 is kept in slot 17.
                                taxA17 = taxA17 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, two rate-3 sales with tax 30 and 12 bring ceilA17
                                // to 42.
                                ceilA17 = ceilA17 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA17 = taxA17 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA17 = ceilA17 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 30)
                        {
                            // Slot 18 for rate 30 is read by the OTHER row with ID 9. Its EOD
                            // counterpart is read by the DEF row with ID 8.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 30 is kept in slot 18.
                                taxA18 = taxA18 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, NetSalesAMount 100 with VATTaxAmount 30 raises
                                // taxA18 by 100 and ceilA18 by 30. The two columns are summed
                                // separately and never checked against each other.
                                ceilA18 = ceilA18 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA18 = taxA18 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // A rate-30 RETURN with tax 30 taken against that sale returns
                                // ceilA18 to zero.
                                ceilA18 = ceilA18 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 45)
                        {
                            // Slot 19 for rate 45 is read by the OTHER row with ID 10 and, on the
                            // EOD side, by the last DEF row, ID 9.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 45 is kept in slot 19.
                                taxA19 = taxA19 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, three rate-45 sales with tax 45, 90 and 9 bring
                                // ceilA19 to 144.
                                ceilA19 = ceilA19 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA19 = taxA19 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA19 = ceilA19 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 1.1)
                        {
                            // Slot 23 is read by the OTHER row with ID 11. That row is written
                            // with the literal 1.1 as its rate, so the row's rate and this test
                            // use the same double.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 1.1 is kept in slot 23. It is matched exactly, so the two
                                // percentage columns must add up to the same double as the literal
                                // 1.1.
                                taxA23 = taxA23 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA23 = ceilA23 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA23 = taxA23 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA23 = ceilA23 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 1.2)
                        {
                            // Slot 24 for rate 1.2 is read by the OTHER row with ID 12. 1.2 has no
                            // exact binary form either, so a pair that sums to a neighbouring
                            // double falls through every test and is left out of all totals.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 1.2 is kept in slot 24.
                                taxA24 = taxA24 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA24 = ceilA24 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA24 = taxA24 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA24 = ceilA24 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 5.5)
                        {
                            // 5.5 is exact in binary, so pairs such as 5 and 0.5, or 4.5 and 1,
                            // reliably reach slot 11, which is read by the OTHER row with ID 13.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 5.5 is kept in slot 11.
                                taxA11 = taxA11 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA11 = ceilA11 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA11 = taxA11 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA11 = ceilA11 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 6)
                        {
                            // Slot 13 holds rate 6. It is reached, for example, by 3 and 3 or by 5
                            // and 1, and is read by the OTHER row with ID 14.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 6 is kept in slot 13.
                                taxA13 = taxA13 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA13 = ceilA13 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA13 = taxA13 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA13 = ceilA13 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 13.5)
                        {
                            // 13.5 is exact in binary. 12.5 plus 1 gives 13.5 and counts here in
                            // slot 15, not in slot 5 for 12.5. Slot 15 is read by the OTHER row
                            // with ID 15, the last OTHER row.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 13.5 is kept in slot 15.
                                taxA15 = taxA15 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                // For example, a rate-13.5 sale with tax 27 and a RETURN with tax
                                // 13.5 leave ceilA15 at 13.5.
                                ceilA15 = ceilA15 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxA15 = taxA15 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA15 = ceilA15 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        // Exempted entries are split using PercentageEOD of the A header. The
                        // share is Round(amount × pct / 100) and goes to the EOD totals. The
                        // remainder is Round(amount − share) and goes to the same main totals as
                        // non-exempted entries. The split is made per entry, not on the sum, so
                        // rounding happens once per entry. With pct 0, everything goes to the
                        // remainder. With pct 100 and a whole amount, the remainder is 0.
                        if (cjA1 == 1)
                        {
                            // PercentageEOD is read from the A header again for every entry, so
                            // all A entries are split at the same percentage.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Math.Round(double) rounds halves to even. For example,
                                // NetSalesAMount 1,250 at PercentageEOD 33 gives 412.5, which
                                // becomes 412, and the remainder is 838. At 40 the share is
                                // exactly 500 and the remainder is 750.
                                taxableAmountEODA1 = taxableAmountEODA1 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The tax share is rounded on its own, separately from the taxable
                                // share. At 33 percent, tax 156.25 gives 51.5625, which rounds to
                                // 52, and the remainder is Round(104.25) = 104.
                                taxEODA1 = taxEODA1 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The remainder is taken from the already rounded share, not
                                // worked out from (100 − pct), so a whole amount always splits
                                // without loss. An amount with decimals can drift by up to 0.5.
                                // For example, 1,250.60 at 40 gives a share of 500 (from 500.24)
                                // and a remainder of Round(750.60) = 751, which adds up to 1,251.
                                taxA1 = taxA1 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // The tax remainder comes from the rounded tax share, mirroring
                                // the taxable remainder above.
                                ceilA1 = ceilA1 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN entry removes the same two rounded parts that a sale of
                                // the same amount would add, so a sale and its full return cancel
                                // exactly in both the EOD and the main totals.
                                taxableAmountEODA1 = taxableAmountEODA1 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For example, an exempted rate-1 RETURN with VATTaxAmount 10 at
                                // PercentageEOD 25 gives 2.5, which rounds to the even 2, so
                                // taxEODA1 drops by 2.
                                taxEODA1 = taxEODA1 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // With NetSalesAMount 1,000 on that RETURN, the share is 250 and
                                // taxA1 drops by Round(1,000 − 250) = 750. Together the two totals
                                // lose exactly 1,000.
                                taxA1 = taxA1 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // For the tax of 10 above, ceilA1 drops by Round(10 − 2) = 8, so
                                // share and remainder together remove the full 10.
                                ceilA1 = ceilA1 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 4)
                        {
                            // For example, an exempted rate-4 sale with NetSalesAMount 2,000 and
                            // VATTaxAmount 80 at PercentageEOD 60 gives shares of 1,200 and 48 and
                            // remainders of 800 and 32.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 4 in slot 2.
                                taxableAmountEODA2 = taxableAmountEODA2 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // PercentageEOD 0 makes every share 0, so taxEODA2 stays unchanged
                                // and the whole tax goes to ceilA2. That tax is still passed
                                // through Math.Round, unlike the tax of non-exempted entries.
                                taxEODA2 = taxEODA2 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // At PercentageEOD 100 the share is the rounded amount, and the
                                // remainder is whatever rounding left over. For example, 1,000.40
                                // gives a share of 1,000 and a remainder of Round(0.40) = 0.
                                taxA2 = taxA2 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // The percentage is used as it stands, with no limit applied. Tax
                                // 80 at 150 gives a share of 120 and a remainder of −40. At −50 it
                                // gives a share of −40 and a remainder of 120.
                                ceilA2 = ceilA2 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A rate-4 exempted RETURN recomputes share and remainder from the
                                // same amount and the same header percentage, so it reverses a
                                // matching sale in all four totals.
                                taxableAmountEODA2 = taxableAmountEODA2 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA2 = taxEODA2 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA2 = taxA2 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // For the sale of tax 80 at 60 above, the matching RETURN removes
                                // 48 from taxEODA2 and 32 from ceilA2.
                                ceilA2 = ceilA2 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 12.5)
                        {
                            // For example, at PercentageEOD 30, NetSalesAMount 1,005 gives 301.5,
                            // which rounds to the even 302, leaving a remainder of 703 for taxA5.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 12.5 in slot 5.
                                taxableAmountEODA5 = taxableAmountEODA5 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Tax 125.6 at 30 percent gives a share of Round(37.68) = 38 and a
                                // remainder of Round(87.6) = 88. Together they make 126, which is
                                // 0.4 more than the entry.
                                taxEODA5 = taxEODA5 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA5 = taxA5 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA5 = ceilA5 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A rate-12.5 exempted RETURN of 1,005 at 30 removes 302 from the
                                // EOD total and 703 from taxA5, exactly what the matching sale
                                // added.
                                taxableAmountEODA5 = taxableAmountEODA5 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA5 = taxEODA5 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA5 = taxA5 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA5 = ceilA5 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 5)
                        {
                            // An exempted entry whose columns hold 4 and 1 is split here into slot
                            // 6, at the same A-header percentage used for every other rate.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 5 in slot 6.
                                taxableAmountEODA6 = taxableAmountEODA6 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For example, tax 50 at PercentageEOD 50 gives a share of 25 and
                                // a remainder of 25, both exact, so rounding changes nothing.
                                taxEODA6 = taxEODA6 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA6 = taxA6 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA6 = ceilA6 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA6 = taxableAmountEODA6 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The matching RETURN of tax 50 at 50 removes 25 from taxEODA6
                                // and, two lines on, 25 from ceilA6.
                                taxEODA6 = taxEODA6 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA6 = taxA6 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA6 = ceilA6 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 8)
                        {
                            // For example, at PercentageEOD 10, NetSalesAMount 45 gives 4.5, which
                            // rounds to the even 4, leaving 41 for taxA7.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 8 in slot 7.
                                taxableAmountEODA7 = taxableAmountEODA7 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Tax 5.5 at 10 percent gives 0.55, which rounds to 1. The
                                // remainder is Round(4.5) = 4, so the entry counts as 5 across
                                // both tax totals.
                                taxEODA7 = taxEODA7 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA7 = taxA7 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA7 = ceilA7 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA7 = taxableAmountEODA7 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // A RETURN of that same tax 5.5 removes 1 and 4 again, so sale and
                                // return cancel even though each counted as 5 and not 5.5.
                                taxEODA7 = taxEODA7 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA7 = taxA7 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA7 = ceilA7 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 20)
                        {
                            // The EOD figures built for slot 8 feed the CQB782a and DEF rows with
                            // ID 6. The main figures feed the OTHER row with ID 6.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 20 in slot 8.
                                taxableAmountEODA8 = taxableAmountEODA8 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For example, at PercentageEOD 20, tax 37.5 gives 7.5, which
                                // rounds to the even 8. The remainder Round(29.5) rounds to the
                                // even 30, so the entry counts as 38 across taxEODA8 and ceilA8.
                                taxEODA8 = taxEODA8 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA8 = taxA8 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA8 = ceilA8 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA8 = taxableAmountEODA8 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA8 = taxEODA8 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA8 = taxA8 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA8 = ceilA8 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 25)
                        {
                            // Rate 25 has no EOD slot, so an exempted rate-25 entry is added here
                            // whole, as an entry that is not exempted.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Because nothing is split, PercentageEOD has no effect at rate
                                // 25, and the exempted amounts go into taxA10 and ceilA10
                                // unrounded.
                                taxA10 = taxA10 + Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA10 = ceilA10 + Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // A rate-25 RETURN is likewise subtracted whole, so exempted and
                                // non-exempted rate-25 entries cannot be told apart in the totals.
                                taxA10 = taxA10 - Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString());
                                ceilA10 = ceilA10 - Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 3)
                        {
                            // The remainder of an exempted rate-3 entry still reaches slot 17 and
                            // so the OTHER row with ID 8 in both layouts.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 3 in slot 17. It is written only
                                // in the DEF section.
                                taxableAmountEODA17 = taxableAmountEODA17 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For example, tax 15 at PercentageEOD 40 gives a share of 6 and a
                                // remainder of 9.
                                taxEODA17 = taxEODA17 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA17 = taxA17 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA17 = ceilA17 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA17 = taxableAmountEODA17 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The matching RETURN of tax 15 at 40 removes 6 here and 9 from
                                // ceilA17.
                                taxEODA17 = taxEODA17 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA17 = taxA17 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA17 = ceilA17 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 30)
                        {
                            // For example, NetSalesAMount 2,500 at PercentageEOD 30 gives a share
                            // of 750 and a remainder of 1,750.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 30 in slot 18. It is written only
                                // in the DEF section.
                                taxableAmountEODA18 = taxableAmountEODA18 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Tax 750 at PercentageEOD 30 gives 225 to taxEODA18 and 525 to
                                // ceilA18.
                                taxEODA18 = taxEODA18 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA18 = taxA18 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA18 = ceilA18 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA18 = taxableAmountEODA18 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // A matching RETURN of tax 750 at 30 removes the same 225 and 525.
                                taxEODA18 = taxEODA18 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA18 = taxA18 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA18 = ceilA18 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 45)
                        {
                            // For example, NetSalesAMount 300 at PercentageEOD 15 gives a share of
                            // 45 and a remainder of 255.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 45 in slot 19. It is written only
                                // in the DEF section.
                                taxableAmountEODA19 = taxableAmountEODA19 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Tax 135 at 15 percent gives 20.25, which rounds to 20, and a
                                // remainder of Round(115) = 115.
                                taxEODA19 = taxEODA19 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA19 = taxA19 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA19 = ceilA19 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODA19 = taxableAmountEODA19 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // The matching RETURN of tax 135 at 15 removes 20 here and 115
                                // from ceilA19.
                                taxEODA19 = taxEODA19 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA19 = taxA19 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA19 = ceilA19 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 1.1)
                        {
                            // For example, NetSalesAMount 3 at PercentageEOD 50 gives 1.5, which
                            // rounds to the even 2, leaving Round(1) = 1 for taxA23.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 1.1 in slot 23.
                                taxableAmountEODA23 = taxableAmountEODA23 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA23 = taxEODA23 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA23 = taxA23 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA23 = ceilA23 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN of 3 at 50 percent subtracts 2 here and 1 from taxA23,
                                // cancelling the sale above.
                                taxableAmountEODA23 = taxableAmountEODA23 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA23 = taxEODA23 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA23 = taxA23 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA23 = ceilA23 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 1.2)
                        {
                            // For example, NetSalesAMount 5 at PercentageEOD 50 gives 2.5, which
                            // rounds to the even 2, leaving 3 for taxA24.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 1.2 in slot 24.
                                taxableAmountEODA24 = taxableAmountEODA24 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA24 = taxEODA24 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA24 = taxA24 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA24 = ceilA24 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN of 5 at 50 percent subtracts 2 here and 3 from taxA24.
                                taxableAmountEODA24 = taxableAmountEODA24 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA24 = taxEODA24 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA24 = taxA24 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA24 = ceilA24 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 5.5)
                        {
                            // For example, NetSalesAMount 6 at PercentageEOD 25 gives 1.5, which
                            // rounds to the even 2, leaving 4 for taxA11.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 5.5 in slot 11.
                                taxableAmountEODA11 = taxableAmountEODA11 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA11 = taxEODA11 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA11 = taxA11 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA11 = ceilA11 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN of 6 at 25 percent subtracts 2 here and 4 from taxA11.
                                taxableAmountEODA11 = taxableAmountEODA11 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA11 = taxEODA11 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA11 = taxA11 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA11 = ceilA11 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 6)
                        {
                            // For example, NetSalesAMount 10 at PercentageEOD 75 gives 7.5, which
                            // rounds to the even 8, leaving 2 for taxA13.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 6 in slot 13.
                                taxableAmountEODA13 = taxableAmountEODA13 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA13 = taxEODA13 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA13 = taxA13 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA13 = ceilA13 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN of 10 at 75 percent subtracts 8 here and 2 from taxA13.
                                taxableAmountEODA13 = taxableAmountEODA13 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA13 = taxEODA13 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA13 = taxA13 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA13 = ceilA13 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 13.5)
                        {
                            // For example, NetSalesAMount 35 at PercentageEOD 10 gives 3.5, which
                            // rounds to the even 4, leaving 31 for taxA15.
                            if (tmprowArrv[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // This is the EOD share for rate 13.5 in slot 15.
                                taxableAmountEODA15 = taxableAmountEODA15 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA15 = taxEODA15 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA15 = taxA15 + Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA15 = ceilA15 + Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // A RETURN of 35 at 10 percent subtracts 4 here and 31 from
                                // taxA15, leaving no trace of the pair.
                                taxableAmountEODA15 = taxableAmountEODA15 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODA15 = taxEODA15 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxA15 = taxA15 - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilA15 = ceilA15 - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrv[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                    }
                }

                // Same filter keyed by the CMasterID of the rsAnnualCombinedReturn header. If both
                // headers carry the same CMasterID, both loops read the same entries, the A and R
                // totals match, and every Diff is zero (unless the two PercentageEOD values
                // differ).
                DataRow[] tmprowArrvReturn = rstmp.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                // The R loop runs only after the A loop has finished and reads only the R return's
                // entries. The A slots are already final at this point and are not touched here.
                for (int v = 0; v < tmprowArrvReturn.Length; v++)
                {
                    // Same combined rate and the same fifteen exact matches as the A loop. An
                    // entry with an unlisted rate is dropped from the R totals too.
                    cjA1 = Fun.setValue(tmprowArrvReturn[v]["VATPercentage"].ToString()) + Fun.setValue(tmprowArrvReturn[v]["VATPercentage1"].ToString());

                    // Same rule as the A loop: DBNull throws, non-exempted entries count whole,
                    // and exempted entries are split.
                    if (!Convert.ToBoolean(tmprowArrvReturn[v]["Exempted"]))
                    {
                        // The R chain tests the same fifteen values, in the same order, as the A
                        // chain. A change to one chain has to be copied to the other, or the same
                        // entry would land in different slots on the two sides.
                        if (cjA1 == 1)
                        {
                            // Same case-sensitive RETURN test. Matching entries are subtracted
                            // from the R totals.
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The slot mapping is identical to the A loop, so every R slot
                                // lines up with the A slot of the same number when the rows are
                                // written.
                                taxR1 = taxR1 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                // For example, if a rate-1 sale carries tax 12 on the A side and
                                // the corresponding sale carries 10 on the R side, ceilA1 is 12,
                                // ceilR1 is 10, and the OTHER row's Diff is 2.
                                ceilR1 = ceilR1 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                // R-side RETURN entries reduce the R totals only. An R RETURN with
                                // tax 5 at rate 1 raises that row's Diff by 5.
                                taxR1 = taxR1 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR1 = ceilR1 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 4)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, an A-side rate-4 sale with tax 100 against an
                                // R-side sale with tax 90 gives a Diff of 10 in the OTHER row with
                                // ID 2.
                                taxR2 = taxR2 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR2 = ceilR2 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR2 = taxR2 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR2 = ceilR2 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 12.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Slot 5 means rate 12.5 on this side too, so the 12.5 row
                                // compares like with like.
                                taxR5 = taxR5 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR5 = ceilR5 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR5 = taxR5 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR5 = ceilR5 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 8)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 8 lands in slot 7 on the R side as well. An R entry at rate
                                // 8 with tax 16 and no A counterpart gives the rate-8 row a Diff
                                // of −16.
                                taxR7 = taxR7 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR7 = ceilR7 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR7 = taxR7 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR7 = ceilR7 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 20)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For example, R tax 200 against A tax 180 at rate 20 gives a Diff
                                // of −20 in the OTHER row with ID 6.
                                taxR8 = taxR8 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR8 = ceilR8 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR8 = taxR8 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR8 = ceilR8 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 5 goes to slot 6 on the R side as well. An R sale with tax
                                // 25 against an A sale with tax 30 gives the rate-5 row a Diff of
                                // 5.
                                taxR6 = taxR6 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR6 = ceilR6 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR6 = taxR6 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR6 = ceilR6 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 25)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Non-exempted rate-25 R entries fill slot 10, which is read by
                                // the OTHER row with ID 7.
                                taxR10 = taxR10 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR10 = ceilR10 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR10 = taxR10 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR10 = ceilR10 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 3)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-3 R entries fill slot 17, shown in the OTHER row with ID 8.
                                // For example, R tax 9 against A tax 12 gives a Diff of 3.
                                taxR17 = taxR17 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR17 = ceilR17 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR17 = taxR17 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR17 = ceilR17 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 30)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-30 R entries fill slot 18, shown in the OTHER row with ID
                                // 9.
                                taxR18 = taxR18 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR18 = ceilR18 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR18 = taxR18 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR18 = ceilR18 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 45)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-45 R entries fill slot 19, shown in the OTHER row with ID
                                // 10.
                                taxR19 = taxR19 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR19 = ceilR19 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR19 = taxR19 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR19 = ceilR19 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 1.1)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-1.1 R entries fill slot 23, shown in the OTHER row with ID
                                // 11, under the same exact-match condition as on the A side.
                                taxR23 = taxR23 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR23 = ceilR23 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR23 = taxR23 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR23 = ceilR23 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 1.2)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-1.2 R entries fill slot 24, shown in the OTHER row with ID
                                // 12.
                                taxR24 = taxR24 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR24 = ceilR24 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR24 = taxR24 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR24 = ceilR24 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 5.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-5.5 R entries fill slot 11, shown in the OTHER row with ID
                                // 13.
                                taxR11 = taxR11 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR11 = ceilR11 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR11 = taxR11 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR11 = ceilR11 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 6)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-6 R entries fill slot 13, shown in the OTHER row with ID
                                // 14.
                                taxR13 = taxR13 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR13 = ceilR13 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR13 = taxR13 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR13 = ceilR13 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 13.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate-13.5 R entries fill slot 15, shown in the last OTHER row,
                                // ID 15.
                                taxR15 = taxR15 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR15 = ceilR15 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR15 = taxR15 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR15 = ceilR15 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        // Exempted R entries are split the same way as on the A side: a rounded
                        // share goes to the EOD totals and the rounded remainder to the main
                        // totals. The only difference is the header the percentage comes from.
                        if (cjA1 == 1)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R side splits with PercentageEOD from the
                                // rsAnnualCombinedReturn header, not the A header. The same entry
                                // can therefore be split differently on the two sides, and that
                                // difference shows up in Diff.
                                taxableAmountEODR1 = taxableAmountEODR1 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // For example, tax 10 at an R-side PercentageEOD of 25 adds
                                // Round(2.5) = 2 here. An A side at 30 adds Round(3) = 3, which
                                // gives the rate-1 EOD row a Diff of 1.
                                taxEODR1 = taxEODR1 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // NetSalesAMount 1,000 at 25 percent gives a share of 250, so
                                // taxR1 grows by 750. The share itself also reaches
                                // TotalCeilingBSTDeffReturn after the loop.
                                taxR1 = taxR1 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // With tax 10 at 25 percent the remainder is Round(10 − 2) = 8,
                                // while an A side at 30 keeps 7. The OTHER Diff for this entry is
                                // therefore −1, the mirror of the EOD Diff.
                                ceilR1 = ceilR1 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                // For a RETURN the same rounded parts are subtracted, so the split
                                // stays symmetric with sales.
                                taxableAmountEODR1 = taxableAmountEODR1 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR1 = taxEODR1 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // An R RETURN of 1,000 at 25 percent removes 250 from the EOD
                                // share and 750 here, reversing the matching sale.
                                taxR1 = taxR1 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR1 = ceilR1 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 4)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // For an exempted rate-4 sale of 2,000 with tax 80, an R-side
                                // PercentageEOD of 50 gives shares of 1,000 and 40.
                                taxableAmountEODR2 = taxableAmountEODR2 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                // Against an A side at 60 (share 48, remainder 32), the EOD Diff
                                // is 48 − 40 = 8 and the OTHER Diff is 32 − 40 = −8. The two
                                // cancel because each side's share and remainder add up to the
                                // same whole tax.
                                taxEODR2 = taxEODR2 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR2 = taxR2 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR2 = ceilR2 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR2 = taxableAmountEODR2 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR2 = taxEODR2 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR2 = taxR2 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR2 = ceilR2 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 12.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // If both headers carry the same PercentageEOD and both loops read
                                // the same entries, every share and remainder here matches the A
                                // side, and the rate-12.5 Diffs are 0.
                                taxableAmountEODR5 = taxableAmountEODR5 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR5 = taxEODR5 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR5 = taxR5 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR5 = ceilR5 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR5 = taxableAmountEODR5 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR5 = taxEODR5 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR5 = taxR5 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR5 = ceilR5 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // An exempted R entry at rate 5 is split into slot 6. For example,
                                // tax 50 at R-side 40 gives a share of 20 and a remainder of 30.
                                taxableAmountEODR6 = taxableAmountEODR6 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR6 = taxEODR6 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR6 = taxR6 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR6 = ceilR6 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR6 = taxableAmountEODR6 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR6 = taxEODR6 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR6 = taxR6 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR6 = ceilR6 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 8)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // An exempted R entry at rate 8 is split into slot 7. For example,
                                // NetSalesAMount 45 at R-side 10 gives 4.5, which rounds to 4, and
                                // a remainder of 41.
                                taxableAmountEODR7 = taxableAmountEODR7 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR7 = taxEODR7 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR7 = taxR7 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR7 = ceilR7 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR7 = taxableAmountEODR7 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR7 = taxEODR7 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR7 = taxR7 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR7 = ceilR7 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 20)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // An exempted R entry at rate 20 is split into slot 8. Its
                                // taxEODR8 is the tax cell of the CQB782a and DEF rows with ID 6.
                                taxableAmountEODR8 = taxableAmountEODR8 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR8 = taxEODR8 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR8 = taxR8 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR8 = ceilR8 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR8 = taxableAmountEODR8 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR8 = taxEODR8 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR8 = taxR8 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR8 = ceilR8 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 25)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // Rate 25 on the R side is also added whole.
                                taxR10 = taxR10 + Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                // The rate-25 tax goes into ceilR10 unrounded, and none of it
                                // reaches TotalCeilingBSTExemReturn, whose fourteen terms leave
                                // slot 10 out.
                                ceilR10 = ceilR10 + Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                            else
                            {
                                taxR10 = taxR10 - Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString());
                                ceilR10 = ceilR10 - Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString());
                            }
                        }
                        else if (cjA1 == 3)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // taxableAmountEODR17 is part of TotalCeilingBSTDeffReturn and the
                                // taxable cell of the DEF row with ID 7. In the exemption layout
                                // it appears only in that total.
                                taxableAmountEODR17 = taxableAmountEODR17 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR17 = taxEODR17 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR17 = taxR17 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR17 = ceilR17 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR17 = taxableAmountEODR17 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR17 = taxEODR17 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR17 = taxR17 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR17 = ceilR17 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 30)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 30 goes into the DEF row with ID 8 and
                                // into both R totals.
                                taxableAmountEODR18 = taxableAmountEODR18 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR18 = taxEODR18 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR18 = taxR18 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR18 = ceilR18 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR18 = taxableAmountEODR18 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR18 = taxEODR18 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR18 = taxR18 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR18 = ceilR18 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 45)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 45 goes into the last DEF row, ID 9,
                                // and into both R totals.
                                taxableAmountEODR19 = taxableAmountEODR19 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR19 = taxEODR19 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR19 = taxR19 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR19 = ceilR19 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR19 = taxableAmountEODR19 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR19 = taxEODR19 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR19 = taxR19 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR19 = ceilR19 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 1.1)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 1.1 appears in no row and counts only
                                // in TotalCeilingBSTDeffReturn and TotalCeilingBSTExemReturn.
                                taxableAmountEODR23 = taxableAmountEODR23 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR23 = taxEODR23 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR23 = taxR23 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR23 = ceilR23 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR23 = taxableAmountEODR23 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR23 = taxEODR23 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR23 = taxR23 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR23 = ceilR23 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 1.2)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 1.2 likewise counts only in the two R
                                // totals.
                                taxableAmountEODR24 = taxableAmountEODR24 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR24 = taxEODR24 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR24 = taxR24 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR24 = ceilR24 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR24 = taxableAmountEODR24 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR24 = taxEODR24 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR24 = taxR24 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR24 = ceilR24 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 5.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 5.5 counts only in the two R totals.
                                // For example, 6 at 25 percent adds 2 to both the share and
                                // TotalCeilingBSTDeffReturn.
                                taxableAmountEODR11 = taxableAmountEODR11 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR11 = taxEODR11 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR11 = taxR11 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR11 = ceilR11 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR11 = taxableAmountEODR11 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR11 = taxEODR11 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR11 = taxR11 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR11 = ceilR11 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 6)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 6 counts only in the two R totals.
                                taxableAmountEODR13 = taxableAmountEODR13 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR13 = taxEODR13 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR13 = taxR13 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR13 = ceilR13 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR13 = taxableAmountEODR13 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR13 = taxEODR13 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR13 = taxR13 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR13 = ceilR13 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else if (cjA1 == 13.5)
                        {
                            if (tmprowArrvReturn[v]["SUbENtryType"].ToString() != "RETURN")
                            {
                                // The R EOD share for rate 13.5 counts only in the two R totals,
                                // which are assigned right after this loop ends.
                                taxableAmountEODR15 = taxableAmountEODR15 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR15 = taxEODR15 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR15 = taxR15 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR15 = ceilR15 + Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                            else
                            {
                                taxableAmountEODR15 = taxableAmountEODR15 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxEODR15 = taxEODR15 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100);
                                taxR15 = taxR15 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                                ceilR15 = ceilR15 - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(tmprowArrvReturn[v]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                    }
                }

                // This is the sum of the R side's EOD taxable amounts over the fourteen slots that
                // have one, so rate 25 is never included. It is set before EODType is checked, so
                // it is assigned even when no rows are written. Nothing from the A side goes into
                // it.
                TotalCeilingBSTDeffReturn = taxableAmountEODR8 + taxableAmountEODR7 + taxableAmountEODR6 + taxableAmountEODR1 + taxableAmountEODR2 + taxableAmountEODR5 + taxableAmountEODR17 + taxableAmountEODR18 + taxableAmountEODR19 + taxableAmountEODR23 + taxableAmountEODR24 + taxableAmountEODR11 + taxableAmountEODR13 + taxableAmountEODR15;
                // This is the sum of the R side's EOD tax over the same fourteen slots. Like the
                // total above, it is assigned for every EODType.
                TotalCeilingBSTExemReturn = taxEODR8 + taxEODR7 + taxEODR6 + taxEODR1 + taxEODR2 + taxEODR5 + taxEODR17 + taxEODR18 + taxEODR19 + taxEODR23 + taxEODR24 + taxEODR11 + taxEODR13 + taxEODR15;

                // One DataRow variable serves every row. Each NewRow call replaces it, and a row
                // already handed to Rows.Add stays in the table. An exemption return adds 6
                // CQB782a rows and 15 OTHER rows, 21 in all. A deferral return adds 9 DEF rows and
                // 15 OTHER rows, 24 in all.
                DataRow taxtmp;

                // EODType is read only from the A header and decides the layout for both returns.
                // The match is exact and case-sensitive. "Exemption" writes section CQB782a from
                // the EOD totals, and only for rates 1, 4, 5, 8, 12.5 and 20.
                if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // NewRow gives a detached row with rsAuditDetail's columns. It only becomes
                    // part of the table at Rows.Add. Assigning to a column name the table lacks
                    // throws ArgumentException.
                    taxtmp = rsAuditDetail.NewRow();
                    // Rates are written as int or double literals depending on the value (1,
                    // 12.5). The column's type decides how they are stored.
                    taxtmp["rate"] = 1;

                    // In section CQB782a the R side's EOD share goes into "taxable" and "tax".
                    taxtmp["taxable"] = taxableAmountEODR1;
                    // The tax cell is the R side's rounded EOD tax share. With an R PercentageEOD
                    // of 0 it is 0 here, while tax1 may not be.
                    taxtmp["tax"] = taxEODR1;

                    // The A side's EOD share goes into "taxable1" and "tax1".
                    taxtmp["taxable1"] = taxableAmountEODA1;
                    // tax1 is the A side's rounded EOD tax share. Since both shares are whole
                    // numbers, the Diff in this section is a whole number too.
                    taxtmp["tax1"] = taxEODA1;
                    // Diff covers tax only, not the taxable value, and is A minus R. For example,
                    // tax1 3,000 and tax 2,400 give 600. It is negative when the R figure is
                    // larger.
                    taxtmp["Diff"] = taxEODA1 - taxEODR1;
                    // The section name is written exactly as it stands. The rows below use "OTHER"
                    // and "DEF" the same way.
                    taxtmp["Section"] = "CQB782a";
                    // ID is the position inside one section and restarts at 1 for each section, so
                    // the same ID appears in CQB782a and in OTHER. A row is identified by Section
                    // and ID together. IDs follow the order written here, not rate order: ID 3 is
                    // rate 5 and ID 4 is rate 8.
                    taxtmp["ID"] = 1;
                    // Rows.Add throws if the row breaks a constraint of rsAuditDetail. The catch
                    // then ends the method with the earlier rows in place and the later ones never
                    // built.
                    rsAuditDetail.Rows.Add(taxtmp);

                    // Every row follows the same eight steps: new row, rate, R figures, A figures,
                    // Diff, Section, ID and add. A rate added to a section needs all eight steps
                    // and the next free ID.
                    taxtmp = rsAuditDetail.NewRow();
                    // The rate-4 row reads slot 2 on both sides.
                    taxtmp["rate"] = 4;

                    taxtmp["taxable"] = taxableAmountEODR2;
                    taxtmp["tax"] = taxEODR2;

                    taxtmp["taxable1"] = taxableAmountEODA2;
                    taxtmp["tax1"] = taxEODA2;
                    // For example, a taxEODA2 of 48 and a taxEODR2 of 40 give a Diff of 8.
                    taxtmp["Diff"] = taxEODA2 - taxEODR2;
                    taxtmp["Section"] = "CQB782a";
                    taxtmp["ID"] = 2;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    // The rate-5 row reads slot 6, not slot 5.
                    taxtmp["rate"] = 5;

                    taxtmp["taxable"] = taxableAmountEODR6;
                    taxtmp["tax"] = taxEODR6;

                    taxtmp["taxable1"] = taxableAmountEODA6;
                    taxtmp["tax1"] = taxEODA6;
                    // For example, a taxEODA6 of 20 and a taxEODR6 of 25 give a Diff of −5.
                    taxtmp["Diff"] = taxEODA6 - taxEODR6;
                    taxtmp["Section"] = "CQB782a";
                    taxtmp["ID"] = 3;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    // The rate-8 row reads slot 7.
                    taxtmp["rate"] = 8;

                    taxtmp["taxable"] = taxableAmountEODR7;
                    taxtmp["tax"] = taxEODR7;

                    taxtmp["taxable1"] = taxableAmountEODA7;
                    taxtmp["tax1"] = taxEODA7;
                    taxtmp["Diff"] = taxEODA7 - taxEODR7;
                    taxtmp["Section"] = "CQB782a";
                    taxtmp["ID"] = 4;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    // The rate-12.5 row reads slot 5 and is written with ID 5.
                    taxtmp["rate"] = 12.5;

                    taxtmp["taxable"] = taxableAmountEODR5;
                    taxtmp["tax"] = taxEODR5;

                    taxtmp["taxable1"] = taxableAmountEODA5;
                    taxtmp["tax1"] = taxEODA5;
                    taxtmp["Diff"] = taxEODA5 - taxEODR5;
                    taxtmp["Section"] = "CQB782a";
                    taxtmp["ID"] = 5;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    // The rate-20 row reads slot 8 and closes the CQB782a section with ID 6.
                    taxtmp["rate"] = 20;

                    taxtmp["taxable"] = taxableAmountEODR8;
                    taxtmp["tax"] = taxEODR8;

                    taxtmp["taxable1"] = taxableAmountEODA8;
                    taxtmp["tax1"] = taxEODA8;
                    // For example, shares of 8 on the A side and 8 on the R side give a Diff of 0,
                    // even though each side's entries may have been 7.5 before rounding.
                    taxtmp["Diff"] = taxEODA8 - taxEODR8;
                    taxtmp["Section"] = "CQB782a";
                    taxtmp["ID"] = 6;
                    rsAuditDetail.Rows.Add(taxtmp);
                }

                // This repeats the test above and runs right after it. For an exemption return,
                // the OTHER rows therefore always follow the six CQB782a rows in rsAuditDetail.
                if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // In the OTHER rows for an exemption return, the figures are the main totals
                    // for all fifteen rates. For exempted entries these hold only the part left
                    // after the share.
                    taxtmp = rsAuditDetail.NewRow();
                    // The OTHER rows start again at ID 1 and cover all fifteen slots, in the order
                    // 1, 4, 5, 8, 12.5, 20, 25, 3, 30, 45, 1.1, 1.2, 5.5, 6, 13.5.
                    taxtmp["rate"] = 1;

                    // Here "taxable" and "tax" are the R side's taxR* and ceilR* slots.
                    taxtmp["taxable"] = taxR1;
                    // The tax cell is the R return's net tax at rate 1. For exempted entries this
                    // is the rounded remainder, and for other entries the unrounded amount.
                    taxtmp["tax"] = ceilR1;

                    // Here "taxable1" and "tax1" are the A side's taxA* and ceilA* slots.
                    taxtmp["taxable1"] = taxA1;
                    // For example, A entries at rate 1 with tax 12 and 30, the second exempted at
                    // PercentageEOD 50, give ceilA1 = 12 + Round(30 − 15) = 27.
                    taxtmp["tax1"] = ceilA1;
                    // Diff is A tax minus R tax for this rate. As in the other sections, the
                    // taxable value is not compared.
                    taxtmp["Diff"] = ceilA1 - ceilR1;
                    // OTHER is written with the same text in both layouts, so filtering by Section
                    // gives the same fifteen rows for either layout.
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 1;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 4;

                    taxtmp["taxable"] = taxR2;
                    taxtmp["tax"] = ceilR2;

                    taxtmp["taxable1"] = taxA2;
                    taxtmp["tax1"] = ceilA2;
                    // For example, ceilA2 of 100 and ceilR2 of 90 give a Diff of 10.
                    taxtmp["Diff"] = ceilA2 - ceilR2;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 2;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 5;

                    // Rate 5 reads slot 6, not slot 5. Slot 5 holds 12.5.
                    taxtmp["taxable"] = taxR6;
                    taxtmp["tax"] = ceilR6;

                    taxtmp["taxable1"] = taxA6;
                    taxtmp["tax1"] = ceilA6;
                    // For example, ceilA6 of 30 and ceilR6 of 25 give a Diff of 5.
                    taxtmp["Diff"] = ceilA6 - ceilR6;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 3;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 8;

                    taxtmp["taxable"] = taxR7;
                    taxtmp["tax"] = ceilR7;

                    taxtmp["taxable1"] = taxA7;
                    taxtmp["tax1"] = ceilA7;
                    // For example, ceilA7 of 88 and ceilR7 of 96 give a Diff of −8.
                    taxtmp["Diff"] = ceilA7 - ceilR7;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 4;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 12.5;

                    // Rate 12.5 reads slot 5.
                    taxtmp["taxable"] = taxR5;
                    taxtmp["tax"] = ceilR5;

                    taxtmp["taxable1"] = taxA5;
                    taxtmp["tax1"] = ceilA5;
                    // For example, ceilA5 of 125 and ceilR5 of 125 give a Diff of 0.
                    taxtmp["Diff"] = ceilA5 - ceilR5;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 5;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 20;

                    taxtmp["taxable"] = taxR8;
                    taxtmp["tax"] = ceilR8;

                    taxtmp["taxable1"] = taxA8;
                    taxtmp["tax1"] = ceilA8;
                    // For example, ceilA8 of 180 and ceilR8 of 200 give a Diff of −20.
                    taxtmp["Diff"] = ceilA8 - ceilR8;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 6;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 25;

                    // Rate 25 has ID 7 in OTHER. Its figures hold exempted entries whole.
                    taxtmp["taxable"] = taxR10;
                    taxtmp["tax"] = ceilR10;

                    taxtmp["taxable1"] = taxA10;
                    taxtmp["tax1"] = ceilA10;
                    // Because rate 25 is never split, this Diff compares unrounded totals, so it
                    // can carry decimals that the split rates' exempted parts do not.
                    taxtmp["Diff"] = ceilA10 - ceilR10;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 7;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 3;

                    // Rate 3 reads slot 17 and has ID 8 here, because 25 comes before it.
                    taxtmp["taxable"] = taxR17;
                    taxtmp["tax"] = ceilR17;

                    taxtmp["taxable1"] = taxA17;
                    taxtmp["tax1"] = ceilA17;
                    // For example, ceilA17 of 42 and ceilR17 of 30 give a Diff of 12.
                    taxtmp["Diff"] = ceilA17 - ceilR17;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 8;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 30;

                    taxtmp["taxable"] = taxR18;
                    taxtmp["tax"] = ceilR18;

                    taxtmp["taxable1"] = taxA18;
                    taxtmp["tax1"] = ceilA18;
                    // For example, ceilA18 of 525 and ceilR18 of 525 give a Diff of 0.
                    taxtmp["Diff"] = ceilA18 - ceilR18;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 9;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 45;

                    taxtmp["taxable"] = taxR19;
                    taxtmp["tax"] = ceilR19;

                    taxtmp["taxable1"] = taxA19;
                    taxtmp["tax1"] = ceilA19;
                    // For example, ceilA19 of 144 and ceilR19 of 99 give a Diff of 45.
                    taxtmp["Diff"] = ceilA19 - ceilR19;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 10;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 1.1;

                    // Rates 1.1 and 1.2 read slots 23 and 24 and take IDs 11 and 12.
                    taxtmp["taxable"] = taxR23;
                    taxtmp["tax"] = ceilR23;

                    taxtmp["taxable1"] = taxA23;
                    taxtmp["tax1"] = ceilA23;
                    // The rate-1.1 row's Diff includes only entries whose combined rate matched
                    // 1.1 exactly on each side.
                    taxtmp["Diff"] = ceilA23 - ceilR23;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 11;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 1.2;

                    taxtmp["taxable"] = taxR24;
                    taxtmp["tax"] = ceilR24;

                    taxtmp["taxable1"] = taxA24;
                    taxtmp["tax1"] = ceilA24;
                    // The rate-1.2 row's Diff likewise compares only exact matches of 1.2.
                    taxtmp["Diff"] = ceilA24 - ceilR24;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 12;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 5.5;

                    // Rate 5.5 reads slot 11. IDs 13 to 15 go to 5.5, 6 and 13.5.
                    taxtmp["taxable"] = taxR11;
                    taxtmp["tax"] = ceilR11;

                    taxtmp["taxable1"] = taxA11;
                    taxtmp["tax1"] = ceilA11;
                    // For example, ceilA11 of 4 and ceilR11 of 6 give a Diff of −2.
                    taxtmp["Diff"] = ceilA11 - ceilR11;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 13;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 6;

                    taxtmp["taxable"] = taxR13;
                    taxtmp["tax"] = ceilR13;

                    taxtmp["taxable1"] = taxA13;
                    taxtmp["tax1"] = ceilA13;
                    // For example, ceilA13 of 2 and ceilR13 of 2 give a Diff of 0.
                    taxtmp["Diff"] = ceilA13 - ceilR13;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 14;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 13.5;

                    taxtmp["taxable"] = taxR15;
                    taxtmp["tax"] = ceilR15;

                    taxtmp["taxable1"] = taxA15;
                    taxtmp["tax1"] = ceilA15;
                    // The fifteen OTHER rows' tax1 values add up to txtsch4_9b_a, and their tax
                    // values add up to txtsch4_9b_r, because both totals read exactly these
                    // fifteen slots. The Diffs therefore add up to the difference of the two
                    // totals, up to floating-point effects.
                    taxtmp["Diff"] = ceilA15 - ceilR15;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 15;
                    rsAuditDetail.Rows.Add(taxtmp);

                    // This is the total main tax of the A return over all fifteen slots, including
                    // rate 25. EOD shares are not in it. For exempted entries at rates other than
                    // 25 it holds only the remainder after the share. It is assigned only inside
                    // the two EODType branches.
                    txtsch4_9b_a = ceilA10 + ceilA8 + ceilA5 + ceilA7 + ceilA6 + ceilA2 + ceilA1 + ceilA17 + ceilA18 + ceilA19 + ceilA23 + ceilA24 + ceilA11 + ceilA13 + ceilA15;
                    // This is the same total for the R return, built from the ceilR* slots.
                    txtsch4_9b_r = ceilR10 + ceilR8 + ceilR5 + ceilR7 + ceilR6 + ceilR2 + ceilR1 + ceilR17 + ceilR18 + ceilR19 + ceilR23 + ceilR24 + ceilR11 + ceilR13 + ceilR15;
                }

                // The value must be spelled exactly "Defferal" to match. Any EODType other than
                // this or "Exemption" (empty, a different spelling, another case) adds no rows at
                // all and leaves txtsch4_9b_a and txtsch4_9b_r with whatever they held before.
                // Section DEF carries nine rates: the six of CQB782a plus 3, 30 and 45.
                if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Defferal")
                {
                    // EODType changes only which rows are written. The totals above are computed
                    // the same way for every EODType, so for the same data the OTHER rows carry
                    // the same figures in both layouts.
                    taxtmp = rsAuditDetail.NewRow();
                    // DEF starts at ID 1 with the same six rates, slots and IDs as CQB782a and
                    // continues with three more.
                    taxtmp["rate"] = 1;

                    // The DEF rows are built from the EOD shares, in the same column layout as
                    // CQB782a.
                    taxtmp["taxable"] = taxableAmountEODR1;
                    // The tax cell is the R side's rounded EOD tax share at rate 1, the same value
                    // CQB782a would show.
                    taxtmp["tax"] = taxEODR1;

                    taxtmp["taxable1"] = taxableAmountEODA1;
                    taxtmp["tax1"] = taxEODA1;
                    // For example, a taxEODA1 of 3 and a taxEODR1 of 2 give a Diff of 1.
                    taxtmp["Diff"] = taxEODA1 - taxEODR1;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 1;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 4;

                    taxtmp["taxable"] = taxableAmountEODR2;
                    taxtmp["tax"] = taxEODR2;

                    taxtmp["taxable1"] = taxableAmountEODA2;
                    taxtmp["tax1"] = taxEODA2;
                    // For example, a taxEODA2 of 48 and a taxEODR2 of 40 give a Diff of 8,
                    // mirrored by −8 in the rate-4 OTHER row.
                    taxtmp["Diff"] = taxEODA2 - taxEODR2;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 2;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 5;

                    taxtmp["taxable"] = taxableAmountEODR6;
                    taxtmp["tax"] = taxEODR6;

                    taxtmp["taxable1"] = taxableAmountEODA6;
                    taxtmp["tax1"] = taxEODA6;
                    // The rate-5 DEF row reads slot 6.
                    taxtmp["Diff"] = taxEODA6 - taxEODR6;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 3;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 8;

                    taxtmp["taxable"] = taxableAmountEODR7;
                    taxtmp["tax"] = taxEODR7;

                    taxtmp["taxable1"] = taxableAmountEODA7;
                    taxtmp["tax1"] = taxEODA7;
                    // The rate-8 DEF row reads slot 7.
                    taxtmp["Diff"] = taxEODA7 - taxEODR7;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 4;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 12.5;

                    taxtmp["taxable"] = taxableAmountEODR5;
                    taxtmp["tax"] = taxEODR5;

                    taxtmp["taxable1"] = taxableAmountEODA5;
                    taxtmp["tax1"] = taxEODA5;
                    // The rate-12.5 DEF row reads slot 5.
                    taxtmp["Diff"] = taxEODA5 - taxEODR5;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 5;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 20;

                    taxtmp["taxable"] = taxableAmountEODR8;
                    taxtmp["tax"] = taxEODR8;

                    taxtmp["taxable1"] = taxableAmountEODA8;
                    taxtmp["tax1"] = taxEODA8;
                    taxtmp["Diff"] = taxEODA8 - taxEODR8;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 6;
                    // After ID 6, DEF continues with rates that CQB782a does not write.
                    rsAuditDetail.Rows.Add(taxtmp);

                    // Rate 3 reads slot 17 and is ID 7 in DEF. In OTHER the same rate has ID 8, so
                    // IDs cannot be matched across sections to find a rate.
                    taxtmp = rsAuditDetail.NewRow();
                    // taxableAmountEODR17 in this row also counts in TotalCeilingBSTDeffReturn.
                    taxtmp["rate"] = 3;

                    taxtmp["taxable"] = taxableAmountEODR17;
                    taxtmp["tax"] = taxEODR17;

                    taxtmp["taxable1"] = taxableAmountEODA17;
                    taxtmp["tax1"] = taxEODA17;
                    // For example, a taxEODA17 of 6 and a taxEODR17 of 4 give a Diff of 2.
                    taxtmp["Diff"] = taxEODA17 - taxEODR17;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 7;
                    rsAuditDetail.Rows.Add(taxtmp);

                    // Rate 30 reads slot 18 and is ID 8 in DEF.
                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 30;

                    taxtmp["taxable"] = taxableAmountEODR18;
                    taxtmp["tax"] = taxEODR18;

                    taxtmp["taxable1"] = taxableAmountEODA18;
                    taxtmp["tax1"] = taxEODA18;
                    // For example, a taxEODA18 of 225 and a taxEODR18 of 225 give a Diff of 0.
                    taxtmp["Diff"] = taxEODA18 - taxEODR18;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 8;
                    rsAuditDetail.Rows.Add(taxtmp);

                    // Rate 45 reads slot 19 and is ID 9, the last DEF row.
                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 45;

                    taxtmp["taxable"] = taxableAmountEODR19;
                    taxtmp["tax"] = taxEODR19;

                    taxtmp["taxable1"] = taxableAmountEODA19;
                    taxtmp["tax1"] = taxEODA19;
                    // For example, a taxEODA19 of 20 and a taxEODR19 of 27 give a Diff of −7.
                    taxtmp["Diff"] = taxEODA19 - taxEODR19;
                    taxtmp["Section"] = "DEF";
                    taxtmp["ID"] = 9;
                    // With this row the nine DEF rows are complete. The DEF tax column adds up to
                    // TotalCeilingBSTExemReturn minus taxEODR11, taxEODR13, taxEODR15, taxEODR23
                    // and taxEODR24, which the total includes but no row shows.
                    rsAuditDetail.Rows.Add(taxtmp);

                    // For a deferral return the OTHER rows match those written for an exemption
                    // return in rates, slots, IDs and order. They follow the nine DEF rows.
                    taxtmp = rsAuditDetail.NewRow();
                    // The deferral layout's OTHER rows start again at ID 1 and follow the nine DEF
                    // rows in rsAuditDetail.
                    taxtmp["rate"] = 1;

                    taxtmp["taxable"] = taxR1;
                    taxtmp["tax"] = ceilR1;

                    taxtmp["taxable1"] = taxA1;
                    taxtmp["tax1"] = ceilA1;
                    // For example, ceilA1 of 27 and ceilR1 of 28 give a Diff of −1.
                    taxtmp["Diff"] = ceilA1 - ceilR1;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 1;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 4;

                    taxtmp["taxable"] = taxR2;
                    taxtmp["tax"] = ceilR2;

                    taxtmp["taxable1"] = taxA2;
                    taxtmp["tax1"] = ceilA2;
                    // For example, ceilA2 of 32 and ceilR2 of 40 give a Diff of −8.
                    taxtmp["Diff"] = ceilA2 - ceilR2;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 2;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 5;

                    taxtmp["taxable"] = taxR6;
                    taxtmp["tax"] = ceilR6;

                    taxtmp["taxable1"] = taxA6;
                    taxtmp["tax1"] = ceilA6;
                    // The rate-5 row reads slot 6 here as well.
                    taxtmp["Diff"] = ceilA6 - ceilR6;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 3;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 8;

                    taxtmp["taxable"] = taxR7;
                    taxtmp["tax"] = ceilR7;

                    taxtmp["taxable1"] = taxA7;
                    taxtmp["tax1"] = ceilA7;
                    // The rate-8 row reads slot 7.
                    taxtmp["Diff"] = ceilA7 - ceilR7;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 4;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 12.5;

                    taxtmp["taxable"] = taxR5;
                    taxtmp["tax"] = ceilR5;

                    taxtmp["taxable1"] = taxA5;
                    taxtmp["tax1"] = ceilA5;
                    // The rate-12.5 row reads slot 5.
                    taxtmp["Diff"] = ceilA5 - ceilR5;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 5;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 20;

                    taxtmp["taxable"] = taxR8;
                    taxtmp["tax"] = ceilR8;

                    taxtmp["taxable1"] = taxA8;
                    taxtmp["tax1"] = ceilA8;
                    // The rate-20 row reads slot 8.
                    taxtmp["Diff"] = ceilA8 - ceilR8;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 6;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 25;

                    taxtmp["taxable"] = taxR10;
                    taxtmp["tax"] = ceilR10;

                    taxtmp["taxable1"] = taxA10;
                    taxtmp["tax1"] = ceilA10;
                    // The rate-25 row reads slot 10, whose exempted entries were added whole.
                    taxtmp["Diff"] = ceilA10 - ceilR10;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 7;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 3;

                    taxtmp["taxable"] = taxR17;
                    taxtmp["tax"] = ceilR17;

                    taxtmp["taxable1"] = taxA17;
                    taxtmp["tax1"] = ceilA17;
                    // The rate-3 row reads slot 17 and has ID 8 here, while its DEF row has ID 7.
                    taxtmp["Diff"] = ceilA17 - ceilR17;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 8;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 30;

                    taxtmp["taxable"] = taxR18;
                    taxtmp["tax"] = ceilR18;

                    taxtmp["taxable1"] = taxA18;
                    taxtmp["tax1"] = ceilA18;
                    // The rate-30 row reads slot 18 and has ID 9.
                    taxtmp["Diff"] = ceilA18 - ceilR18;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 9;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 45;

                    taxtmp["taxable"] = taxR19;
                    taxtmp["tax"] = ceilR19;

                    taxtmp["taxable1"] = taxA19;
                    taxtmp["tax1"] = ceilA19;
                    // The rate-45 row reads slot 19 and has ID 10.
                    taxtmp["Diff"] = ceilA19 - ceilR19;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 10;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 1.1;

                    taxtmp["taxable"] = taxR23;
                    taxtmp["tax"] = ceilR23;

                    taxtmp["taxable1"] = taxA23;
                    taxtmp["tax1"] = ceilA23;
                    // The rate-1.1 row reads slot 23 and has ID 11.
                    taxtmp["Diff"] = ceilA23 - ceilR23;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 11;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 1.2;

                    taxtmp["taxable"] = taxR24;
                    taxtmp["tax"] = ceilR24;

                    taxtmp["taxable1"] = taxA24;
                    taxtmp["tax1"] = ceilA24;
                    // The rate-1.2 row reads slot 24 and has ID 12.
                    taxtmp["Diff"] = ceilA24 - ceilR24;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 12;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 5.5;

                    taxtmp["taxable"] = taxR11;
                    taxtmp["tax"] = ceilR11;

                    taxtmp["taxable1"] = taxA11;
                    taxtmp["tax1"] = ceilA11;
                    // The rate-5.5 row reads slot 11 and has ID 13.
                    taxtmp["Diff"] = ceilA11 - ceilR11;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 13;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 6;

                    taxtmp["taxable"] = taxR13;
                    taxtmp["tax"] = ceilR13;

                    taxtmp["taxable1"] = taxA13;
                    taxtmp["tax1"] = ceilA13;
                    // The rate-6 row reads slot 13 and has ID 14.
                    taxtmp["Diff"] = ceilA13 - ceilR13;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 14;
                    rsAuditDetail.Rows.Add(taxtmp);

                    taxtmp = rsAuditDetail.NewRow();
                    taxtmp["rate"] = 13.5;

                    taxtmp["taxable"] = taxR15;
                    taxtmp["tax"] = ceilR15;

                    taxtmp["taxable1"] = taxA15;
                    taxtmp["tax1"] = ceilA15;
                    // The rate-13.5 row reads slot 15 and has ID 15, the last row written for a
                    // deferral return.
                    taxtmp["Diff"] = ceilA15 - ceilR15;
                    taxtmp["Section"] = "OTHER";
                    taxtmp["ID"] = 15;
                    // After this row, the two schedule totals are set from the same fifteen slots
                    // these OTHER rows read.
                    rsAuditDetail.Rows.Add(taxtmp);

                    // This is the same A total as in the exemption branch: all fifteen ceilA*
                    // slots including rate 25, with EOD shares left out.
                    txtsch4_9b_a = ceilA10 + ceilA8 + ceilA5 + ceilA7 + ceilA6 + ceilA2 + ceilA1 + ceilA17 + ceilA18 + ceilA19 + ceilA23 + ceilA24 + ceilA11 + ceilA13 + ceilA15;
                    // This is the same R total as in the exemption branch, over all fifteen ceilR*
                    // slots.
                    txtsch4_9b_r = ceilR10 + ceilR8 + ceilR5 + ceilR7 + ceilR6 + ceilR2 + ceilR1 + ceilR17 + ceilR18 + ceilR19 + ceilR23 + ceilR24 + ceilR11 + ceilR13 + ceilR15;
                }
            }
            catch (Exception exp)
            {
                // The error is reported through Fun.RaiseError with the method and file names and
                // is not rethrown, so the caller cannot tell from the return that the schedule is
                // incomplete.
                Fun.RaiseError(exp, "loadScheduleIV_DEFnew13", "LoadAuditDetail.cs");
                // A failure inside either loop happens before TotalCeilingBSTDeffReturn,
                // TotalCeilingBSTExemReturn, txtsch4_9b_a and txtsch4_9b_r are assigned, so in
                // that case all four keep the values they held before the call.
                return;
            }
        }
    }
}
