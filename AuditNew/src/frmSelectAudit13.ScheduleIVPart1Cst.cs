/*
 * Builds one schedule of a central sales tax return for the selected customer and year and writes
 * it into text boxes on the form held in _cc. Two queries share the Con connection and the Ds and
 * Da fields: the AnnualCombined master row first, then the SALESUS81 detail lines joined to it.
 * Each detail line is routed by its Exempted flag, subEntryTYpe and cstpercentage into local
 * turnover and tax accumulators. Exempted lines are split in two by the master's PercentageEOD.
 * The remaining-share accumulators become rows iii and iv, the exempt shares become
 * CSTNTOECTotal_VI, and row ii is then derived from rows i and iii.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace AuditNew
{
    /// <summary>
    /// Summary description for frmSelectAudit.
    /// </summary>
    public partial class frmSelectAudit13 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the turnover and central-tax boxes of this schedule from the customer's annual
        /// combined record. Non-exempted lines are summed per rate, with returns subtracted.
        /// Exempted lines are split by the master's PercentageEOD into an exempt share and a
        /// remaining share. The balance box ii is computed last, whether or not any rows were
        /// found.
        /// </summary>
        private void scheduleIvpart1cst()
        {
            // Every accumulator is local and starts at zero on each call, so nothing carries over
            // between runs. Only CSTNTOECTotal_VI and the text boxes outlive the call. s100, s200
            // and s700 collect the turnover share that stays in rows iii and iv for the 4, 0 and
            // 10 percent rates.
            double s100 = 0, s200 = 0, s700 = 0;
            // Tax partners of the turnover buckets: ecs100 pairs with s100, ecs200 with s200,
            // ecs700 with s700, and ecs101 with ocs100 at the 1 percent rate.
            double ecs100 = 0, ecs101 = 0, ecs200 = 0, ecs700 = 0;
            // Remaining-share turnover at 1, 2, 3, 8, 12.5 and 20 percent, plus ocs7 for any other
            // rate. ocs120 is filled only by exempted lines, because the non-exempted branches
            // test no 2 percent rate, so a non-exempted 2 percent line lands in ocs7 instead.
            double ocs100 = 0, ocs120 = 0, ocs300 = 0, ocs400 = 0, ocs500 = 0, ocs600 = 0, ocs7 = 0;
            // Tax partners of ocs120 through ocs7, paired by the same rate.
            double ecs120 = 0, ecs300 = 0, ecs400 = 0, ecs500 = 0, ecs600 = 0, ecs7 = 0;
            // Exempt-share accumulators filled only by exempted lines. ocs8, ocs9, ocs20, ocs22,
            // ocs24, ocs70 and ocs25 take turnover at 1, 2, 3, 8, 10, 12.5 and 20 percent. ocs21
            // and ocs23 take the exempt tax share at 3 and 8 percent despite their prefix.
            double ocs8 = 0, ocs9 = 0, ocs20 = 0, ocs21 = 0, ocs22 = 0, ocs23 = 0, ocs24 = 0, ocs25 = 0, ocs70 = 0;
            // Exempt tax shares for exempted lines at the 1, 2, 10, 12.5 and 20 percent rates,
            // filled alongside the turnover shares.
            double ecs8 = 0, ecs9 = 0, ecs24 = 0, ecs25 = 0, ecs70 = 0;
            // s110 and s210 hold the exempt turnover share at 4 and 0 percent, and ecs210 and
            // sTotalCSTOEC hold the matching exempt tax shares. s7 and s8 hold the exempt turnover
            // and tax for any rate not tested.
            double s7 = 0, s8 = 0, s110 = 0, s210 = 0, ecs210 = 0, sTotalCSTOEC = 0;
            // Row iii and row iv totals. They are computed and written only when both queries
            // return rows.
            double sTotalCSTOEC_IV = 0, sTotalCST_IV = 0;

            // _cc must be a frmPart1New13, or the cast throws InvalidCastException before any
            // query runs.
            frmPart1New13 frm = (frmPart1New13)_cc;

            // Only the AnnualCombined filing of the selected customer and year is read. A null
            // customer code or year is sent as DBNull, which matches no row, so the boxes below
            // are then left untouched.
            str = "SELECT * FROM dbo.CMaster where  FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // Each query gets a fresh DataSet, so the named table looked up after Fill holds only
            // that query's rows.
            Ds = new DataSet();
            // Con is a shared connection. If it is closed, SqlDataAdapter.Fill opens it for the
            // call and closes it again; if it is already open, it is left open.
            Da = new SqlDataAdapter(str, Con);
            // AddWithValue infers the SQL type from the runtime value, so the value's type decides
            // how the parameter is compared in the query.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", (object)selectedCustCode ?? DBNull.Value);
            // Parameters are bound by name, so the order of these two calls does not matter.
            Da.SelectCommand.Parameters.AddWithValue("@YearID", (object)YearID.Selected_values ?? DBNull.Value);
            // Ds and Da are shared fields that the next query replaces. dt10v keeps a reference to
            // this table, so the master rows stay usable after that.
            Da.Fill(Ds, "Dt_rscmasterIv");
            DataTable dt10v = new DataTable();
            // Only the first master row is read later, for PercentageEOD. If more than one
            // AnnualCombined master matches, the first row returned supplies the split percentage
            // for every exempted line, whichever master the line belongs to.
            dt10v = Ds.Tables["Dt_rscmasterIv"];


            // Only detail lines with EntryType SALESUS81 from the same annual combined master are
            // read. Any other entry types do not reach this schedule.
            str = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON "
            + " dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where   (EntryType='SALESUS81' ) and FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // The join keeps the same customer, year and filing-type filter as the master query,
            // so each detail line read belongs to a master matched above.
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            // A new command needs its own parameters, since the ones bound to the first command do
            // not carry over.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", (object)selectedCustCode ?? DBNull.Value);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", (object)YearID.Selected_values ?? DBNull.Value);
            Da.Fill(Ds, "Dt_rsCDetail");
            DataTable dt11v = new DataTable();
            // dt11v holds the SALESUS81 lines of all matching masters and is read once, front to
            // back. Row order leaves the sums unchanged, except where an exempted return rebuilds
            // a tax bucket from the running turnover.
            dt11v = Ds.Tables["Dt_rsCDetail"];

            // Boxes iii and iv are written only when both the master and the detail query return
            // rows. Otherwise they keep whatever text they already held, and line 458 still uses
            // it.
            if (dt10v.Rows.Count > 0)
            {

                if (dt11v.Rows.Count > 0)
                {

                    // Each line is dispatched once: first on Exempted, then on subEntryTYpe, then
                    // on cstpercentage. A line whose subEntryTYpe is neither BASIC nor RETURN
                    // changes nothing on either path.
                    for (int i = 0; i < dt11v.Rows.Count; i++)
                    {
                        // When Exempted is false, the whole line amount goes to its rate bucket.
                        // When it is true, the else branch splits the line by PercentageEOD.
                        if (!Convert.ToBoolean(dt11v.Rows[i]["Exempted"]) == true)
                        {
                            // Only BASIC lines add and RETURN lines subtract. Lines with any other
                            // subEntryType are skipped entirely.
                            if (dt11v.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 4)
                                {
                                    // Convert.ToInt32 rounds each amount half to even before it is
                                    // summed, so 10.5 adds 10 and 11.5 adds 12. A DBNull amount
                                    // throws InvalidCastException and aborts the whole schedule.
                                    s100 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    // Tax is summed from the stored amounts and is not derived
                                    // from turnover. ecs100 is therefore the total of the lines'
                                    // own tax, which can differ from 4 percent of s100.
                                    ecs100 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {
                                    // 10 percent turnover and tax. Exempted 10 percent lines add
                                    // their remaining share to the same pair.
                                    s700 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs700 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }


                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 0)
                                {
                                    // Zero-rate turnover and tax. The exempted path adds its
                                    // remaining share here too, and both return paths treat
                                    // DISCOUNT lines separately.
                                    s200 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs200 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }


                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 1)
                                {

                                    // At 1 percent, turnover goes to ocs100 but tax goes to
                                    // ecs101. The two are paired in the row iii and row iv totals.
                                    ocs100 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs101 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 3)
                                {

                                    // 3 percent pair, shared with the remaining share of exempted
                                    // 3 percent lines.
                                    ocs300 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs300 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }
                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 8)
                                {

                                    // An 8 percent rate uses ocs400 and ecs400.
                                    ocs400 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs400 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {

                                    s700 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs700 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 20)
                                {

                                    // 20 percent lines use ocs600 and ecs600.
                                    ocs600 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs600 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 12.5)
                                {

                                    // Compared as a double because the integer tests above see
                                    // 12.5 as 12. The exact comparison means 12.49 rounds to 12,
                                    // fails here and goes to the catch-all.
                                    ocs500 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs500 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else
                                {

                                    // Any rate not matched above is pooled into ocs7/ecs7, and
                                    // that pool is still counted in the totals on lines 444 and
                                    // 446.
                                    ocs7 += Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs7 += Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }


                            }


                            else if (dt11v.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Returns use the same rate tests in the same order as BASIC lines
                                // but subtract. An amount stored as a negative number would
                                // therefore be added back.
                                if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 4)
                                {
                                    // A non-exempted 4 percent return subtracts whole-number
                                    // amounts from s100 and ecs100 directly. Only exempted 4
                                    // percent returns rebuild ecs100 from s100.
                                    s100 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs100 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {
                                    s700 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs700 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }


                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 0)
                                {
                                    // A zero-rate return whose particular reads DISCOUNT, in any
                                    // letter case, is not subtracted from the zero-rate turnover
                                    // or tax.
                                    if (dt11v.Rows[i]["particular"].ToString().ToUpper() != "DISCOUNT")
                                    {
                                        // Both amounts are rounded to whole numbers before
                                        // subtraction, as in the BASIC branch. For example, a
                                        // return of 1200.5 takes 1200 off s200.
                                        s200 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                        ecs200 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                    }
                                }


                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 1)
                                {

                                    ocs100 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs101 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 3)
                                {

                                    // Non-exempted 3 percent returns subtract their stored tax
                                    // from ecs300. A later exempted 3 percent return replaces that
                                    // value.
                                    ocs300 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs300 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }
                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 8)
                                {

                                    ocs400 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs400 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {

                                    s700 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs700 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }
                                else if (Convert.ToInt32(dt11v.Rows[i]["cstpercentage"]) == 20)
                                {

                                    ocs600 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs600 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 12.5)
                                {

                                    // 12.5 is again tested as a double, after every integer test
                                    // has failed.
                                    ocs500 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs500 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }

                                else
                                {

                                    // Returns at an untested rate are taken out of the same
                                    // catch-all pool that their sales went into.
                                    ocs7 -= Convert.ToInt32(dt11v.Rows[i]["NetSalesAmount"]);
                                    ecs7 -= Convert.ToInt32(dt11v.Rows[i]["csttaxamount"]);
                                }




                            }
                        }

                        else
                        {
                            // Each exempted line contributes twice: an exempt share taken from
                            // PercentageEOD and a remaining share, both rounded with Math.Round. A
                            // DBNull in PercentageEOD, NetSalesAmount or CSTTaxAmount throws out
                            // of this method.
                            if (dt11v.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {

                                if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 4)
                                {
                                    // Exempted split with PercentageEOD 25 and NetSalesAmount
                                    // 10000: the exempt share is Round(10000 * 25 / 100) = 2500.
                                    // Line 225 then adds Round(10000 - 2500) = 7500 to s100.
                                    // Math.Round defaults to round half to even, so a share of 2.5
                                    // becomes 2 and the remaining share gets 8 of 10.
                                    s110 = Convert.ToDouble(s110) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // Convert.ToInt32 is applied to the running total before
                                    // adding. Every added term is already whole, so the value is
                                    // otherwise unchanged, but a total beyond the int range throws
                                    // OverflowException.
                                    sTotalCSTOEC = Convert.ToInt32(sTotalCSTOEC) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);

                                    // The remaining share is the line amount minus the already
                                    // rounded exempt share, so the two shares always add back up
                                    // to the rounded line amount.
                                    s100 += +Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    // Example with CSTTaxAmount 400 and PercentageEOD 25: the
                                    // exempt tax share is 100, and 300 is added to ecs100. The
                                    // unary plus has no effect.
                                    ecs100 += +Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 0)
                                {
                                    // Exempt shares go to separate accumulators (s110, s210, ocs8,
                                    // ocs9, ocs20, ocs22, ocs24, ocs70, ocs25, s7). Only these
                                    // feed CSTNTOECTotal_VI on line 447.
                                    s210 = Convert.ToDouble(s210) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // The zero-rate exempt tax share goes to ecs210, the partner
                                    // of s210.
                                    ecs210 = Convert.ToDouble(ecs210) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);

                                    // The remaining zero-rate share joins the non-exempted
                                    // zero-rate turnover in s200. With PercentageEOD 0, the exempt
                                    // share is 0 and the whole line lands here; with 100, nothing
                                    // does.
                                    s200 += Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs200 += Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }


                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 1)
                                {
                                    // The 1 percent exempt turnover share accumulates in ocs8, and
                                    // the remaining share joins ocs100.
                                    ocs8 = Convert.ToDouble(ocs8) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs8 = Convert.ToDouble(ecs8) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs100 = Convert.ToDouble(ocs100) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs101 = Convert.ToDouble(ecs101) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 2)
                                {
                                    // At 2 percent, the exempt shares go to ocs9 and ecs9, and the
                                    // remaining shares go to ocs120 and ecs120, which have no
                                    // other source.
                                    ocs9 = Convert.ToDouble(ocs9) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs9 = Convert.ToDouble(ecs9) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs120 = Convert.ToDouble(ocs120) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs120 = Convert.ToDouble(ecs120) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 3)
                                {
                                    // At 3 percent, the exempt tax share is kept in ocs21 rather
                                    // than in an ecs name.
                                    ocs20 = Convert.ToDouble(ocs20) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs21 = Convert.ToDouble(ocs21) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs300 = Convert.ToDouble(ocs300) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs300 = Convert.ToDouble(ecs300) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }
                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 8)
                                {
                                    // 8 percent: exempt turnover goes to ocs22 and exempt tax to
                                    // ocs23.
                                    ocs22 = Convert.ToDouble(ocs22) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs23 = Convert.ToDouble(ocs23) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs400 = Convert.ToDouble(ocs400) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs400 = Convert.ToDouble(ecs400) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {
                                    // 10 percent: exempt shares go to ocs24 and ecs24. The
                                    // remaining share is merged with non-exempted 10 percent sales
                                    // in s700 and ecs700.
                                    ocs24 = Convert.ToDouble(ocs24) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs24 = Convert.ToDouble(ecs24) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    s700 = Convert.ToDouble(s700) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs700 = Convert.ToDouble(ecs700) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 12.5)
                                {
                                    // 12.5 percent: exempt turnover goes to ocs70 and exempt tax
                                    // to ecs70.
                                    ocs70 = Convert.ToDouble(ocs70) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs70 = Convert.ToDouble(ecs70) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs500 = Convert.ToDouble(ocs500) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs500 = Convert.ToDouble(ecs500) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }
                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 20)
                                {
                                    // 20 percent: exempt turnover goes to ocs25, and the remaining
                                    // share joins ocs600 and ecs600.
                                    ocs25 = Convert.ToDouble(ocs25) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs70 = Convert.ToDouble(ecs70) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs25 = Convert.ToDouble(ecs25) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs600 = Convert.ToDouble(ocs600) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs600 = Convert.ToDouble(ecs600) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }

                                else
                                {
                                    // Catch-all for any other exempted rate, including fractional
                                    // ones such as 4.4. s7 and s8 take the exempt shares, and ocs7
                                    // and ecs7 take the remaining ones.
                                    s7 = Convert.ToDouble(s7) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    s8 = Convert.ToDouble(s8) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs7 = Convert.ToDouble(ocs7) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                    ecs7 = Convert.ToDouble(ecs7) + Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) - (Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100))));
                                }
                            }
                            else if (dt11v.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Exempted returns are split with the same PercentageEOD and
                                // rounding as exempted sales. A non-DISCOUNT zero-rate return
                                // equal to an earlier sale therefore cancels both of its turnover
                                // shares exactly.
                                if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 0)
                                {

                                    // For exempted returns, the exempt share is subtracted, and
                                    // the remaining share on the following lines is subtracted too.
                                    s210 = Convert.ToDouble(s210)
                                    - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                                    * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs210 = Convert.ToDouble(ecs210)
                                    - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                                    * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // Here a DISCOUNT line is kept out of s200/ecs200 only. It has
                                    // already been subtracted from the exempt share s210/ecs210
                                    // above.
                                    if (Convert.ToString(dt11v.Rows[i]["particular"]).ToUpper() != "DISCOUNT")
                                    {
                                        // Example with NetSalesAmount 1000 and PercentageEOD 25:
                                        // the exempt share of 250 has already left s210, and the
                                        // remaining 750 comes off s200 here.
                                        s200 -= Math.Round(Convert.ToDouble(dt11v.Rows[i]
                                        ["NetSalesAmount"]) - Math.Round(Convert.ToDouble(dt11v.Rows[i]
                                        ["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                        ecs200 -= Math.Round(Convert.ToDouble(dt11v.Rows[i]
                                        ["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(dt11v.Rows[i]
                                        ["CSTTaxAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    }
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 4)
                                {
                                    // 4 percent exempted return: the exempt turnover share leaves
                                    // s110, and the exempt tax share leaves sTotalCSTOEC.
                                    s110 = Convert.ToDouble(s110)
                                    - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                                    * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    sTotalCSTOEC = Convert.ToDouble(sTotalCSTOEC)
                                    - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                                    * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // s100 must be reduced before ecs100 is recomputed from it.
                                    // Because ecs100 is replaced rather than reduced, line order
                                    // matters: tax added by 4 percent lines after this return is
                                    // summed on top of the recomputed value, and tax from lines
                                    // before it is discarded.
                                    s100 -= Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                                    - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // The 4 percent tax is not accumulated here. It is recomputed
                                    // as 4 percent of the whole running s100 and replaces the
                                    // earlier sum; for example, s100 = 7500 gives ecs100 = 300.
                                    ecs100 = Convert.ToDouble(s100) * 4 / 100;
                                }
                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 1)
                                {
                                    // A 1 percent exempted return reduces the exempt share ocs8
                                    // and then the remaining share ocs100.
                                    ocs8 = Convert.ToDouble(ocs8) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs8 = Convert.ToDouble(ecs8) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // ocs100 is reduced first, because ecs101 is rebuilt from its
                                    // new value right after.
                                    ocs100 = Convert.ToDouble(ocs100) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // ecs101 is replaced by one hundredth of the running ocs100,
                                    // not by a per-line sum; for example, ocs100 = 5000 gives 50.
                                    ecs101 = Convert.ToDouble(ocs100) / 100;
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 2)
                                {
                                    // 2 percent: ocs9 loses the exempt share, and ocs120 loses the
                                    // remaining share.
                                    ocs9 = Convert.ToDouble(ocs9) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs9 = Convert.ToDouble(ecs9) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // ocs120 must be updated before ecs120 is derived from it.
                                    ocs120 = Convert.ToDouble(ocs120)
                  - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // ecs120 is replaced by 2 percent of the running ocs120, so
                                    // tax summed from earlier 2 percent lines is dropped. For
                                    // example, ocs120 = 3000 gives 60.
                                    ecs120 = Convert.ToDouble(ocs120) * 2 / 100;
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 3)
                                {
                                    // 3 percent exempted return: ocs20 loses the exempt turnover
                                    // share.
                                    ocs20 = Convert.ToDouble(ocs20) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs21 = Convert.ToDouble(ocs21) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // At 3 percent the remaining share of a return is subtracted
                                    // from ocs300, as at the other rates in this branch.
                                    ocs300 = Convert.ToDouble(ocs300)
                 - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // ecs300 is replaced by 3 percent of the running ocs300; for
                                    // example, ocs300 = 2000 gives 60.
                                    ecs300 = Convert.ToDouble(ocs300) * 3 / 100;
                                }
                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 8)
                                {
                                    // 8 percent: ocs22 loses the exempt turnover share.
                                    ocs22 = Convert.ToDouble(ocs22) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs23 = Convert.ToDouble(ocs23) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    // ocs400 is reduced before ecs400 is rebuilt from it.
                                    ocs400 = Convert.ToDouble(ocs400)
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // ecs400 is replaced by 8 percent of the running ocs400; for
                                    // example, ocs400 = 1000 gives 80.
                                    ecs400 = Convert.ToDouble(ocs400) * 8 / 100;
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 10)
                                {
                                    // Unlike the 4, 1, 2, 3 and 8 percent returns, the tax buckets
                                    // here are reduced by the return's own tax shares instead of
                                    // being recomputed from turnover. Line order therefore does
                                    // not affect them.
                                    ocs24 = Convert.ToDouble(ocs24) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs24 = Convert.ToDouble(ecs24) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    s700 = Convert.ToDouble(s700)
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    // Example with CSTTaxAmount 200 and PercentageEOD 25: ecs24
                                    // drops by 50 and ecs700 by 150.
                                    ecs700 = Convert.ToDouble(ecs700) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                }

                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 12.5)
                                {
                                    // 12.5 percent: the exempt and remaining shares are subtracted
                                    // from their own accumulators, as at 10 percent.
                                    ocs70 = Convert.ToDouble(ocs70) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs70 = Convert.ToDouble(ecs70) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs500 = Convert.ToDouble(ocs500)
 - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
 - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
 * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    ecs500 = Convert.ToDouble(ecs500) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                }
                                else if (Convert.ToDouble(dt11v.Rows[i]["cstpercentage"]) == 20)
                                {
                                    // 20 percent returns follow the same subtract-only pattern.
                                    ocs25 = Convert.ToDouble(ocs25) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ecs25 = Convert.ToDouble(ecs25) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                  * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs600 = Convert.ToDouble(ocs600)
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    ecs600 = Convert.ToDouble(ecs600) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                }
                                else
                                {
                                    // Any other exempted return rate is taken out of the catch-all
                                    // pools s7, s8, ocs7 and ecs7.
                                    s7 = Convert.ToDouble(s7) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    s8 = Convert.ToDouble(s8) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
                          * Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100);
                                    ocs7 = Convert.ToDouble(ocs7)
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["NetSalesAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));
                                    ecs7 = Convert.ToDouble(ecs7) - Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
- Math.Round(Convert.ToDouble(dt11v.Rows[i]["CSTTaxAmount"])
* Convert.ToDouble(dt10v.Rows[0]["PercentageEOD"]) / 100));

                                }
                            }
                        
                        }
                    }
                    // Box iii turnover is the sum of the remaining shares of every rate bucket:
                    // s100 (4), s200 (0), ocs100 (1), ocs120 (2), ocs300 (3), ocs400 (8), s700
                    // (10), ocs500 (12.5), ocs600 (20) and the ocs7 catch-all.
                    sTotalCSTOEC_IV = Convert.ToDouble(s200) + Convert.ToDouble(ocs100) + Convert.ToDouble(ocs120) + Convert.ToDouble(ocs300) + Convert.ToDouble(ocs400)
                        + Convert.ToDouble(s700) + Convert.ToDouble(ocs500) + Convert.ToDouble(s100) + Convert.ToDouble(ocs600) + Convert.ToDouble(ocs7);
                    // Box iv tax uses the same buckets as the turnover above, paired by position.
                    sTotalCST_IV = Convert.ToDouble(ecs200) + Convert.ToDouble(ecs101) + Convert.ToDouble(ecs120) + Convert.ToDouble(ecs300) + Convert.ToDouble(ecs400) + Convert.ToDouble(ecs700) + Convert.ToDouble(ecs500) + Convert.ToDouble(ecs100) + Convert.ToDouble(ecs600) + Convert.ToDouble(ecs7);
                    // CSTNTOECTotal_VI is a member outside this method. It is set only on this
                    // path, so it keeps its previous value when either query returns no rows.
                    CSTNTOECTotal_VI = Convert.ToDouble(s210) + Convert.ToDouble(ocs8) + Convert.ToDouble(ocs9) + Convert.ToDouble(ocs20) + Convert.ToDouble(ocs22)
                        + Convert.ToDouble(ocs24) + Convert.ToDouble(ocs70) + Convert.ToDouble(s110) + Convert.ToDouble(ocs25) + Convert.ToDouble(s7);

                    // The same total is written to both the _r and _a boxes of row iii, and line
                    // 452 does the same for row iv.
                    frm.part1_tb3_iii_r.Text = Convert.ToDouble(sTotalCSTOEC_IV).ToString();
                    frm.part1_tb3_iii_a.Text = Convert.ToDouble(sTotalCSTOEC_IV).ToString();
                    // double.ToString uses the current culture, so the decimal separator shown
                    // depends on it. Recomputed tax buckets can make this total fractional; for
                    // example, s100 = 7510 gives ecs100 = 300.4.
                    frm.part1_tb3_iv_r.Text = Convert.ToDouble(sTotalCST_IV).ToString();
                    frm.part1_tb3_iv_a.Text = Convert.ToDouble(sTotalCST_IV).ToString();

                }

            }
            // Balance ii is box i minus box iii, in both columns. Box i must already be filled
            // before this runs, or the balance is taken from whatever it holds.
            frm.part1_tb3_ii_r.Text = (Fun.setValue(frm.part1_tb3_i_r.Text) - Fun.setValue(frm.part1_tb3_iii_r.Text)).ToString();
            // The a column uses the same formula with its own boxes, so a change to one column of
            // row i or iii changes only that column's balance.
            frm.part1_tb3_ii_a.Text = (Fun.setValue(frm.part1_tb3_i_a.Text) - Fun.setValue(frm.part1_tb3_iii_a.Text)).ToString();

        }

    }
}
