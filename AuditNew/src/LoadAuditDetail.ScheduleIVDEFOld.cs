/*
 * Turns the sales lines in rstmp into per-rate audit rows appended to rsAuditDetail. It first
 * picks out four sales entry types. It then walks the picked lines once, adding each line's net
 * and tax, or subtracting them for a return, into a pair of totals chosen by its VAT rate. At most
 * rates, exempted lines are split into an exempted share and a rated remainder using PercentageEOD
 * from the first row of frmPart1.rsAnnualCombined. After the loop, EODType from that same row
 * decides whether the exempted shares are appended under CQB782a or DEF, and either way they are
 * followed by the rated totals under OTHER. The method returns nothing: its only output is the
 * rows it appends, and it needs rsAnnualCombined to hold a row before it is called.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// Totals the sales lines in rstmp by VAT rate and appends audit rows to rsAuditDetail.
		/// Every sum is a double. Each rate keeps a net taxable total and a tax total. Lines
		/// flagged Exempted are split into an exempted share and a remainder. The share comes from
		/// PercentageEOD on the first row of frmPart1.rsAnnualCombined.
		/// </summary>
		public void loadScheduleIV_DEFOld(DataTable rsAuditDetail, DataTable rstmp)
		{
			// These accumulators all start at zero, so a rate with no matching lines still
			// produces a row holding 0 when rows are written.
			double SALESSTANDARDBASEDAMOUNT = 0;
			// This total and RATEDZEROTAMTOVERALLRATED collect lines whose VATPercentage is 1 and
			// feed the rate 1 rows. Nothing in this method tests for a rate of 0, so a line at
			// rate 0 fails every branch and reaches no total.
			double RATEDZEROOVERALLRATED = 0;
			// RATEDFIVE and RATEDFIVETAX collect rate 4 lines and are written in the rows with
			// rate 4 and ID 2.
			double RATEDFIVE = 0;
			// RATEDTWELVEHALF collects rate 12.5 lines, the only rate handled here that is not a
			// whole number. It is written in the rows with ID 5.
			double RATEDTWELVEHALF = 0;
			// RATEDEIGHTOVERALLRATED collects rate 8 lines, which are matched after
			// Convert.ToInt16, and it is written in the rows with ID 4.
			double RATEDEIGHTOVERALLRATED = 0;
			// RATEDSEVENOVERALLRATED collects rate 5 lines and is written in the rows with rate 5
			// and ID 3.
			double RATEDSEVENOVERALLRATED = 0;
			// RATEDTENOVERALLRATED collects rate 20 lines and is written in the rows with rate 20
			// and ID 6.
			double RATEDTENOVERALLRATED = 0;
			// RATEDFEOVERALLRATED collects rate 25 lines. It appears only in the OTHER section, as
			// ID 7, because neither exempted section writes a rate 25 row.
			double RATEDFEOVERALLRATED = 0;
			// The EXEMPTED totals use the same rate mapping as the rated ones above: EXEMPTEDFIVE
			// is rate 4, EXEMPTEDSEVENOVERALLRATED is rate 5 and EXEMPTEDTENOVERALLRATED is rate
			// 20. They only ever receive per-line values that went through Math.Round, so their
			// sums stay whole numbers.
			double EXEMPTEDRATEDZEROOVERALLRATED = 0;
			double EXEMPTEDFIVE = 0;
			double EXEMPTEDTWELVEHALF = 0;
			double EXEMPTEDEIGHTOVERALLRATED = 0;
			double EXEMPTEDSEVENOVERALLRATED = 0;
			double EXEMPTEDTENOVERALLRATED = 0;
			double EXEMPTEDFEOVERALLRATED = 0;
			// Nothing in this method adds to this value or to EXEMPTEDSALESSTANDARDTAMOUNT, so
			// they stay 0 in the standard totals below.
			double EXEMPTEDSALESSTANDARDBASEDAMOUNT = 0;
			// The tax totals below pair one to one with the net totals above under the same rate
			// mapping. SALESSTANDARDTAXAMOUNT itself is set only once, after the loop has
			// finished.
			double SALESSTANDARDTAXAMOUNT = 0;
			double RATEDZEROTAMTOVERALLRATED = 0;
			double RATEDFIVETAX = 0;
			double RATEDTWELVEHALFTAX = 0;
			double RATEDEIGHTTAMTOVERALLRATED = 0;
			double RATEDSEVENTAXOVERALLRATED = 0;
			double RATEDTENTAXOVERALLRATED = 0;
			double RATEDFETAXOVERALLRATED = 0;
			double EXEMPTEDRATEDZEROOVERALLRATEDTAX = 0;
			double EXEMPTEDFIVETAX = 0;
			double EXEMPTEDTWELVEHALFTAX = 0;
			double EXEMPTEDEIGHTTAMTOVERALLRATED = 0;
			double EXEMPTEDSEVENTAXOVERALLRATED = 0;
			double EXEMPTEDTENTAXOVERALLRATED = 0;
			double EXEMPTEDFETAXOVERALLRATED = 0;
			double EXEMPTEDSALESSTANDARDTAMOUNT = 0;
			double taxabledef = 0;
            double taxdef = 0;

            double GTAXEXEMPTTAXABLE = 0;
            double GTAXEXEMPTTAX = 0;
            int i = 0;



            // Only these four entry types feed the report: a line matching any one of them is
            // included. Lines of any other type are never
            // counted.
            DataRow[] rsSchIV = rstmp.Select("entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC'");

            // Each line updates exactly one pair of totals, chosen by its rate. A line whose rate
            // matches none of the branches is skipped without error.
            for (i = 0; i < rsSchIV.Length; i++)
            {
                // Convert.ToBoolean throws on DBNull, so every selected line must carry a value in
                // Exempted.
                if (!Convert.ToBoolean(rsSchIV[i]["Exempted"]))
                {
                    if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 1)
                    {
                        // Only the exact text "RETURN" counts as a return and is subtracted. Any
                        // other subtype, including a different letter case, is added as a sale.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Non-exempted lines are added at full value with no rounding, so
                            // these totals can carry fractions.
                            RATEDZEROOVERALLRATED = RATEDZEROOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            // The tax is taken from VATTaxAmount as stored and is not worked out
                            // from the rate. A line whose tax is not net times rate still adds its
                            // stored tax unchanged.
                            RATEDZEROTAMTOVERALLRATED = RATEDZEROTAMTOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            // A return subtracts the same two columns. For example, a sale of 500
                            // and a return of 200 at rate 1 leave 300, and more returns than sales
                            // drive the totals below zero.
                            RATEDZEROOVERALLRATED = RATEDZEROOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDZEROTAMTOVERALLRATED = RATEDZEROTAMTOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 4)
                    {
                        // Rate 4 lines follow the same sale-or-return pattern and land in
                        // RATEDFIVE and RATEDFIVETAX.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            RATEDFIVE = RATEDFIVE + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFIVETAX = RATEDFIVETAX + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDFIVE = RATEDFIVE - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFIVETAX = RATEDFIVETAX - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 12.5)
                    {
                        // This test must stay a double comparison: Convert.ToInt16 would turn 12.5
                        // into 12, and no later branch accepts 12.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            RATEDTWELVEHALF = RATEDTWELVEHALF + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDTWELVEHALFTAX = RATEDTWELVEHALFTAX + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDTWELVEHALF = RATEDTWELVEHALF - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDTWELVEHALFTAX = RATEDTWELVEHALFTAX - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 8)
                    {
                        // From here on the rate is compared after Convert.ToInt16, which for a
                        // double rounds to the nearest whole number, with halves going to even.
                        // For example, 7.6 counts as 8, while 4.5 becomes 4, matches none of the
                        // remaining branches and is skipped.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Any line reaching this point with a rounded rate of 8 joins the rate
                            // 8 row, so 7.6 and 8.4 are both reported under rate 8.
                            RATEDEIGHTOVERALLRATED = RATEDEIGHTOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDEIGHTTAMTOVERALLRATED = RATEDEIGHTTAMTOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDEIGHTOVERALLRATED = RATEDEIGHTOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDEIGHTTAMTOVERALLRATED = RATEDEIGHTTAMTOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 20)
                    {
                        // Convert.ToInt16 throws OverflowException for a rate beyond the Int16
                        // range, such as 40000. Such a line stops the whole method instead of
                        // being skipped, and no rows are appended.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            RATEDTENOVERALLRATED = RATEDTENOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDTENTAXOVERALLRATED = RATEDTENTAXOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDTENOVERALLRATED = RATEDTENOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDTENTAXOVERALLRATED = RATEDTENTAXOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 5)
                    {
                        // Rate 5 lines feed the RATEDSEVEN totals, which appear in the rows with
                        // rate 5 and ID 3.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            RATEDSEVENOVERALLRATED = RATEDSEVENOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDSEVENTAXOVERALLRATED = RATEDSEVENTAXOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDSEVENOVERALLRATED = RATEDSEVENOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDSEVENTAXOVERALLRATED = RATEDSEVENTAXOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 25)
                    {
                        // This is the last test in the chain. For example, a line at rate 10 fails
                        // it too and leaves every total unchanged.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            RATEDFEOVERALLRATED = RATEDFEOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFETAXOVERALLRATED = RATEDFETAXOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDFEOVERALLRATED = RATEDFEOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFETAXOVERALLRATED = RATEDFETAXOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                    }
                }
                else
                {
                    // For exempted lines, the rate tests are the same as above,
                    // but the branches come in a different order: 1, 4, 12.5, 5, 8, 20, 25. Each
                    // rate is still tested exactly once, so the order does not change the result.
                    if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 1)
                    {
                        // PercentageEOD sets the split for every exempted line, whatever its
                        // amount. At 0 the share is 0 and the whole rounded net stays rated. At
                        // 100 a net of 1000 moves entirely to the exempted share. At 120 the share
                        // is 1200 and the rated remainder becomes -200.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // The exempted share is rounded per line before it is summed. The
                            // remainder is computed from that already-rounded share, so the share
                            // and the remainder always add back to the line's own amount. Example:
                            // net 1001 at PercentageEOD 33 gives 1001*33/100 = 330.33, which
                            // rounds to 330, and the remainder is 1001-330 = 671. Math.Round
                            // rounds halves to even, so a share of 2.5 becomes 2. PercentageEOD is
                            // read from Rows[0] on every line, so rsAnnualCombined must hold at
                            // least one row or an index exception is thrown here.
                            EXEMPTEDRATEDZEROOVERALLRATED = EXEMPTEDRATEDZEROOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            // The tax is split with the same percentage but rounded on its own, so
                            // its share is not derived from the net share. For example, tax 41 at
                            // 33 gives 13.53, which rounds to 14, and leaves a remainder of 27.
                            EXEMPTEDRATEDZEROOVERALLRATEDTAX = EXEMPTEDRATEDZEROOVERALLRATEDTAX + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            // The non-exempted remainder of an exempted line joins the same rated
                            // totals as ordinary lines. This means the OTHER section for a rate
                            // covers both kinds of line.
                            RATEDZEROOVERALLRATED = RATEDZEROOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            // The tax remainder is the rounded difference between the stored tax
                            // and its rounded share, built the same way as the net remainder just
                            // above.
                            RATEDZEROTAMTOVERALLRATED = RATEDZEROTAMTOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            // A return reverses the same split: the rounded share and the
                            // remainder are each subtracted from their own totals.
                            EXEMPTEDRATEDZEROOVERALLRATED = EXEMPTEDRATEDZEROOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            // Subtracting exactly the rounded values that a sale would add means a
                            // sale and a return with the same amounts cancel to 0 in both the
                            // exempted and the rated totals.
                            EXEMPTEDRATEDZEROOVERALLRATEDTAX = EXEMPTEDRATEDZEROOVERALLRATEDTAX - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            // The return's remainder is rounded the same way as a sale's. For
                            // example, a return of 1001 at 33 takes 671 back off
                            // RATEDZEROOVERALLRATED and 330 off the exempted share.
                            RATEDZEROOVERALLRATED = RATEDZEROOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDZEROTAMTOVERALLRATED = RATEDZEROTAMTOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 4)
                    {
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Rate 4 exempted shares go into EXEMPTEDFIVE and EXEMPTEDFIVETAX,
                            // which are written as the rate 4 row with ID 2.
                            EXEMPTEDFIVE = EXEMPTEDFIVE + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDFIVETAX = EXEMPTEDFIVETAX + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            // The rate 4 remainder goes into RATEDFIVE, the same total that
                            // non-exempted rate 4 lines use. The rate 4 OTHER row therefore mixes
                            // unrounded full amounts with rounded remainders.
                            RATEDFIVE = RATEDFIVE + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDFIVETAX = RATEDFIVETAX + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            EXEMPTEDFIVE = EXEMPTEDFIVE - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDFIVETAX = EXEMPTEDFIVETAX - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDFIVE = RATEDFIVE - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDFIVETAX = RATEDFIVETAX - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToDouble(rsSchIV[i]["VATPercentage"]) == 12.5)
                    {
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Rate 12.5 exempted shares land in EXEMPTEDTWELVEHALF. The 12.5 test
                            // runs before any integer test, just as in the non-exempted chain.
                            EXEMPTEDTWELVEHALF = EXEMPTEDTWELVEHALF + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDTWELVEHALFTAX = EXEMPTEDTWELVEHALFTAX + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDTWELVEHALF = RATEDTWELVEHALF + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDTWELVEHALFTAX = RATEDTWELVEHALFTAX + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            EXEMPTEDTWELVEHALF = EXEMPTEDTWELVEHALF - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDTWELVEHALFTAX = EXEMPTEDTWELVEHALFTAX - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDTWELVEHALF = RATEDTWELVEHALF - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDTWELVEHALFTAX = RATEDTWELVEHALFTAX - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 5)
                    {
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // The Convert.ToInt16 rounding applies to exempted lines too. For
                            // example, a stored rate of 4.6 rounds to 5 and is split into the rate
                            // 5 totals here.
                            EXEMPTEDSEVENOVERALLRATED = EXEMPTEDSEVENOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDSEVENTAXOVERALLRATED = EXEMPTEDSEVENTAXOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDSEVENOVERALLRATED = RATEDSEVENOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDSEVENTAXOVERALLRATED = RATEDSEVENTAXOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            EXEMPTEDSEVENOVERALLRATED = EXEMPTEDSEVENOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDSEVENTAXOVERALLRATED = EXEMPTEDSEVENTAXOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDSEVENOVERALLRATED = RATEDSEVENOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDSEVENTAXOVERALLRATED = RATEDSEVENTAXOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 8)
                    {
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Rate 8 exempted shares go into EXEMPTEDEIGHTOVERALLRATED and
                            // EXEMPTEDEIGHTTAMTOVERALLRATED, and the remainders go into the same
                            // rate 8 totals that ordinary lines use.
                            EXEMPTEDEIGHTOVERALLRATED = EXEMPTEDEIGHTOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDEIGHTTAMTOVERALLRATED = EXEMPTEDEIGHTTAMTOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDEIGHTOVERALLRATED = RATEDEIGHTOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDEIGHTTAMTOVERALLRATED = RATEDEIGHTTAMTOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            EXEMPTEDEIGHTOVERALLRATED = EXEMPTEDEIGHTOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDEIGHTTAMTOVERALLRATED = EXEMPTEDEIGHTTAMTOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDEIGHTOVERALLRATED = RATEDEIGHTOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDEIGHTTAMTOVERALLRATED = RATEDEIGHTTAMTOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 20)
                    {
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // A stored rate of 19.5 rounds to 20 under Convert.ToInt16, because 20
                            // is the even neighbour, so it is split into the rate 20 totals here.
                            EXEMPTEDTENOVERALLRATED = EXEMPTEDTENOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDTENTAXOVERALLRATED = EXEMPTEDTENTAXOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDTENOVERALLRATED = RATEDTENOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDTENTAXOVERALLRATED = RATEDTENTAXOVERALLRATED + Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                        else
                        {
                            EXEMPTEDTENOVERALLRATED = EXEMPTEDTENOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            EXEMPTEDTENTAXOVERALLRATED = EXEMPTEDTENTAXOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100);
                            RATEDTENOVERALLRATED = RATEDTENOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            RATEDTENTAXOVERALLRATED = RATEDTENTAXOVERALLRATED - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) - Math.Round(Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));

                        }
                    }
                    else if (Convert.ToInt16(rsSchIV[i]["VATPercentage"]) == 25)
                    {
                        // Rate 25 has no exempted row in either section below, so the whole
                        // line is kept in the rated totals; EXEMPTEDFEOVERALLRATED and its tax
                        // stay 0.
                        if (rsSchIV[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // Exempted rate 25 lines are added at full, unrounded value exactly
                            // like non-exempted ones. PercentageEOD is not read for them, so they
                            // need no row in rsAnnualCombined to be counted.
                            RATEDFEOVERALLRATED = RATEDFEOVERALLRATED + Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFETAXOVERALLRATED = RATEDFETAXOVERALLRATED + Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            RATEDFEOVERALLRATED = RATEDFEOVERALLRATED - Fun.setValue(rsSchIV[i]["NetSalesAMount"].ToString());
                            RATEDFETAXOVERALLRATED = RATEDFETAXOVERALLRATED - Fun.setValue(rsSchIV[i]["VATTaxAmount"].ToString());

                        }
                    }
                }
                
            }
            // This is the grand rated total across all rates, including the remainders of exempted
            // lines. Example: one sale of 1000 at rate 4 with 30% exempted adds 700 here and 300
            // to temp.
            SALESSTANDARDBASEDAMOUNT = RATEDFEOVERALLRATED + RATEDTENOVERALLRATED + RATEDEIGHTOVERALLRATED + RATEDFIVE + RATEDZEROOVERALLRATED + RATEDTWELVEHALF + RATEDSEVENOVERALLRATED + EXEMPTEDSALESSTANDARDBASEDAMOUNT;
            // Only the rated tax totals are added here. The exempted tax shares are kept apart in
            // temp1, so an exempted line's tax counts here only through its remainder.
            SALESSTANDARDTAXAMOUNT = RATEDFETAXOVERALLRATED + RATEDTENTAXOVERALLRATED + RATEDEIGHTTAMTOVERALLRATED + RATEDFIVETAX + RATEDZEROTAMTOVERALLRATED + RATEDTWELVEHALFTAX + RATEDSEVENTAXOVERALLRATED + EXEMPTEDSALESSTANDARDTAMOUNT;
            
            // temp and temp1 total the exempted shares over all rates. taxabledef repeats the same
            // taxable sum.
            double temp = EXEMPTEDTENOVERALLRATED + EXEMPTEDEIGHTOVERALLRATED + EXEMPTEDSEVENOVERALLRATED + EXEMPTEDRATEDZEROOVERALLRATED + EXEMPTEDFIVE + EXEMPTEDTWELVEHALF + EXEMPTEDFEOVERALLRATED;
            // temp1 is the tax counterpart of temp and sums the same seven exempted rate slots in
            // the same way.
            double temp1 = EXEMPTEDTENTAXOVERALLRATED + EXEMPTEDEIGHTTAMTOVERALLRATED + EXEMPTEDSEVENTAXOVERALLRATED + EXEMPTEDRATEDZEROOVERALLRATEDTAX + EXEMPTEDFIVETAX + EXEMPTEDTWELVEHALFTAX + EXEMPTEDFETAXOVERALLRATED;

            taxabledef = EXEMPTEDFIVE + EXEMPTEDTWELVEHALF + EXEMPTEDEIGHTOVERALLRATED + EXEMPTEDSEVENOVERALLRATED + EXEMPTEDTENOVERALLRATED + EXEMPTEDFEOVERALLRATED + EXEMPTEDRATEDZEROOVERALLRATED;
            // Rated plus exempted gives back the full net figures, because each exempted line was
            // split into two parts that add up to the whole.
            GTAXEXEMPTTAXABLE = SALESSTANDARDBASEDAMOUNT + temp;
            GTAXEXEMPTTAX = SALESSTANDARDTAXAMOUNT + temp1;


            double PLACEHOLDERTAXABLE = temp;
            double PLACEHOLDERTAX = temp1;

            // EODType is compared as exact text. A value other than "Exemption" or "Defferal"
            // writes no rows at all, although the totals are still computed.
            if (Convert.ToString(frmPart1.rsAnnualCombined.Rows[0]["EODType"]) == "Exemption")
            {
                // The exempted section uses the section code CQB782a. It gets six rows with IDs 1
                // to 6, one per rate from 1 to 20. taxable1 and tax1 repeat taxable and tax.
                DataRow dr = rsAuditDetail.NewRow();

                // The rate column gets a fixed literal, not the line's stored VATPercentage. A
                // line stored at 7.6 is therefore reported in the row that reads 8.
                dr["rate"] = 1;
                // This value is a sum of rounded shares, so it is a whole number, while the OTHER
                // rows can carry fractions from non-exempted lines.
                dr["taxable"] = EXEMPTEDRATEDZEROOVERALLRATED;
                dr["tax"] = EXEMPTEDRATEDZEROOVERALLRATEDTAX;
                dr["taxable1"] = EXEMPTEDRATEDZEROOVERALLRATED;
                dr["tax1"] = EXEMPTEDRATEDZEROOVERALLRATEDTAX;
                // Diff subtracts the tax from itself, so for any finite total this column is
                // written as 0 in every row of this method.
                dr["Diff"] = (EXEMPTEDRATEDZEROOVERALLRATEDTAX - EXEMPTEDRATEDZEROOVERALLRATEDTAX); // Diff
                // The Section text is written exactly as shown. Any code that later selects these
                // rows has to use the same spelling to find them.
                dr["Section"] = "CQB782a";
                dr["ID"] = 1;
                // Rows are only appended, and rsAuditDetail is never cleared here. Calling the
                // method twice on the same table adds a second, identical set of rows.
                rsAuditDetail.Rows.Add(dr);

                // A fresh row from NewRow is needed before each Add. Writing into dr again without
                // it would change the row already added to the table.
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = EXEMPTEDFIVE;
                dr["tax"] = EXEMPTEDFIVETAX;
                dr["taxable1"] = EXEMPTEDFIVE;
                dr["tax1"] = EXEMPTEDFIVETAX;
                dr["Diff"] = (EXEMPTEDFIVETAX - EXEMPTEDFIVETAX); // Diff
                dr["Section"] = "CQB782a";
                // IDs follow the position of the row in its section, not the rate value. Rate 4 is
                // ID 2 because it is the second row written.
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // Rate 5 is written third, so the rows run 1, 4, 5, 8, 12.5, 20 in ascending rate
                // order, not in the order the loop tested the rates.
                dr["rate"] = 5;
                dr["taxable"] = EXEMPTEDSEVENOVERALLRATED;
                dr["tax"] = EXEMPTEDSEVENTAXOVERALLRATED;
                dr["taxable1"] = EXEMPTEDSEVENOVERALLRATED;
                dr["tax1"] = EXEMPTEDSEVENTAXOVERALLRATED;
                dr["Diff"] = (EXEMPTEDSEVENTAXOVERALLRATED - EXEMPTEDSEVENTAXOVERALLRATED); // Diff
                dr["Section"] = "CQB782a";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 8;
                dr["taxable"] = EXEMPTEDEIGHTOVERALLRATED;
                dr["tax"] = EXEMPTEDEIGHTTAMTOVERALLRATED;
                dr["taxable1"] = EXEMPTEDEIGHTOVERALLRATED;
                dr["tax1"] = EXEMPTEDEIGHTTAMTOVERALLRATED;
                dr["Diff"] = (EXEMPTEDEIGHTTAMTOVERALLRATED - EXEMPTEDEIGHTTAMTOVERALLRATED); // Diff
                dr["Section"] = "CQB782a";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // This rate is written as a double, so the rate column must accept fractional
                // values.
                dr["rate"] = 12.5;
                dr["taxable"] = EXEMPTEDTWELVEHALF;
                dr["tax"] = EXEMPTEDTWELVEHALFTAX;
                dr["taxable1"] = EXEMPTEDTWELVEHALF;
                dr["tax1"] = EXEMPTEDTWELVEHALFTAX;
                dr["Diff"] = (EXEMPTEDTWELVEHALFTAX - EXEMPTEDTWELVEHALFTAX); // Diff
                dr["Section"] = "CQB782a";
                dr["ID"] = 5;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // This rate 20 row is the last CQB782a row. No exempted row is written for rate
                // 25.
                dr["rate"] = 20;
                dr["taxable"] = EXEMPTEDTENOVERALLRATED;
                dr["tax"] = EXEMPTEDTENTAXOVERALLRATED;
                dr["taxable1"] = EXEMPTEDTENOVERALLRATED;
                dr["tax1"] = EXEMPTEDTENTAXOVERALLRATED;
                dr["Diff"] = (EXEMPTEDTENTAXOVERALLRATED - EXEMPTEDTENTAXOVERALLRATED); // Diff
                dr["Section"] = "CQB782a";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);
               
            }

            double Diff;
            // This branch tests the same EODType as the block above, so in Exemption mode the
            // CQB782a rows are always appended before the OTHER rows.
            if (Convert.ToString(frmPart1.rsAnnualCombined.Rows[0]["EODType"]) == "Exemption")
            {
                // OTHER holds the rated totals. It gets seven rows with IDs 1 to 7 and includes
                // rate 25. IDs repeat across sections, so a row is identified by Section and ID
                // together.
                DataRow dr = rsAuditDetail.NewRow();
                // The rate 1 OTHER total combines full non-exempted lines with remainders of
                // exempted ones. For example, a plain sale of 500 and an exempted sale of 1001 at
                // 33 give 500 + 671 = 1171.
                dr["rate"] = 1;
                dr["taxable"] = RATEDZEROOVERALLRATED;
                dr["tax"] = RATEDZEROTAMTOVERALLRATED;
                dr["taxable1"] = RATEDZEROOVERALLRATED;
                dr["tax1"] = RATEDZEROTAMTOVERALLRATED;
                dr["Diff"] = (RATEDZEROTAMTOVERALLRATED - RATEDZEROTAMTOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                // ID 1 is also used by the first CQB782a row, so ID alone does not pick out this
                // row.
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = RATEDFIVE;
                dr["tax"] = RATEDFIVETAX;
                dr["taxable1"] = RATEDFIVE;
                dr["tax1"] = RATEDFIVETAX;
                dr["Diff"] = (RATEDFIVETAX - RATEDFIVETAX); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 5;
                dr["taxable"] = RATEDSEVENOVERALLRATED;
                dr["tax"] = RATEDSEVENTAXOVERALLRATED;
                dr["taxable1"] = RATEDSEVENOVERALLRATED;
                dr["tax1"] = RATEDSEVENTAXOVERALLRATED;
                dr["Diff"] = (RATEDSEVENTAXOVERALLRATED - RATEDSEVENTAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 8;
                dr["taxable"] = RATEDEIGHTOVERALLRATED;
                dr["tax"] = RATEDEIGHTTAMTOVERALLRATED;
                dr["taxable1"] = RATEDEIGHTOVERALLRATED;
                dr["tax1"] = RATEDEIGHTTAMTOVERALLRATED;
                dr["Diff"] = (RATEDEIGHTTAMTOVERALLRATED - RATEDEIGHTTAMTOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 12.5;
                dr["taxable"] = RATEDTWELVEHALF;
                dr["tax"] = RATEDTWELVEHALFTAX;
                dr["taxable1"] = RATEDTWELVEHALF;
                dr["tax1"] = RATEDTWELVEHALFTAX;
                dr["Diff"] = (RATEDTWELVEHALFTAX - RATEDTWELVEHALFTAX); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 5;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 20;
                dr["taxable"] = RATEDTENOVERALLRATED;
                dr["tax"] = RATEDTENTAXOVERALLRATED;
                dr["taxable1"] = RATEDTENOVERALLRATED;
                dr["tax1"] = RATEDTENTAXOVERALLRATED;
                dr["Diff"] = (RATEDTENTAXOVERALLRATED - RATEDTENTAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // Only the OTHER section carries a rate 25 row, which holds the full rate 25
                // amounts, including those from exempted lines.
                dr["rate"] = 25;
                dr["taxable"] = RATEDFEOVERALLRATED;
                dr["tax"] = RATEDFETAXOVERALLRATED;
                dr["taxable1"] = RATEDFEOVERALLRATED;
                dr["tax1"] = RATEDFETAXOVERALLRATED;
                dr["Diff"] = (RATEDFETAXOVERALLRATED - RATEDFETAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);
                // Diff is set to the sum of the rated tax amounts. It is assigned only inside the
                // two EODType branches.
                Diff = RATEDFETAXOVERALLRATED + RATEDTENTAXOVERALLRATED + RATEDEIGHTTAMTOVERALLRATED + RATEDFIVETAX + RATEDZEROTAMTOVERALLRATED + RATEDTWELVEHALFTAX + RATEDSEVENTAXOVERALLRATED;
            }
            // In deferral mode the exempted shares go under the section code DEF instead of
            // CQB782a. The OTHER rows that follow are the same as in Exemption mode. The two
            // EODType tests do not overlap, so each call writes at most thirteen rows.
            if (Convert.ToString(frmPart1.rsAnnualCombined.Rows[0]["EODType"]) == "Defferal")
            {
                // The DEF rows carry exactly the same rates, values and IDs as the CQB782a rows;
                // only the Section text differs.
                DataRow dr = rsAuditDetail.NewRow();
                dr["rate"] = 1;
                dr["taxable"] = EXEMPTEDRATEDZEROOVERALLRATED;
                dr["tax"] = EXEMPTEDRATEDZEROOVERALLRATEDTAX;
                dr["taxable1"] = EXEMPTEDRATEDZEROOVERALLRATED;
                dr["tax1"] = EXEMPTEDRATEDZEROOVERALLRATEDTAX;
                dr["Diff"] = (EXEMPTEDRATEDZEROOVERALLRATEDTAX - EXEMPTEDRATEDZEROOVERALLRATEDTAX); // Diff
                // DEF is matched as exact text, like CQB782a, by whatever reads these rows.
                dr["Section"] = "DEF";
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = EXEMPTEDFIVE;
                dr["tax"] = EXEMPTEDFIVETAX;
                dr["taxable1"] = EXEMPTEDFIVE;
                dr["tax1"] = EXEMPTEDFIVETAX;
                dr["Diff"] = (EXEMPTEDFIVETAX - EXEMPTEDFIVETAX); // Diff
                dr["Section"] = "DEF";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 5;
                dr["taxable"] = EXEMPTEDSEVENOVERALLRATED;
                dr["tax"] = EXEMPTEDSEVENTAXOVERALLRATED;
                dr["taxable1"] = EXEMPTEDSEVENOVERALLRATED;
                dr["tax1"] = EXEMPTEDSEVENTAXOVERALLRATED;
                dr["Diff"] = (EXEMPTEDSEVENTAXOVERALLRATED - EXEMPTEDSEVENTAXOVERALLRATED); // Diff
                dr["Section"] = "DEF";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 8;
                dr["taxable"] = EXEMPTEDEIGHTOVERALLRATED;
                dr["tax"] = EXEMPTEDEIGHTTAMTOVERALLRATED;
                dr["taxable1"] = EXEMPTEDEIGHTOVERALLRATED;
                dr["tax1"] = EXEMPTEDEIGHTTAMTOVERALLRATED;
                dr["Diff"] = (EXEMPTEDEIGHTTAMTOVERALLRATED - EXEMPTEDEIGHTTAMTOVERALLRATED); // Diff
                dr["Section"] = "DEF";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 12.5;
                dr["taxable"] = EXEMPTEDTWELVEHALF;
                dr["tax"] = EXEMPTEDTWELVEHALFTAX;
                dr["taxable1"] = EXEMPTEDTWELVEHALF;
                dr["tax1"] = EXEMPTEDTWELVEHALFTAX;
                dr["Diff"] = (EXEMPTEDTWELVEHALFTAX - EXEMPTEDTWELVEHALFTAX); // Diff
                dr["Section"] = "DEF";
                dr["ID"] = 5;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 20;
                dr["taxable"] = EXEMPTEDTENOVERALLRATED;
                dr["tax"] = EXEMPTEDTENTAXOVERALLRATED;
                dr["taxable1"] = EXEMPTEDTENOVERALLRATED;
                dr["tax1"] = EXEMPTEDTENTAXOVERALLRATED;
                dr["Diff"] = (EXEMPTEDTENTAXOVERALLRATED - EXEMPTEDTENTAXOVERALLRATED); // Diff
                dr["Section"] = "DEF";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);

                
                // These OTHER rows are identical to the ones written in Exemption mode, so both
                // modes hand the same rated figures to the report.
                dr = rsAuditDetail.NewRow();
                // The OTHER rows start again at ID 1 after the six DEF rows, so within the
                // appended block the ID restarts when the Section changes.
                dr["rate"] = 1;
                dr["taxable"] = RATEDZEROOVERALLRATED;
                dr["tax"] = RATEDZEROTAMTOVERALLRATED;
                dr["taxable1"] = RATEDZEROOVERALLRATED;
                dr["tax1"] = RATEDZEROTAMTOVERALLRATED;
                dr["Diff"] = (RATEDZEROTAMTOVERALLRATED - RATEDZEROTAMTOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = RATEDFIVE;
                dr["tax"] = RATEDFIVETAX;
                dr["taxable1"] = RATEDFIVE;
                dr["tax1"] = RATEDFIVETAX;
                dr["Diff"] = (RATEDFIVETAX - RATEDFIVETAX); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 5;
                dr["taxable"] = RATEDSEVENOVERALLRATED;
                dr["tax"] = RATEDSEVENTAXOVERALLRATED;
                dr["taxable1"] = RATEDSEVENOVERALLRATED;
                dr["tax1"] = RATEDSEVENTAXOVERALLRATED;
                dr["Diff"] = (RATEDSEVENTAXOVERALLRATED - RATEDSEVENTAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 8;
                dr["taxable"] = RATEDEIGHTOVERALLRATED;
                dr["tax"] = RATEDEIGHTTAMTOVERALLRATED;
                dr["taxable1"] = RATEDEIGHTOVERALLRATED;
                dr["tax1"] = RATEDEIGHTTAMTOVERALLRATED;
                dr["Diff"] = (RATEDEIGHTTAMTOVERALLRATED - RATEDEIGHTTAMTOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 12.5;
                dr["taxable"] = RATEDTWELVEHALF;
                dr["tax"] = RATEDTWELVEHALFTAX;
                dr["taxable1"] = RATEDTWELVEHALF;
                dr["tax1"] = RATEDTWELVEHALFTAX;
                dr["Diff"] = (RATEDTWELVEHALFTAX - RATEDTWELVEHALFTAX); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 5;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 20;
                dr["taxable"] = RATEDTENOVERALLRATED;
                dr["tax"] = RATEDTENTAXOVERALLRATED;
                dr["taxable1"] = RATEDTENOVERALLRATED;
                dr["tax1"] = RATEDTENTAXOVERALLRATED;
                dr["Diff"] = (RATEDTENTAXOVERALLRATED - RATEDTENTAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // This rate 25 row is the last one written, so a deferral call appends six DEF
                // rows and then seven OTHER rows, thirteen rows in all.
                dr["rate"] = 25;
                dr["taxable"] = RATEDFEOVERALLRATED;
                dr["tax"] = RATEDFETAXOVERALLRATED;
                dr["taxable1"] = RATEDFEOVERALLRATED;
                dr["tax1"] = RATEDFETAXOVERALLRATED;
                dr["Diff"] = (RATEDFETAXOVERALLRATED - RATEDFETAXOVERALLRATED); // Diff
                dr["Section"] = "OTHER";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);
                Diff = RATEDFETAXOVERALLRATED + RATEDTENTAXOVERALLRATED + RATEDEIGHTTAMTOVERALLRATED + RATEDFIVETAX + RATEDZEROTAMTOVERALLRATED + RATEDTWELVEHALFTAX + RATEDSEVENTAXOVERALLRATED;
            }
            
        }
        
	}
}
