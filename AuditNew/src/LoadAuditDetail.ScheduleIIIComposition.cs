/*
 * Compares audited and filed VAT figures for schedule III, one rate at a time.
 * compositionvaluesForSchIII reads every cdetail row for the two masters named in the first rows
 * of frmPart1New.rsAnnualCombined and rsAnnualCombinedReturn. It then filters that single table
 * again and again with DataTable.Select, by entry type and master id, and folds each filtered set
 * into local per-rate taxable and tax totals. The retailer share and the works-contract columns of
 * each cmaster row are added on top of those totals. The results become sixteen rows in the
 * caller's rsAuditDetail, two tax sums on frmPart1New, and a set of class-level composition and
 * purchase fields. The method shares Sql, Da, Ds and Con with the rest of the class, and both
 * combined tables must be filled before it is called.
 */
using System;
using System.Linq;
using System.Data;
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Builds the schedule III rate-wise comparison. Every total is kept twice: the plain name
        /// holds the audited figures (rsAnnualCombined) and the R-suffixed name holds the filed
        /// return (rsAnnualCombinedReturn). One row per rate is appended to rsAuditDetail, and a
        /// few composition and purchase totals are written to class fields for later schedules. Any
        /// exception is passed to Fun.RaiseError, so rows already added stay in rsAuditDetail.
        /// </summary>
        void compositionvaluesForSchIII(DataTable rsAuditDetail)
        {
            try
            {
                // Rows is reused by every Select below. Each assignment replaces the previous
                // result set, so a loop always works on the rows chosen by the Select just above
                // it.
                DataRow[] Rows;
                // The empty DataTable created here is discarded once the fill assigns the shared
                // Ds table to dt. It only gives the variable a starting value.
                DataTable dt = new DataTable();
                // rsTemp is first pointed at the audited cmaster table, then at the return cmaster
                // table, then back at the audited one for the works-contract columns, and finally
                // at the return one again. The order of those reassignments decides which master
                // each read comes from.
                DataTable rsTemp = new DataTable();
                // A single loop counter is shared by all the loops below. Each for statement
                // resets it to zero before use.
                int i;
                // SalesAmount carries one audited composition row's amount into a rate bucket. It
                // is recalculated for every row, so no value carries over from one row to the
                // next.
                double SalesAmount = 0;
                // SalesAmountR does the same job as SalesAmount for the return-side composition
                // loop.
                double SalesAmountR = 0;
                // Each Taxable/Tax pair is a per-rate bucket for the audited figures. The digits
                // follow the rate with its decimal point removed, so Taxable55 receives rows whose
                // VatPercentage equals 5.5, Taxable125 those at 12.5, and Taxable135 those at
                // 13.5.
                double Taxable4 = 0, Tax4 = 0, Taxable5 = 0, Tax5 = 0, Taxable55 = 0, Tax55 = 0, Taxable6 = 0, Tax6 = 0, Taxable8 = 0, Tax8 = 0, Taxable10 = 0, Tax10 = 0, Taxable25 = 0, Tax25 = 0, Taxable125 = 0, Tax125 = 0;
                // Taxable15 is the 1.5 bucket, which the rate-1.5 branches fill. Taxable45 is
                // filled only by the two-rate loop, when the combined rate equals 45.
                double Taxable1 = 0, Tax1 = 0, Taxable15 = 0, Tax15 = 0, Taxable2 = 0, Tax2 = 0, Taxable3 = 0, Tax3 = 0, Taxable45 = 0, Tax45 = 0, Taxable135 = 0, Tax135 = 0;
                // Taxable15P holds rows at a rate of 15, kept apart from Taxable15, which holds
                // rate 1.5. The 15 row in the output reads from this P bucket.
                double Taxable15P = 0, Tax15P = 0, Taxable20 = 0, Tax20 = 0, Taxable30 = 0, Tax30 = 0;
                // In the two-rate loop, Amt holds the two tax amounts added together and Amt1 the
                // two rates added together. Purchase14 and Purchase14R sum the retailer
                // composition purchases that are later deducted from retailer gross.
                double Amt = 0, Amt1 = 0, Purchase14 = 0, Purchase14R = 0;
                // This class field is set to zero here and again right after the detail fill, so
                // it starts from zero whatever ran before.
                RetailerGrossExcluded_III = 0;
                RetailerGross_III = 0;
                // RetailerDeductionNew ends up holding retailer gross minus all deductions,
                // clamped at zero. That amount is then added to the rate bucket that the master's
                // RetailerTaxPercentage selects.
                double RetailerDeductionNew = 0, RetailerDeductionNewR = 0;
                // These are the return-side buckets. They mirror the audited ones name for name
                // with an R suffix, and only the return-side loops and the return master row write
                // to them.
                double Taxable4R = 0, Tax4R = 0, Taxable5R = 0, Tax5R = 0, Taxable55R = 0, Tax55R = 0, Taxable6R = 0, Tax6R = 0, Taxable8R = 0, Tax8R = 0, Taxable10R = 0, Tax10R = 0, Taxable25R = 0, Tax25R = 0, Taxable125R = 0, Tax125R = 0;
                // Taxable15R is the return 1.5 bucket, and Taxable45R and Tax45R are filled only
                // by the return two-rate loop.
                double Taxable1R = 0, Tax1R = 0, Taxable15R = 0, Tax15R = 0, Taxable2R = 0, Tax2R = 0, Taxable3R = 0, Tax3R = 0, Taxable45R = 0, Tax45R = 0, Taxable135R = 0, Tax135R = 0;
                // Taxable15PR and Tax15PR hold return-side rate 15, which is separate from the 1.5
                // bucket Taxable15R.
                double Taxable15PR = 0, Tax15PR = 0, Taxable20R = 0, Tax20R = 0, Taxable30R = 0, Tax30R = 0;
                // This return-side class field is zeroed before accumulation, just as its audited
                // counterpart is.
                RetailerGrossExcluded_IIIReturn = 0;
                RetailerGross_IIIReturn = 0;
                // Loads the detail rows for both masters in one query. Each later dt.Select then
                // splits them again by CMasterID, so the audited and return totals never mix.
                Sql = "SELECT * from cdetail where cmasterid in (@CMasterID,@CMasterIDReturn)";
                    // A new adapter is built for each query, and every adapter shares the class
                    // connection Con and the class field Da. After this line, Da refers to the
                    // cdetail query.
                    Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);
                    // Only the first row of each combined table is read. Both tables must hold at
                    // least one row, or the indexer throws before any total is built.
                    Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                    // The return master id is bound as a second parameter, so one round trip to
                    // the database loads rows for both masters.
                    Da.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                    // Fills into the shared Ds under a fixed table name, so dt refers to whatever
                    // that named table holds after this fill.
                    Da.Fill(Ds, "rstmpSchIII");
                    // From here on, dt is the in-memory source for every Select in this method.
                    // After this point no further cdetail query is sent to the database.
                    dt = Ds.Tables["rstmpSchIII"];

                    // The class-level composition totals are reset here so a second run does not
                    // add onto the previous run's figures.
                    RetailerGrossExcluded_III = 0;
                    // RetailerGross_III gathers retailer composition sales that are not "Goods
                    // Excluded". Those excluded sales are gathered in RetailerGrossExcluded_III.
                    RetailerGross_III = 0;
                    // RestaurantNet_III, BakerNet_III and MotorGross_III are class fields. This
                    // method only writes them; it never reads them back.
                    RestaurantNet_III = 0;
                    BakerNet_III = 0;
                    MotorGross_III = 0;
                    // The return-side composition fields are zeroed together with the audited
                    // ones, so both sides start each run from the same state.
                    RetailerGrossExcluded_IIIReturn = 0;
                    RetailerGross_IIIReturn = 0;
                    RestaurantNet_IIIReturn = 0;
                    BakerNet_IIIReturn = 0;
                    MotorGross_IIIReturn = 0;

                    // Audited composition sales. A BASIC row adds to the totals, and any other
                    // SubEntryType is treated as a reversal and subtracted.
                    Rows = dt.Select("entrytype='SALESCOMPOSITION' and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);


                    // Each selected row is classified twice. First it goes into a per-type gross
                    // field, then into a rate bucket. A row whose CompType matches none of the
                    // gross branches can still reach a rate bucket.
                    for (i = 0; i < Rows.Length; i++)
                    {

                        // The first if-chain only feeds the per-type gross fields. The taxable and
                        // tax buckets are updated separately below.
                        if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // CompType is compared as exact, case-sensitive text. A value with
                            // extra spaces or different casing matches no branch and adds to no
                            // gross field.
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                // Excluded-goods retailer sales are kept apart because they are
                                // later subtracted from retailer gross, together with the master's
                                // deduction, before any retailer tax is worked out.
                                if (Rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // Fun.setValue turns the cell's text into a double. Every
                                    // amount in this method goes through the same
                                    // ToString-then-setValue path.
                                    RetailerGrossExcluded_III += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                                else
                                {
                                    // Any CompSubType other than "Goods Excluded", including an
                                    // empty one, lands in the retailer gross that is taxed later.
                                    RetailerGross_III += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                            }
                            else if (Rows[i]["CompType"].ToString() == "Baker")
                            {
                                // BakerNet_III takes the full net amount. The rate bucket below
                                // also uses the full amount, because only motor dealer rows are
                                // reduced.
                                BakerNet_III += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // MotorGross_III records the full net amount. The rate bucket gets
                                // only the 15% share worked out below, so the two figures differ
                                // for every motor dealer row.
                                MotorGross_III += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Hotelier/Caterer" || Rows[i]["CompType"].ToString() == "Caterer")
                            {
                                // Both "Hotelier/Caterer" and "Caterer" are summed into one
                                // restaurant total.
                                RestaurantNet_III += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }




                            // Motor dealer sales count toward the rate bucket at 15% of their net
                            // amount, rounded to a whole unit. For example, 10,000 becomes 1,500,
                            // and 10,010 becomes 1501.5, which rounds to 1,502. Every other type
                            // uses the full net amount.
                            if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // The column is spelled "NetSaLesAmount" here. A DataRow indexer
                                // matches a column name without regard to case when there is no
                                // exact match, so this reads the same NetSalesAmount column.
                                SalesAmount = Math.Round(Fun.setValue(Rows[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                            }
                            else
                            {
                                // For non-motor rows the bucket amount equals the net amount that
                                // was added to the gross field above.
                                SalesAmount = Fun.setValue(Rows[i]["NetSaLesAmount"].ToString());
                            }

                            // Retailer rows are left out of the rate buckets here. Their taxable
                            // share is worked out later from the gross less deductions, using the
                            // master's RetailerTaxPercentage.
                            if (Rows[i]["CompType"].ToString() != "Retailer")
                            {
                                // A rate that matches none of the branches is silently dropped
                                // from the buckets, although it still counts in the per-type gross
                                // above.
                                if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 4)
                                {
                                    // Tax comes from VATTaxAmount exactly as stored and is never
                                    // recalculated from the rate. A motor dealer row therefore
                                    // adds only its 15% share as taxable but its full stored tax.
                                    Taxable4 += SalesAmount; Tax4 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5)
                                {
                                    Taxable5 += SalesAmount; Tax5 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5.5)
                                {
                                    // 5.5 is exact in binary floating point, so a stored 5.5
                                    // compares equal here. A value such as 5.50001 would not
                                    // match.
                                    Taxable55 += SalesAmount; Tax55 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 6)
                                {
                                    // Composition rows at 1, 1.5, 2, 3, 15, 20, 30 or 45 find no
                                    // branch in this chain. They leave the audited buckets
                                    // unchanged while still counting in the per-type gross.
                                    Taxable6 += SalesAmount; Tax6 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 8)
                                {
                                    Taxable8 += SalesAmount; Tax8 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 10)
                                {
                                    Taxable10 += SalesAmount; Tax10 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 25)
                                {
                                    Taxable25 += SalesAmount; Tax25 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 12.5)
                                {
                                    // 12.5 is tested after 25 and before 13.5. The order has no
                                    // effect because each test is an exact equality.
                                    Taxable125 += SalesAmount; Tax125 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 13.5)
                                {
                                    // A composition row at 13.5 lands in the same bucket that
                                    // later also receives the works-contract 13.5 columns from the
                                    // master.
                                    Taxable135 += SalesAmount; Tax135 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }

                            }
                        }
                        else
                        {

                            // This branch runs for every SubEntryType other than "BASIC",
                            // including an empty string. Such a row takes away the same figures a
                            // BASIC row would add.
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (Rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // A reversal on excluded goods lowers the excluded total. That
                                    // raises the retailer taxable remainder worked out later,
                                    // because excluded sales are subtracted from gross.
                                    RetailerGrossExcluded_III -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                                else
                                {
                                    // If reversals outweigh additions, RetailerGross_III can go
                                    // negative. The later clamp applies only to the remainder
                                    // after deductions, not to this field.
                                    RetailerGross_III -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                            }
                            else if (Rows[i]["CompType"].ToString() == "Baker")
                            {
                                // Baker reversals reduce the same field that BASIC baker rows
                                // raise.
                                BakerNet_III -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // MotorGross_III is reduced by the full net amount, just as it was
                                // raised by the full amount.
                                MotorGross_III -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Hotelier/Caterer" || Rows[i]["CompType"].ToString() == "Caterer")
                            {
                                // A reversal for either caterer type reduces the one shared
                                // restaurant total.
                                RestaurantNet_III -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }

                            // The same 15% motor dealer reduction applies to reversals, so the
                            // amount subtracted equals the amount that was added.
                            if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // With the same rounding on both sides, a BASIC row of 10,000 and
                                // its reversal of 10,000 each move the bucket by 1,500 and cancel
                                // out exactly.
                                SalesAmount = Math.Round(Fun.setValue(Rows[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                            }
                            else
                            {
                                // Non-motor reversals subtract the full net amount.
                                SalesAmount = Fun.setValue(Rows[i]["NetSaLesAmount"].ToString());
                            }

                            // Retailer reversals are kept out of the rate buckets, just as
                            // retailer additions are. Their effect reaches the buckets only
                            // through the retailer gross fields.
                            if (Rows[i]["CompType"].ToString() != "Retailer")
                            {
                                if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 4)
                                {
                                    // A reversal subtracts both the taxable amount and the stored
                                    // tax, so a BASIC row and its matching reversal leave the
                                    // bucket where it started.
                                    Taxable4 -= SalesAmount; Tax4 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5)
                                {
                                    // This is the 5% reversal. It subtracts from the same bucket
                                    // that the 5% addition raised.
                                    Taxable5 -= SalesAmount; Tax5 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5.5)
                                {
                                    Taxable55 -= SalesAmount; Tax55 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 6)
                                {
                                    // Taxable6 may also receive retailer tax later if the master's
                                    // retailer rate is 6.
                                    Taxable6 -= SalesAmount; Tax6 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 8)
                                {
                                    // Reversals at rate 8 reduce the bucket that the master's
                                    // retailer rate of 8 also feeds.
                                    Taxable8 -= SalesAmount; Tax8 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 10)
                                {
                                    Taxable10 -= SalesAmount; Tax10 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 25)
                                {
                                    Taxable25 -= SalesAmount; Tax25 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 12.5)
                                {
                                    // Reversals at rate 12.5 reduce the audited 12.5 bucket, which
                                    // later also takes works-contract amounts.
                                    Taxable125 -= SalesAmount; Tax125 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 13.5)
                                {
                                    // A reversal at a rate outside this chain is dropped, just
                                    // like an addition at that rate, so the two stay in balance.
                                    Taxable135 -= SalesAmount; Tax135 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                            }

                        }

                    }
                    //sch3_9_c_R 
                    Rows = dt.Select("entrytype='SALESCOMPOSITION' and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);
                    // The return-side composition loop repeats the audited logic step for step but
                    // writes only to R-suffixed fields. A change made to one loop needs the same
                    // change in the other, or the Diff column will show a gap that does not exist.
                    for (i = 0; i < Rows.Length; i++)
                    {

                        // BASIC adds and every other SubEntryType subtracts, the same rule the
                        // audited loop uses.
                        if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (Rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // This adds return-side excluded-goods retailer sales, which
                                    // are later deducted from RetailerGross_IIIReturn.
                                    RetailerGrossExcluded_IIIReturn += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                                else
                                {
                                    // This adds return-side retailer gross, the starting figure
                                    // for the return retailer remainder.
                                    RetailerGross_IIIReturn += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                            }
                            else if (Rows[i]["CompType"].ToString() == "Baker")
                            {
                                // The return baker total is built independently of the audited
                                // one. No value passes between the two sides.
                                BakerNet_IIIReturn += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // MotorGross_IIIReturn takes the full net amount, while the return
                                // bucket takes only the 15% share.
                                MotorGross_IIIReturn += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Hotelier/Caterer" || Rows[i]["CompType"].ToString() == "Caterer")
                            {
                                // Both caterer labels count toward the return restaurant total.
                                RestaurantNet_IIIReturn += Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }




                            if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // The same 15% rounding as on the audited side: 20,000 gives 3,000
                                // and 20,010 gives 3001.5, which rounds to 3,002.
                                SalesAmountR = Math.Round(Fun.setValue(Rows[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                            }
                            else
                            {
                                // Non-motor return rows keep their full net amount.
                                SalesAmountR = Fun.setValue(Rows[i]["NetSaLesAmount"].ToString());
                            }

                            // Retailer rows are left out of the return rate buckets as well. Their
                            // share comes later from the return master row.
                            if (Rows[i]["CompType"].ToString() != "Retailer")
                            {
                                if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 4)
                                {
                                    // Return tax is taken as stored in VATTaxAmount, the same way
                                    // as on the audited side.
                                    Taxable4R += SalesAmountR; Tax4R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5)
                                {
                                    Taxable5R += SalesAmountR; Tax5R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5.5)
                                {
                                    Taxable55R += SalesAmountR; Tax55R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 6)
                                {
                                    // Return-side 6% composition rows add to Taxable6R, which the
                                    // return retailer rate of 6 can also feed.
                                    Taxable6R += SalesAmountR; Tax6R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 8)
                                {
                                    // Return-side 8% composition rows add to Taxable8R.
                                    Taxable8R += SalesAmountR; Tax8R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 10)
                                {
                                    Taxable10R += SalesAmountR; Tax10R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 25)
                                {
                                    Taxable25R += SalesAmountR; Tax25R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 12.5)
                                {
                                    // Return-side 12.5% rows share Taxable125R with the return
                                    // works-contract columns.
                                    Taxable125R += SalesAmountR; Tax125R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 13.5)
                                {
                                    // Return-side 13.5% rows share Taxable135R with the return
                                    // works-contract columns.
                                    Taxable135R += SalesAmountR; Tax135R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }

                            }
                        }
                        else
                        {

                            // Any SubEntryType other than BASIC reverses the row on the return
                            // side.
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (Rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // This reduces the return excluded-goods total.
                                    RetailerGrossExcluded_IIIReturn -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                                else
                                {
                                    // This reduces the return retailer gross.
                                    RetailerGross_IIIReturn -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                                }
                            }
                            else if (Rows[i]["CompType"].ToString() == "Baker")
                            {
                                // This reduces the return baker total.
                                BakerNet_IIIReturn -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // This reduces the return motor dealer total by the full net
                                // amount.
                                MotorGross_IIIReturn -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }
                            else if (Rows[i]["CompType"].ToString() == "Hotelier/Caterer" || Rows[i]["CompType"].ToString() == "Caterer")
                            {
                                // This reduces the return restaurant total.
                                RestaurantNet_IIIReturn -= Fun.setValue(Rows[i]["NetSalesAmount"].ToString());
                            }

                            if (Rows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // Return motor reversals use the same 15% rounding, so they cancel
                                // the matching additions.
                                SalesAmountR = Math.Round(Fun.setValue(Rows[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                            }
                            else
                            {
                                // Non-motor return reversals subtract the full amount.
                                SalesAmountR = Fun.setValue(Rows[i]["NetSaLesAmount"].ToString());
                            }

                            if (Rows[i]["CompType"].ToString() != "Retailer")
                            {
                                if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 4)
                                {
                                    // The 4% return reversal subtracts from the bucket the
                                    // addition raised.
                                    Taxable4R -= SalesAmountR; Tax4R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5)
                                {
                                    Taxable5R -= SalesAmountR; Tax5R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 5.5)
                                {
                                    Taxable55R -= SalesAmountR; Tax55R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 6)
                                {
                                    Taxable6R -= SalesAmountR; Tax6R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 8)
                                {
                                    // The 8% return reversal.
                                    Taxable8R -= SalesAmountR; Tax8R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 10)
                                {
                                    Taxable10R -= SalesAmountR; Tax10R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 25)
                                {
                                    Taxable25R -= SalesAmountR; Tax25R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 12.5)
                                {
                                    Taxable125R -= SalesAmountR; Tax125R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 13.5)
                                {
                                    // The 13.5% return reversal.
                                    Taxable135R -= SalesAmountR; Tax135R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString());
                                }
                            }

                        }

                    }

                    //    'sch3_14
                    Purchase14 = 0;
                    // Casting CMasterID through Convert.ToInt32 keeps the filter expression
                    // numeric. A non-numeric id throws here.
                    Rows = dt.Select("entrytype='PURCHASERDCOMPOSITION'and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
                    // Only composition purchases whose CompType is "Retailer" count toward
                    // Purchase14. Its gross amount is later deducted from retailer sales before
                    // retailer tax is worked out.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // Here too, only BASIC adds; any other SubEntryType subtracts.
                        if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                // This loop uses GROSSPURCHASEAMOUNT. The later loop over the same
                                // entry type uses netpurchaseamount, so the two totals can differ
                                // for the same rows.
                                Purchase14 += Fun.setValue(Rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                // A retailer purchase reversal lowers Purchase14, which in turn
                                // raises the retailer taxable remainder.
                                Purchase14 -= Fun.setValue(Rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                    }

                    // This is zeroed before the return-side loop, so the return total never
                    // includes audited purchases.
                    Purchase14R = 0;
                    // The return-side selection of retailer composition purchases, filtered by the
                    // return master id.
                    Rows = dt.Select("entrytype='PURCHASERDCOMPOSITION'and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    for (i = 0; i < Rows.Length; i++)
                    {
                        if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                // This adds return-side retailer purchases at gross.
                                Purchase14R += Fun.setValue(Rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            if (Rows[i]["CompType"].ToString() == "Retailer")
                            {
                                // This subtracts return-side reversals.
                                Purchase14R -= Fun.setValue(Rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                    }

                    //  'end of sch3_14

                    double EXG = 0;
                    // EDG plays the same role as EXG for the return side: excluded sales plus the
                    // return master's deduction plus return purchases.
                    double EDG = 0;
                    // RetailerDeductionR holds the return master's RetailerDeduction plus
                    // Purchase14R.
                    double RetailerDeductionR = 0;

                    // Reads the audited master row for the retailer deduction, the retailer rate
                    // and the works-contract columns.
                    Sql = "SELECT * from cmaster where cmasterid=@CMasterID";
                    // A fresh adapter for the cmaster query. Da is overwritten, so the earlier
                    // cdetail adapter is no longer reachable through it.
                    Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);
                    // The audited master id is bound again, from the same first row of
                    // rsAnnualCombined that chose the detail rows.
                    Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New.rsAnnualCombined.Rows[0]["Cmasterid"]);
                    // The audited master is stored in Ds under its own name, so the works-contract
                    // step can fetch it again later even after rsTemp has been pointed elsewhere.
                    Da.Fill(Ds, "rsCmasterSchIII"); rsTemp = Ds.Tables["rsCmasterSchIII"];
                    // Retailer taxable = gross sales − (excluded-goods sales + master deduction +
                    // retailer purchases). For example, 100,000 − (20,000 + 5,000 + 30,000) gives
                    // 45,000.
                    RetailerDeduction_III = Fun.setValue(rsTemp.Rows[0]["RetailerDeduction"].ToString()) + Purchase14;
                    // EXG is the total amount to deduct: excluded-goods sales plus the combined
                    // deduction from the line above.
                    EXG = RetailerGrossExcluded_III + RetailerDeduction_III;
                    // For example, 100,000 gross against 55,000 of deductions leaves 45,000, which
                    // goes to the bucket chosen below.
                    RetailerDeductionNew = RetailerGross_III - EXG;

                    // Clamped to zero so that deductions larger than gross never reduce another
                    // rate's bucket.
                    if (RetailerDeductionNew < 0) RetailerDeductionNew = 0;

                    // Only rates 5, 8 and 6 are handled. Any other RetailerTaxPercentage adds
                    // nothing. Tax is rounded to a whole unit, so 45,000 at 5% gives 2,250, and
                    // 45,010 at 5% gives 2250.5, which rounds to 2,250 because Math.Round rounds a
                    // half to the even neighbour.
                    if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 5)
                    {
                        // Convert.ToInt16 rounds a fractional rate to the nearest whole number, so
                        // a stored 5.2 also matches 5 here. A null rate throws and ends the
                        // method.
                        Taxable5 += RetailerDeductionNew; Tax5 += Math.Round(RetailerDeductionNew * 5 / 100);
                    }
                    else if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 8)
                    {
                        // At 8%, a remainder of 45,000 adds 3,600 tax to the 8% bucket.
                        Taxable8 += RetailerDeductionNew; Tax8 += Math.Round(RetailerDeductionNew * 8 / 100);
                    }
                    else if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 6)
                    {
                        // At 6%, a remainder of 45,000 adds 2,700 tax to the 6% bucket.
                        Taxable6 += RetailerDeductionNew; Tax6 += Math.Round(RetailerDeductionNew * 6 / 100);
                    }

                    // Return-side retailer deduction, worked out the same way from the return
                    // master row.
                    Sql = "SELECT * from cmaster where cmasterid=@CMasterID";
                    // Another new adapter for the return master, bound to the return master id.
                    Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New.rsAnnualCombinedReturn.Rows[0]["Cmasterid"]);
                    DataTable rsTempReturn = new DataTable();
                    // The return master goes into a separate local table, not into Ds. That keeps
                    // the audited "rsCmasterSchIII" table intact for the works-contract step.
                    Da.Fill(rsTempReturn); rsTemp = rsTempReturn;
                    // The return deduction adds the return master's RetailerDeduction to the
                    // return retailer purchases.
                    RetailerDeductionR = Fun.setValue(rsTemp.Rows[0]["RetailerDeduction"].ToString()) + Purchase14R;
                    EDG = RetailerGrossExcluded_IIIReturn + RetailerDeductionR;
                    // The return remainder is gross minus excluded sales and deductions,
                    // calculated like the audited one.
                    RetailerDeductionNewR = RetailerGross_IIIReturn - EDG;

                    // Clamped to zero for the same reason as on the audited side.
                    if (RetailerDeductionNewR < 0) RetailerDeductionNewR = 0;

                    // Return retailer tax goes to one of the 5, 8 or 6 return buckets. Any other
                    // rate leaves the return buckets unchanged.
                    if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 5)
                    {
                        // Return retailer tax is rounded to a whole unit, like the audited figure.
                        Taxable5R += RetailerDeductionNewR; Tax5R += Math.Round(RetailerDeductionNewR * 5 / 100);
                    }
                    else if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 8)
                    {
                        Taxable8R += RetailerDeductionNewR; Tax8R += Math.Round(RetailerDeductionNewR * 8 / 100);
                    }
                    else if (Convert.ToInt16(rsTemp.Rows[0]["RetailerTaxPercentage"]) == 6)
                    {
                        Taxable6R += RetailerDeductionNewR; Tax6R += Math.Round(RetailerDeductionNewR * 6 / 100);
                    }

                    // Regular taxable sales across four entry types. Only SubEntryType "RETURN"
                    // subtracts, and every other value adds. Note that this is a different rule
                    // from the composition loops, which add only on "BASIC".
                    Rows = dt.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
                    // These four sales entry types share one loop. Rows of any of them at the same
                    // rate merge into one bucket.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // Rates up to 13.5 compare as doubles, so 12.5 and 1.5 reach their own tests;
                        // 15 and 20 through Int16. A rate outside the listed values is not counted.
                        if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 1)
                        {
                            // A SubEntryType of "BASIC", empty, or anything other than "RETURN"
                            // adds. Only the exact text "RETURN" subtracts.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable1 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable1 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }

                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 1.5)
                        {
                            // This is the 1.5% rate. Its bucket, Taxable15, is separate from the
                            // 15% bucket Taxable15P.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable15 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }

                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 2)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable2 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable2 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 3)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable3 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable3 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 4)
                        {
                            // Regular sales at 4% join composition sales at 4% in the same
                            // Taxable4 bucket, so the 4% output row shows both together.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable4 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable4 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 5)
                        {
                            // Regular 5% sales are added after the retailer share has already gone
                            // into Taxable5, so the bucket holds both.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable5 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable5 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 5.5)
                        {
                            // Regular 5.5% sales share Taxable55 with composition sales at 5.5.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable55 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable55 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 6)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable6 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable6 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 8)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable8 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable8 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 10)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable10 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable10 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 25)
                        {
                            // Regular 25% sales go to Taxable25.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable25 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable25 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 12.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable125 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable125 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 13.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable135 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable135 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToInt16(Rows[i]["VATPercentage"]) == 15)
                        {
                            // A rate such as 15.2 rounds to 15 through Convert.ToInt16 and lands
                            // here. That cannot happen for the rates tested above, because those
                            // comparisons are exact doubles.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15P += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15P += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable15P -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15P -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToInt16(Rows[i]["VATPercentage"]) == 20)
                        {
                            // A rate such as 19.8 rounds to 20 and counts here. A rate that rounds
                            // to neither 15 nor 20 is not counted at all.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable20 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20 += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable20 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20 -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                    }

                    // The return-side selection of the same four sales entry types, filtered by
                    // the return master id.
                    Rows = dt.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    // The return loop walks the same rate chain and writes to the R buckets.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 1)
                        {
                            // Only the exact text "RETURN" subtracts on the return side as well.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable1R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable1R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }

                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 1.5)
                        {
                            // This is the return-side 1.5% bucket, separate from the 15% return
                            // bucket.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable15R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }

                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 2)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable2R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable2R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 3)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable3R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable3R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 4)
                        {
                            // Return regular sales at 4% share Taxable4R with return composition
                            // sales.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable4R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable4R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 5)
                        {
                            // Return regular sales at 5% share Taxable5R with the return retailer
                            // share.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable5R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable5R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 5.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable55R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable5R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }

                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 6)
                        {
                            // Return regular 6% sales.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable6R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable6R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 8)
                        {
                            // Return regular 8% sales.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable8R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable8R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 10)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable10R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable10R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 25)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable25R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable25R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 12.5)
                        {
                            // Return regular 12.5% sales.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable125R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable125R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToDouble(Rows[i]["VATPercentage"]) == 13.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable135R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable135R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToInt16(Rows[i]["VATPercentage"]) == 15)
                        {
                            // On the return side, 15 is also matched through Convert.ToInt16, so a
                            // nearby fractional rate rounds into this bucket.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15PR += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15PR += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable15PR -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15PR -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                        else if (Convert.ToInt16(Rows[i]["VATPercentage"]) == 20)
                        {
                            // Return rows that round to 20 land here.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable20R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20R += Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                            else
                            { Taxable20R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20R -= Fun.setValue(Rows[i]["VATTaxAmount"].ToString()); }
                        }
                    }

                    //2tax
                    Rows = dt.Select("EntryType='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));

                    // Each row in this loop carries two rates and two tax amounts, and the loop
                    // buckets the row by the sum of the two rates.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // For example, tax amounts of 400 and 100 give an Amt of 500, which
                        // becomes the row's tax in whichever bucket the rate sum picks.
                        Amt = Fun.setValue(Rows[i]["VATTaxAmount"].ToString()) + Fun.setValue(Rows[i]["VATTaxAmount1"].ToString());
                        Amt1 = Fun.setValue(Rows[i]["VATPercentage"].ToString()) + Fun.setValue(Rows[i]["VATPercentage1"].ToString());
                        // The combined rate is compared exactly as a double. Only sums that match
                        // a listed value are counted, and 30 and 45 can arise only from this
                        // two-rate path.
                        if (Amt1 == 1)
                        {
                            // The row's net amount is added once, as a single taxable figure,
                            // while its two tax amounts are merged into Amt.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable1 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1 += Amt; }
                            else
                            { Taxable1 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1 -= Amt; }
                        }

                        else if (Amt1 == 1.5)
                        {
                            // Sums made only of whole numbers and halves, such as 1 + 0.5, are
                            // exact in double arithmetic, so this equality holds for them.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15 += Amt; }
                            else
                            { Taxable15 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15 -= Amt; }
                        }

                        else if (Amt1 == 2)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable2 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2 += Amt; }
                            else
                            { Taxable2 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2 -= Amt; }
                        }
                        else if (Amt1 == 3)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable3 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3 += Amt; }
                            else
                            { Taxable3 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3 -= Amt; }
                        }
                        else if (Amt1 == 4)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable4 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4 += Amt; }
                            else
                            { Taxable4 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4 -= Amt; }
                        }

                        else if (Amt1 == 5)
                        {
                            // A rate sum of 5, for example 4 + 1, lands in the same 5% bucket as
                            // single-rate sales.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable5 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5 += Amt; }
                            else
                            { Taxable5 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5 -= Amt; }
                        }
                        else if (Amt1 == 5.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable55 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55 += Amt; }
                            else
                            { Taxable55 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55 -= Amt; }
                        }
                        else if (Amt1 == 6)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable6 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6 += Amt; }
                            else
                            { Taxable6 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6 -= Amt; }
                        }
                        else if (Amt1 == 8)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable8 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8 += Amt; }
                            else
                            { Taxable8 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8 -= Amt; }
                        }

                        else if (Amt1 == 10)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable10 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10 += Amt; }
                            else
                            { Taxable10 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10 -= Amt; }
                        }

                        else if (Amt1 == 25)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable25 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25 += Amt; }
                            else
                            { Taxable25 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25 -= Amt; }
                        }
                        else if (Amt1 == 12.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable125 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125 += Amt; }
                            else
                            { Taxable125 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125 -= Amt; }
                        }
                        else if (Amt1 == 13.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable135 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135 += Amt; }
                            else
                            { Taxable135 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135 -= Amt; }
                        }
                        else if (Amt1 == 15)
                        {
                            // A sum of exactly 15 goes to Taxable15P. There is no Int16 rounding
                            // on this path, so 15.2 matches nothing.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15P += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15P += Amt; }
                            else
                            { Taxable15P -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15P -= Amt; }
                        }
                        else if (Amt1 == 20)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable20 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20 += Amt; }
                            else
                            { Taxable20 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20 -= Amt; }
                        }
                        else if (Amt1 == 30)
                        {
                            // A combined rate of 30 reaches Taxable30 only here, because no
                            // single-rate branch in this method tests 30.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable30 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax30 += Amt; }
                            else
                            { Taxable30 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax30 -= Amt; }
                        }
                        else if (Amt1 == 45)
                        {
                            // A combined rate of 45 reaches Taxable45 only here.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable45 += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax45 += Amt; }
                            else
                            { Taxable45 -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax45 -= Amt; }
                        }
                    }

                    // Return-side two-rate rows, bucketed in the same way.
                    Rows = dt.Select("EntryType='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    // The return two-rate loop, writing into the R buckets.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // Return-side Amt: the two stored tax amounts added together.
                        Amt = Fun.setValue(Rows[i]["VATTaxAmount"].ToString()) + Fun.setValue(Rows[i]["VATTaxAmount1"].ToString());
                        // Return-side Amt1: the two rates added together, compared exactly below.
                        Amt1 = Fun.setValue(Rows[i]["VATPercentage"].ToString()) + Fun.setValue(Rows[i]["VATPercentage1"].ToString());
                        // A return row whose rate sum matches none of the listed values adds to no
                        // bucket.
                        if (Amt1 == 1)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable1R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1R += Amt; }
                            else
                            { Taxable1R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax1R -= Amt; }
                        }

                        else if (Amt1 == 1.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15R += Amt; }
                            else
                            { Taxable15R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15R -= Amt; }
                        }

                        else if (Amt1 == 2)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable2R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2R += Amt; }
                            else
                            { Taxable2R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax2R -= Amt; }
                        }
                        else if (Amt1 == 3)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable3R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3R += Amt; }
                            else
                            { Taxable3R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax3R -= Amt; }
                        }
                        else if (Amt1 == 4)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable4R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4R += Amt; }
                            else
                            { Taxable4R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax4R -= Amt; }
                        }

                        else if (Amt1 == 5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable5R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5R += Amt; }
                            else
                            { Taxable5R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax5R -= Amt; }
                        }
                        else if (Amt1 == 5.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable55R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55R += Amt; }
                            else
                            { Taxable55R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax55R -= Amt; }
                        }
                        else if (Amt1 == 6)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable6R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6R += Amt; }
                            else
                            { Taxable6R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax6R -= Amt; }
                        }
                        else if (Amt1 == 8)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable8R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8R += Amt; }
                            else
                            { Taxable8R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax8R -= Amt; }
                        }

                        else if (Amt1 == 10)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable10R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10R += Amt; }
                            else
                            { Taxable10R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax10R -= Amt; }
                        }

                        else if (Amt1 == 25)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable25R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25R += Amt; }
                            else
                            { Taxable25R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax25R -= Amt; }
                        }
                        else if (Amt1 == 12.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable125R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125R += Amt; }
                            else
                            { Taxable125R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax125R -= Amt; }
                        }
                        else if (Amt1 == 13.5)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable135R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135R += Amt; }
                            else
                            { Taxable135R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax135R -= Amt; }
                        }
                        else if (Amt1 == 15)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable15PR += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15PR += Amt; }
                            else
                            { Taxable15PR -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax15PR -= Amt; }
                        }
                        else if (Amt1 == 20)
                        {
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable20R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20R += Amt; }
                            else
                            { Taxable20R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax20R -= Amt; }
                        }
                        else if (Amt1 == 30)
                        {
                            // Return rows whose rates sum to 30 fill Taxable30R and Tax30R.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable30R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax30R += Amt; }
                            else
                            { Taxable30R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax30R -= Amt; }
                        }
                        else if (Amt1 == 45)
                        {
                            // Return rows whose rates sum to 45 fill Taxable45R and Tax45R.
                            if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                            { Taxable45R += Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax45R += Amt; }
                            else
                            { Taxable45R -= Fun.setValue(Rows[i]["NetSalesAMount"].ToString()); Tax45R -= Amt; }
                        }
                    }
                    //end tax

                    //  sales sch III
                    rsTemp = Ds.Tables["rsCmasterSchIII"];
                    // rsTemp now holds the audited cmaster table again. From here on, master
                    // columns are added directly to the rate buckets. Two balance columns and two
                    // tax columns feed the 13.5 bucket.
                    Taxable135 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance2135Percent"].ToString());
                    Tax135 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax2135Percent"].ToString());
                    // Two balance columns and two tax columns are added to the 6% bucket.
                    Taxable6 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance26Percent"].ToString());
                    Tax6 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax26Percent"].ToString());
                    // One balance column and one tax column feed the 1% bucket.
                    Taxable1 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance41Percent"].ToString());
                    Tax1 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax41Percent"].ToString());
                    // Two balance columns and two tax columns feed the 1.5% bucket, Taxable15.
                    Taxable15 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance315Percent"].ToString());
                    Tax15 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax315Percent"].ToString());
                    Taxable2 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance42Percent"].ToString());
                    Tax2 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax42Percent"].ToString());
                    Taxable3 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance43Percent"].ToString());
                    Tax3 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax43Percent"].ToString());
                    // Four balance columns feed the 4% bucket, with their four tax columns on the
                    // next line.
                    Taxable4 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance24Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance54Percent"].ToString());
                    Tax4 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax54Percent"].ToString());
                    // Three balance columns feed the 5% bucket, after the retailer share and the
                    // regular sales already added to it.
                    Taxable5 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance25Percent"].ToString());
                    Tax5 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax25Percent"].ToString());
                    // Two balance columns and two tax columns feed the 12.5% bucket.
                    Taxable125 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance2125Percent"].ToString());
                    Tax125 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax2125Percent"].ToString());

                    // Two balance columns and two tax columns feed the 8% bucket. Buckets at 2, 3,
                    // 10, 15, 20, 25, 30 and 45 get nothing from the master except the 2% and 3%
                    // single columns above.
                    Taxable8 += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance38Percent"].ToString());
                    Tax8 += Fun.setValue(rsTemp.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax38Percent"].ToString());
                    // end sales sch III
                    rsTemp = rsTempReturn;

                    // rsTemp now points to the return master table, so each of the same columns
                    // adds to the matching R bucket.
                    Taxable135R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance2135Percent"].ToString());
                    Tax135R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax2135Percent"].ToString());
                    Taxable6R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance26Percent"].ToString());
                    Tax6R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax26Percent"].ToString());
                    // Return 1% works-contract balance.
                    Taxable1R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance41Percent"].ToString());
                    Tax1R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax41Percent"].ToString());
                    Taxable15R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance315Percent"].ToString());
                    Tax15R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax315Percent"].ToString());
                    Taxable2R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance42Percent"].ToString());
                    Tax2R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax42Percent"].ToString());
                    Taxable3R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance43Percent"].ToString());
                    Tax3R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax43Percent"].ToString());
                    // The same four columns feed the return 4% bucket.
                    Taxable4R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance24Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance54Percent"].ToString());
                    Tax4R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax54Percent"].ToString());
                    Taxable5R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance25Percent"].ToString());
                    Tax5R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax25Percent"].ToString());
                    Taxable125R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance2125Percent"].ToString());
                    Tax125R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax2125Percent"].ToString());

                    // Return 8% works-contract balance and tax.
                    Taxable8R += Fun.setValue(rsTemp.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCBalance38Percent"].ToString());
                    Tax8R += Fun.setValue(rsTemp.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(rsTemp.Rows[0]["SalesWCTax38Percent"].ToString());

                    //3_8_9_a
                    frmPart1New.sch3_9ba_a = Tax1 + Tax15 + Tax2 + Tax3 + Tax4 + Tax5 + Tax125 + Tax8 + Tax6 + Tax10 + Tax25 + Tax15P + Tax20 + Tax30 + Tax45 + Tax135;
                    // Both sums cover all sixteen tax buckets. They are taken only after the
                    // retailer and works-contract additions, so moving them earlier would leave
                    // those amounts out.
                    frmPart1New.sch3_9ba_r = Tax1R + Tax15R + Tax2R + Tax3R + Tax4R + Tax5R + Tax125R + Tax8R + Tax6R + Tax10R + Tax25R + Tax15PR + Tax20R + Tax30R + Tax45R + Tax135R;

                    // Purchase totals for the later schedules, reset before they are accumulated.
                    PurchaseNotLiableforSetoff_III = 0;
                    // PurchaseRDURDTF_III gathers two sources: PUS5 rows from this loop and
                    // PURCHASEURDTF rows from the URD loop further down.
                    PurchaseRDURDTF_III = 0;
                    PurchaseNotLiableforSetoff_IIIReturn = 0;
                    // This return-side total is zeroed here and then gathers from both of the same
                    // sources.
                    PurchaseRDURDTF_IIIReturn = 0;

                    // Registered-dealer purchases of two entry types are read together, for the
                    // audited master.
                    Rows = dt.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
                    // Checked in order: ShortCode OE, then PUS5, then a zero rate. A row goes into
                    // the first category it matches only. OE and zero-rate rows add gross less
                    // ExemptedPPEC, and PUS5 adds the net amount. These rows are never reversed by
                    // SubEntryType.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // ShortCode is tested before the rate, so an OE row is counted once even
                        // when its rate is zero.
                        if (Rows[i]["ShortCode"].ToString() == "OE")
                        {
                            // For example, a gross of 10,000 with an ExemptedPPEC of 1,500 adds
                            // 8,500.
                            PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(Rows[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(Rows[i]["ExemptedPPEC"].ToString());
                        }
                        else if (Rows[i]["ShortCode"].ToString() == "PUS5")
                        {
                            // PUS5 rows add the net amount, not gross less exemption.
                            PurchaseRDURDTF_III += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString());
                        }

                        else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 0)
                        {
                            // Only rows that are neither OE nor PUS5 reach this rate test. A null
                            // VatPercentage on such a row throws.
                            PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(Rows[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(Rows[i]["ExemptedPPEC"].ToString());
                        }
                    }

                    Rows = dt.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    // The return-side loop over the same purchase types, using the same order of
                    // checks.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        if (Rows[i]["ShortCode"].ToString() == "OE")
                        {
                            // Return OE rows add gross less ExemptedPPEC.
                            PurchaseNotLiableforSetoff_IIIReturn = PurchaseNotLiableforSetoff_IIIReturn + Fun.setValue(Rows[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(Rows[i]["ExemptedPPEC"].ToString());
                        }
                        else if (Rows[i]["ShortCode"].ToString() == "PUS5")
                        {
                            // Return PUS5 rows add the net amount.
                            PurchaseRDURDTF_IIIReturn += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString());
                        }

                        else if (Convert.ToDouble(Rows[i]["VatPercentage"]) == 0)
                        {
                            // Return zero-rate rows add gross less ExemptedPPEC.
                            PurchaseNotLiableforSetoff_IIIReturn = PurchaseNotLiableforSetoff_IIIReturn + Fun.setValue(Rows[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(Rows[i]["ExemptedPPEC"].ToString());
                        }
                    }

                    // Only the audited URD total is reset here.
                    PurchaseURDCGNCG_III = 0;

                    // Every PURCHASEURD* entry type except PURCHASEURDTF goes to the URD total.
                    // PURCHASEURDTF joins the PUS5 amount in PurchaseRDURDTF_III, and "RETURN"
                    // rows subtract.
                    Rows = dt.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
                    // The LIKE pattern matches every entry type that begins with PURCHASEURD,
                    // PURCHASEURDTF included.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // The entry type is compared exactly, so only "PURCHASEURDTF" is
                            // routed to PurchaseRDURDTF_III, adding to any PUS5 amounts gathered
                            // above.
                            if (Rows[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                            { PurchaseURDCGNCG_III += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                            else
                            { PurchaseRDURDTF_III += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                        }
                        else
                        {
                            // A "RETURN" row subtracts from whichever total its entry type
                            // selects.
                            if (Rows[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                            { PurchaseURDCGNCG_III -= Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                            else
                            { PurchaseRDURDTF_III -= Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                        }
                    }

                    // The return-side URD selection, filtered by the return master id.
                    Rows = dt.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    // URD purchases on the return side are added to PurchaseURDCGNCG_IIIReturn and
                    // PurchaseRDURDTF_IIIReturn.
                    for (i = 0; i < Rows.Length; i++)
                    {
                        if (Rows[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            if (Rows[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                            { PurchaseURDCGNCG_IIIReturn += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                            else
                            { PurchaseRDURDTF_IIIReturn += Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                        }
                        else
                        {
                            if (Rows[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                            { PurchaseURDCGNCG_IIIReturn -= Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                            else
                            { PurchaseRDURDTF_IIIReturn -= Fun.setValue(Rows[i]["NetPurchaseAmount"].ToString()); }
                        }
                    }


                    // One row is added per rate in a fixed order, with ID 1–16 under section
                    // SI233. "taxable"/"tax" hold the return figures and "taxable1"/"tax1" the
                    // audited ones. Diff = audited − return, so 5,000 audited against 4,200 filed
                    // gives 800.
                    DataRow Row;
                    // Each output row is created from rsAuditDetail, so that table must already
                    // have the rate, taxable, tax, taxable1, tax1, Diff, Section and ID columns. A
                    // missing column throws at the first assignment to it.
                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 12.5;
                    Row["taxable"] = Taxable125R;
                    Row["tax"] = Tax125R;
                    Row["taxable1"] = Taxable125;
                    Row["tax1"] = Tax125;
                    // Diff compares tax only. The taxable columns are shown but never subtracted
                    // from each other.
                    Row["Diff"] = Tax125 - Tax125R;
                    Row["Section"] = "SI233";
                    // IDs follow the order in which rows are added, not rate order, so the 12.5
                    // row gets ID 1 and the 8 row gets ID 2.
                    Row["ID"] = 1;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 8;
                    Row["taxable"] = Taxable8R;
                    Row["tax"] = Tax8R;
                    Row["taxable1"] = Taxable8;
                    Row["tax1"] = Tax8;
                    Row["Diff"] = Tax8 - Tax8R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 2;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 4;
                    Row["taxable"] = Taxable4R;
                    Row["tax"] = Tax4R;
                    Row["taxable1"] = Taxable4;
                    Row["tax1"] = Tax4;
                    Row["Diff"] = Tax4 - Tax4R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 3;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 1;
                    Row["taxable"] = Taxable1R;
                    Row["tax"] = Tax1R;
                    Row["taxable1"] = Taxable1;
                    Row["tax1"] = Tax1;
                    Row["Diff"] = Tax1 - Tax1R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 4;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 1.5 row reads from the Taxable15 buckets.
                    Row["rate"] = 1.5;
                    Row["taxable"] = Taxable15R;
                    Row["tax"] = Tax15R;
                    Row["taxable1"] = Taxable15;
                    Row["tax1"] = Tax15;
                    Row["Diff"] = Tax15 - Tax15R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 5;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 5;
                    Row["taxable"] = Taxable5R;
                    Row["tax"] = Tax5R;
                    Row["taxable1"] = Taxable5;
                    Row["tax1"] = Tax5;
                    Row["Diff"] = Tax5 - Tax5R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 6;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 15 row reads from the P-suffixed buckets, not from the 1.5 buckets.
                    Row["rate"] = 15;
                    Row["taxable"] = Taxable15PR;
                    Row["tax"] = Tax15PR;
                    Row["taxable1"] = Taxable15P;
                    Row["tax1"] = Tax15P;
                    Row["Diff"] = Tax15P - Tax15PR;
                    Row["Section"] = "SI233";
                    Row["ID"] = 7;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 20;
                    Row["taxable"] = Taxable20R;
                    Row["tax"] = Tax20R;
                    Row["taxable1"] = Taxable20;
                    Row["tax1"] = Tax20;
                    Row["Diff"] = Tax20 - Tax20R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 8;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 2% row. Its audited figures come only from regular sales, the two-rate
                    // loop and the single master column.
                    Row["rate"] = 2;
                    Row["taxable"] = Taxable2R;
                    Row["tax"] = Tax2R;
                    Row["taxable1"] = Taxable2;
                    Row["tax1"] = Tax2;
                    Row["Diff"] = Tax2 - Tax2R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 9;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 3;
                    Row["taxable"] = Taxable3R;
                    Row["tax"] = Tax3R;
                    Row["taxable1"] = Taxable3;
                    Row["tax1"] =Tax3;
                    Row["Diff"] = Tax3 - Tax3R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 10;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 6;
                    Row["taxable"] = Taxable6R;
                    Row["tax"] = Tax6R;
                    Row["taxable1"] =Taxable6;
                    Row["tax1"] =Tax6;
                    Row["Diff"] = Tax6 - Tax6R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 11;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 10% row. Regular sales, the two-rate loop and composition rows at 10
                    // feed it; no master column does.
                    Row["rate"] = 10;
                    Row["taxable"] = Taxable10R;
                    Row["tax"] = Tax10R;
                    Row["taxable1"] = Taxable10;
                    Row["tax1"] = Tax10;
                    Row["Diff"] = Tax10- Tax10R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 12;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    Row["rate"] = 25;
                    Row["taxable"] = Taxable25R;
                    Row["tax"] = Tax25R;
                    Row["taxable1"] =Taxable25;
                    Row["tax1"] = Tax25;
                    Row["Diff"] =Tax25 - Tax25R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 13;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 30 row can be non-zero only through the two-rate loop.
                    Row["rate"] = 30;
                    Row["taxable"] = Taxable30R;
                    Row["tax"] =Tax30R;
                    Row["taxable1"] = Taxable30;
                    Row["tax1"] = Tax30;
                    Row["Diff"] = Tax30 - Tax30R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 14;
                    rsAuditDetail.Rows.Add(Row);

                    Row = rsAuditDetail.NewRow();
                    // The 45 row can be non-zero only through the two-rate loop.
                    Row["rate"] = 45;
                    Row["taxable"] = Taxable45R;
                    Row["tax"] = Tax45R;
                    Row["taxable1"] = Taxable45;
                    Row["tax1"] = Tax45;
                    Row["Diff"] = Tax45 - Tax45R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 15;
                    rsAuditDetail.Rows.Add(Row);
                    // This new row becomes the 13.5% row filled below.
                    Row = rsAuditDetail.NewRow();

                    // 13.5 is written last, with ID 16.
                    Row["rate"] = 13.5;
                    Row["taxable"] = Taxable135R;
                    Row["tax"] = Tax135R;
                    Row["taxable1"] = Taxable135;
                    Row["tax1"] = Tax135;
                    Row["Diff"] = Tax135 - Tax135R;
                    Row["Section"] = "SI233";
                    Row["ID"] = 16;
                    rsAuditDetail.Rows.Add(Row);

                    //ELIGIBLE CLAIM START

                    URDPurchase = 0;
                    // URDPurchase and RDPurchase are class fields. They are reset here before the
                    // audited composition purchases are split between them.
                    RDPurchase = 0;
                    // The same composition purchase rows used for Purchase14 are read again here,
                    // this time without any CompType filter.
                    Rows = dt.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // Only a compsubtype of exactly "URD" goes to URDPurchase. Every other
                        // value, including empty, goes to RDPurchase.
                        if (Rows[i]["compsubtype"].ToString() == "URD")
                        {
                            // Only BASIC adds; any other SubEntryType subtracts, as in the
                            // composition sales loops.
                            if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // This loop reads netpurchaseamount, while Purchase14 above was
                                // built from gross amounts.
                                URDPurchase += Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                            else
                            {
                                URDPurchase -= Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                        }
                        else
                        {
                            if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // Non-URD composition purchases of any CompType add to RDPurchase.
                                RDPurchase += Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                            else
                            {
                                RDPurchase -= Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                        }
                    }


                    // Return-side split of composition purchases, using the same rules.
                    URDPurchaseReturn = 0;
                    // RDPurchaseReturn is zeroed with URDPurchaseReturn before the return split.
                    RDPurchaseReturn = 0;
                    // Return-side composition purchases, filtered by the return master id.
                    Rows = dt.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    for (i = 0; i < Rows.Length; i++)
                    {
                        // An exact "URD" match goes to URDPurchaseReturn; anything else goes to
                        // RDPurchaseReturn.
                        if (Rows[i]["compsubtype"].ToString() == "URD")
                        {
                            if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // Return URD purchases are added at net.
                                URDPurchaseReturn += Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                            else
                            {
                                URDPurchaseReturn -= Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                        }
                        else
                        {
                            if (Rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // Return non-URD purchases are added at net.
                                RDPurchaseReturn += Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                            else
                            {
                                RDPurchaseReturn -= Fun.setValue(Rows[i]["netpurchaseamount"].ToString());
                            }
                        }
                    }
            }
                catch (Exception err)
                {
                    // Fun.RaiseError receives the exception together with a method name and a file
                    // name as text. Nothing is rethrown, so the caller goes on with whatever rows
                    // and fields were set before the failure.
                    Fun.RaiseError(err, "compositionvaluesForSchIII", "LoadAuditDetail.cs");
                }
            
        }
    }
}
