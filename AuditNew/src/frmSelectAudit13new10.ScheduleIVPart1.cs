/*
 * Fills four part-one text boxes on another open form with per-filing sales and tax totals. It
 * loads the annual-filing detail lines and master rows for the selected customer and year into the
 * form's shared DataSet. It then makes two passes over the sales detail lines, one for the
 * CMasterID in Dt_rsCustomer and one for the CMasterID in Dt_rsCustomerReturn, sorting each line
 * by sub-entry type, exempted flag and VAT rate into per-rate totals. It replaces the shared
 * members str and Da, and needs Con, Ds, selectedCustCode, YearID, both customer tables and _cc
 * set before it runs.
 */
using System.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmSelectAudit13new10 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing. Its only output is the Text of four boxes on
        /// the part-one form. Before calling, Dt_rsCustomer and Dt_rsCustomerReturn must each hold
        /// a first row with a CMasterID, and _cc must reference the part-one form. Otherwise the
        /// row index or the cast throws partway through, after the queries have already filled Ds.
        /// </summary>
        private void scheduleIVPart1()
        {
            // These tables are replaced by the DataSet tables once the queries have run.
            DataTable Dt_rsCDetail = new DataTable();
            DataTable Dt_rscmaster = new DataTable();

            // Both passes share these. The second Select replaces the first pass's array, and each
            // for loop sets i back to 0. So nothing from the first pass carries into the second
            // except the nr* totals, which the second pass never touches.
            DataRow[] foundRows;
            int i;

            // Totals for the customer's filing: m means sales amount, v means tax amount, and the
            // suffix gives the rate. Names ending in p hold the exempted share.
            double nrm0 = 0;
            double nrv0 = 0;
            // Every bucket pair can go below 0 when returns at that rate outweigh the basic lines,
            // because return rows subtract with no floor.
            double nrm4 = 0;
            double nrv4 = 0;
            double nrm1 = 0;
            double nrv1 = 0;
            double nrm12125 = 0;
            double nrv12125 = 0;

            double nrm0p = 0;
            double nrv0p = 0;
            double nrm4p = 0;
            double nrv4p = 0;
            double nrm1p = 0;
            double nrv1p = 0;
            double nrm12125p = 0;
            double nrv12125p = 0;

            // These combined figures are set only after both passes finish. If the method returns
            // early because a query found no rows, they stay 0 and nothing reads them.
            double nrmall12 = 0;
            double nrvall12 = 0;
            double nrmall4 = 0;
            double nrvall4 = 0;

            // The matching totals for the return filing, named the same way.
            double nqbm0 = 0;
            // The nqb* totals are filled only by the second pass, from the detail lines of the
            // master named in the first row of Dt_rsCustomerReturn.
            double nqbv0 = 0;
            double nqbm4 = 0;
            double nqbv4 = 0;
            double nqbm1 = 0;
            double nqbv1 = 0;
            double nqbm12125 = 0;
            double nqbv12125 = 0;

            double nqbm0p = 0;
            double nqbv0p = 0;
            double nqbm4p = 0;
            double nqbv4p = 0;
            double nqbm1p = 0;
            double nqbv1p = 0;
            double nqbm12125p = 0;
            double nqbv12125p = 0;

            double nqbmall12 = 0;
            double nqbvall12 = 0;
            double nqbmall4 = 0;
            double nqbvall4 = 0;


            // Assigned only once both queries have returned rows. On any earlier exit the part-one
            // form is not touched at all.
            frmPart1New modelForm_Part1;
            // This query loads the detail lines of every annual master for the customer and year.
            // The two passes below then pick out the lines for one master each.
            str = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where  FillingType like 'Annual%' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // Da and str are shared form members, so this replaces whatever adapter and query text
            // an earlier method left there. Customer code and year are sent as SQL parameters, and
            // AddWithValue takes each parameter's type from the runtime type of the value passed.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // DbDataAdapter.Fill opens Con when it is closed and closes it again afterwards, and
            // leaves an already open connection open. The join returns detail lines of every
            // annual master for the customer and year, which is why each pass below filters by
            // CMasterID again.
            Da.Fill(Ds, "rsCDetail");
            // Ds.Tables returns the table held inside the DataSet, not a copy. So the Select calls
            // below read whatever rows Ds holds under this name at that moment.
            Dt_rsCDetail = Ds.Tables["rsCDetail"];


            // Only the first row of this result is used, as the source of the PercentageEOD that
            // sets the remainder on exempted rows.
            str = "SELECT * FROM dbo.CMaster where  FillingType like 'Annual%' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            Da = new SqlDataAdapter(str, Con);
            // These parameters go on the new adapter's own command, so the parameters added for
            // the first query are not reused here.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // The rows of both queries are only filled into the form's shared DataSet under fixed
            // table names. If that table already holds rows from an earlier call, Fill adds the
            // new rows to them.
            Da.Fill(Ds, "Dt_rscmasterIv");
            // Rows[0] of this table supplies the PercentageEOD for every exempted remainder in
            // both passes. The query has no ORDER BY, so when the customer has several annual
            // masters for the year, which one comes first depends on the order the server returns.
            Dt_rscmaster = Ds.Tables["Dt_rscmasterIv"];


            // Part-one fields are only filled when the customer has at least one annual filing for
            // the chosen year. Otherwise the method returns and leaves the fields as they were.
            if (Dt_rscmaster.Rows.Count > 0)
            {

                // When masters exist but no detail lines were found, the method also returns
                // without writing any field.
                if (Dt_rsCDetail.Rows.Count > 0)
                {
                    // First pass: the customer's own filing, picked by the CMasterID in the first
                    // row of Dt_rsCustomer. The nr* totals hold its sales amounts (m) and tax
                    // amounts (v) for each rate. Only the four sales entry types are counted.
                    foundRows = Dt_rsCDetail.Select("(EntryType='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CMasterID"] + "");
                    // With no matching lines the loop body never runs, every nr* total stays 0,
                    // and the _a fields get 0.
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // Convert.ToBoolean on a DBNull value throws InvalidCastException, so a
                        // null Exempted stops the whole method before any field is written. The
                        // BASIC and RETURN tests below use ==, which is case-sensitive, so a
                        // sub-entry type of "Basic" matches neither branch.
                        if (Convert.ToBoolean(foundRows[i]["Exempted"]) == false)
                        {
                            // Rows whose subEntryTYpe is neither BASIC nor RETURN add nothing to
                            // any total.
                            if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // The 12.5 test has to come before the Convert.ToInt16 tests.
                                // The rate is text, and Convert.ToInt16 throws on "12.5" rather
                                // than rounding it. In the same way, a rate such as 4.4 throws
                                // here and is counted in no bucket.
                                if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    // Non-exempted basic rows add their full amounts to the bucket
                                    // for their rate.
                                    nrm12125 = Convert.ToDouble(nrm12125) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    // Example: a non-exempted 12.5% basic line with NetSalesAmount
                                    // 800 and VatTaxAmount 100 adds exactly 800 and 100. No
                                    // rounding is applied here, unlike the exempted branch, which
                                    // rounds each share.
                                    nrv12125 = Convert.ToDouble(nrv12125) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 0)
                                {
                                    nrm0 = nrm0 + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nrv0 = Convert.ToDouble(nrv0) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nrm4 = Convert.ToDouble(nrm4) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nrv4 = Convert.ToDouble(nrv4) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nrm1 = Convert.ToDouble(nrm1) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nrv1 = Convert.ToDouble(nrv1) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // Any non-exempted basic rate that is not 12.5, 0, 4 or 1 is
                                    // counted with the 0% bucket.
                                    nrm0 = Convert.ToDouble(nrm0) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nrv0 = Convert.ToDouble(nrv0) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                            }
                            else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Return rows have no separate 0% case. A zero rate falls to the
                                // final else, which takes it off the same 0% bucket that basic
                                // rows add to.
                                if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    // Non-exempted returns take their full amounts off the
                                    // matching rate bucket.
                                    nrm12125 = Convert.ToDouble(nrm12125) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    // The DISCOUNT test stands first in each RETURN condition
                                    // because && skips the conversion once it is false. A DISCOUNT
                                    // rate therefore passes every test without a FormatException
                                    // and lands in the final else.
                                    nrv12125 = Convert.ToDouble(nrv12125) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nrm4 = Convert.ToDouble(nrm4) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    // Example: a 4% basic line of 1000 and 40 followed by a 4%
                                    // return line of 200 and 8 leaves nrm4 at 800 and nrv4 at 32.
                                    nrv4 = Convert.ToDouble(nrv4) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nrm1 = Convert.ToDouble(nrm1) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nrv1 = Convert.ToDouble(nrv1) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // A rate stored as the text "DISCOUNT" is kept out of the 0%
                                    // totals here. Every other unmatched rate lowers the 0%
                                    // bucket.
                                    if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        // Example: a 0% basic line of 500 and a non-exempted
                                        // return of 100 at a rate such as 5 meet in this bucket,
                                        // leaving nrm0 at 400.
                                        nrm0 = Convert.ToDouble(nrm0) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                        nrv0 = Convert.ToDouble(nrv0) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Exempted rows are split in two by PercentageEOD. The exempted share
                            // goes into the "p" totals and the remainder into the normal totals.
                            // Example: NetSalesAmount 1000 with PercentageEOD 30 gives 300 to the
                            // "p" total and 1000 - 300 = 700 to the normal total.
                            if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // Exempted lines choose their bucket with the same Convert tests
                                // as non-exempted ones. Their amounts and percentages, however,
                                // are read as text through Fun.setValue, and each share passes
                                // through Math.Round before it is added.
                                if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    // The exempted share uses the row's own PercentageEOD. The
                                    // remainder on the lines below uses PercentageEOD from the
                                    // first annual master row, so the two parts add up to the row
                                    // amount only when both percentages match.
                                    nrm12125p = Convert.ToDouble(nrm12125p) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Example: a line of 1000 whose own PercentageEOD is 30, with
                                    // 20 on the first master row, adds round(300) = 300 to
                                    // nrm12125p and 1000 - round(200) = 800 to nrm12125, so 1100
                                    // is counted in all.
                                    nrv12125p = Convert.ToDouble(nrv12125p) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Math.Round with no mode rounds half to even. Example: 10 at
                                    // 25% gives 2.5, which rounds to 2 and leaves 8.
                                    nrm12125 = Convert.ToDouble(nrm12125) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                    nrv12125 = Convert.ToDouble(nrv12125) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 0)
                                {
                                    nrm0p = Convert.ToDouble(nrm0p) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv0p = Convert.ToDouble(nrv0p) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // The outer Math.Round only matters when the amount has a
                                    // fraction. Example: 100.6 at 20% gives round(20.12) = 20,
                                    // then 100.6 - 20 = 80.6, which rounds to 81.
                                    nrm0 = Convert.ToDouble(nrm0) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                    nrv0 = Convert.ToDouble(nrv0) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    // Example: VatTaxAmount 40 with PercentageEOD 25 on both the
                                    // line and the master row adds 10 to nrv4p and 30 to nrv4, so
                                    // the two shares add back to 40.
                                    nrm4p = Convert.ToDouble(nrm4p) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv4p = Convert.ToDouble(nrv4p) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrm4 = Convert.ToDouble(nrm4) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                    nrv4 = Convert.ToDouble(nrv4) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nrm1p = Convert.ToDouble(nrm1p) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv1p = Convert.ToDouble(nrv1p) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // This line takes the percentage off inside a single outer
                                    // round, unlike the lines around it. With 10 at 25% it adds
                                    // 7.5 rounded to 8, not 10 - 2 = 8. The two ways of working
                                    // can differ on other values.
                                    nrm1 = Convert.ToDouble(nrm1) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100);
                                    nrv1 = Convert.ToDouble(nrv1) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                                else
                                {
                                    // Exempted basic lines whose rate is none of 12.5, 0, 4 or 1
                                    // are split the same way as 0% lines, into nrm0p and nrv0p and
                                    // into nrm0 and nrv0.
                                    nrm0p = Convert.ToDouble(nrm0p) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv0p = Convert.ToDouble(nrv0p) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrm0 = Convert.ToDouble(nrm0) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                    nrv0 = Convert.ToDouble(nrv0) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                            }
                            else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    // Exempted returns mirror the basic split with signs reversed.
                                    // The exempted share comes off the "p" total and the remainder
                                    // comes off the normal total.
                                    nrm12125p = Convert.ToDouble(nrm12125p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv12125p = Convert.ToDouble(nrv12125p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Example: an exempted 12.5% return of 200 with PercentageEOD
                                    // 30 on both the line and the master row takes 60 off
                                    // nrm12125p and 200 - 60 = 140 off nrm12125.
                                    nrm12125 = Convert.ToDouble(nrm12125) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                    nrv12125 = Convert.ToDouble(nrv12125) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nrm4p = Convert.ToDouble(nrm4p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv4p = Convert.ToDouble(nrv4p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Example: 15 at 50% gives 7.5, which Math.Round takes to 8,
                                    // the nearest even number. So nrm4p loses 8 and nrm4 loses 15
                                    // - 8 = 7.
                                    nrm4 = Convert.ToDouble(nrm4) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100));
                                    nrv4 = Convert.ToDouble(nrv4) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100));
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nrm1p = Convert.ToDouble(nrm1p) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv1p = Convert.ToDouble(nrv1p) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString())) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Here the net remainder keeps the inner round, unlike the
                                    // basic 1% net line. With 5 at 10%, the basic line adds
                                    // round(4.5) = 4, while this line takes off 5 - round(0.5) =
                                    // 5. So a basic line and a full return of the same figures
                                    // leave -1 in nrm1 instead of 0.
                                    nrm1 = Convert.ToDouble(nrm1) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100));
                                    nrv1 = Convert.ToDouble(nrv1) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100));
                                }
                                else
                                {
                                    // Unlike the non-exempted returns, the "p" totals are lowered
                                    // before the DISCOUNT check. So a discount row still takes its
                                    // exempted share off the 0% "p" totals.
                                    nrm0p = Convert.ToDouble(nrm0p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nrv0p = Convert.ToDouble(nrv0p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Only the remainder part skips rows whose rate is "DISCOUNT".
                                    if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        // Example: an exempted DISCOUNT return of 100 with
                                        // PercentageEOD 10 lowers nrm0p by 10 but leaves nrm0
                                        // unchanged. It therefore shows up only in the all4 sums.
                                        nrm0 = Convert.ToDouble(nrm0) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                        nrv0 = Convert.ToDouble(nrv0) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    }
                                }
                            }
                        }
                    }

                    // Second pass: the return filing, picked by the CMasterID in the first row of
                    // Dt_rsCustomerReturn. It uses the same bucket rules as the first pass and
                    // fills the nqb* totals. Both passes take PercentageEOD for the remainder from
                    // the same master row.
                    foundRows = Dt_rsCDetail.Select("(EntryType='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"] + "");
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // The branches below repeat the first pass's tests and formulas, including
                        // the single outer round on the 1% basic net line. A change to bucket
                        // choice, rounding or DISCOUNT handling in one pass needs the same change
                        // here to keep the _r and _a fields on the same basis.
                        if (Convert.ToBoolean(foundRows[i]["Exempted"]) == false)
                        {
                            if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    nqbm12125 = Convert.ToDouble(nqbm12125) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv12125 = Convert.ToDouble(nqbv12125) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 0)
                                {
                                    nqbm0 = Convert.ToDouble(nqbm0) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv0 = Convert.ToDouble(nqbv0) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nqbm4 = Convert.ToDouble(nqbm4) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv4 = Convert.ToDouble(nqbv4) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nqbm1 = Convert.ToDouble(nqbm1) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv1 = Convert.ToDouble(nqbv1) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // Example: 0% basic lines of 300 and 200 plus a 5% basic line
                                    // of 100 leave nqbm0 at 600, because the 5% line falls through
                                    // to this bucket.
                                    nqbm0 = Convert.ToDouble(nqbm0) + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv0 = Convert.ToDouble(nqbv0) + Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                            }
                            else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    nqbm12125 = Convert.ToDouble(nqbm12125) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv12125 = Convert.ToDouble(nqbv12125) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    // Example: a 4% basic line of 500 and 20 together with a 4%
                                    // return of 500 and 20 brings nqbm4 and nqbv4 back to 0.
                                    nqbm4 = Convert.ToDouble(nqbm4) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv4 = Convert.ToDouble(nqbv4) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nqbm1 = Convert.ToDouble(nqbm1) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                    nqbv1 = Convert.ToDouble(nqbv1) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // The same DISCOUNT exclusion applies here as in the first
                                    // pass.
                                    if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        nqbm0 = Convert.ToDouble(nqbm0) - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                        nqbv0 = Convert.ToDouble(nqbv0) - Convert.ToDouble(foundRows[i]["VatTaxAmount"]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (foundRows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    nqbm12125p = Convert.ToDouble(nqbm12125p) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv12125p = Convert.ToDouble(nqbv12125p) + Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm12125 = Convert.ToDouble(nqbm12125) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - ((Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)))));
                                    nqbv12125 = Convert.ToDouble(nqbv12125) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 0)
                                {
                                    // Example: a 0% exempted basic line with NetSalesAmount 250
                                    // and PercentageEOD 40 on both the line and the master row
                                    // adds 100 to nqbm0p and 150 to nqbm0.
                                    nqbm0p = Convert.ToDouble(nqbm0p) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv0p = Convert.ToDouble(nqbv0p) + Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm0 = Convert.ToDouble(nqbm0) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv0 = Convert.ToDouble(nqbv0) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nqbm4p = Convert.ToDouble(nqbm4p) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv4p = Convert.ToDouble(nqbv4p) + Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm4 = Convert.ToDouble(nqbm4) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv4 = Convert.ToDouble(nqbv4) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else if (Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nqbm1p = Convert.ToDouble(nqbm1p) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv1p = Convert.ToDouble(nqbv1p) + Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // As with nrm1 in the first pass, this net remainder has only
                                    // one outer round. So 5 at 10% adds round(4.5) = 4, while the
                                    // tax line below rounds the share first and would give 5 -
                                    // round(0.5) = 5 for the same figures.
                                    nqbm1 = Convert.ToDouble(nqbm1) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100);
                                    nqbv1 = Convert.ToDouble(nqbv1) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else
                                {
                                    nqbm0p = Convert.ToDouble(nqbm0p) + Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv0p = Convert.ToDouble(nqbv0p) + Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm0 = Convert.ToDouble(nqbm0) + Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv0 = Convert.ToDouble(nqbv0) + Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                            }
                            else if (foundRows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(foundRows[i]["VATPErcentage"]) == 12.5)
                                {
                                    // Exempted returns here subtract the same rounded shares that
                                    // an identical basic line adds. So a basic line and its full
                                    // return cancel to 0 in both the p and normal totals, except
                                    // on the 1% net line, where the rounding differs.
                                    nqbm12125p = Convert.ToDouble(nqbm12125p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv12125p = Convert.ToDouble(nqbv12125p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm12125 = Convert.ToDouble(nqbm12125) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv12125 = Convert.ToDouble(nqbv12125) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 4)
                                {
                                    nqbm4p = Convert.ToDouble(nqbm4p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv4p = Convert.ToDouble(nqbv4p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    // Example: an exempted 4% return of 1000 with PercentageEOD 25
                                    // on both the line and the master row takes 250 off nqbm4p and
                                    // 750 off nqbm4.
                                    nqbm4 = Convert.ToDouble(nqbm4) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv4 = Convert.ToDouble(nqbv4) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToInt16(foundRows[i]["VATPErcentage"]) == 1)
                                {
                                    nqbm1p = Convert.ToDouble(nqbm1p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv1p = Convert.ToDouble(nqbv1p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbm1 = Convert.ToDouble(nqbm1) - Math.Round((Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    nqbv1 = Convert.ToDouble(nqbv1) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                }
                                else
                                {
                                    // As in the first pass, the exempted share comes off the "p"
                                    // totals even for DISCOUNT rows.
                                    nqbm0p = Convert.ToDouble(nqbm0p) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    nqbv0p = Convert.ToDouble(nqbv0p) - Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(foundRows[i]["PercentageEOD"].ToString()) / 100);
                                    if (Convert.ToString(foundRows[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        nqbm0 = Convert.ToDouble(nqbm0) - Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                        nqbv0 = Convert.ToDouble(nqbv0) - Math.Round((Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(Dt_rscmaster.Rows[0]["PercentageEOD"].ToString()) / 100))));
                                    }
                                }
                            }
                        }
                    }

                    // The "all12" sums add up the normal totals of all four rate buckets. Exempted
                    // rows count here only through their remaining share.
                    nrmall12 = Convert.ToDouble(nrm1) + Convert.ToDouble(nrm12125) + Convert.ToDouble(nrm4) + Convert.ToDouble(nrm0);
                    nrvall12 = Convert.ToDouble(nrv1) + Convert.ToDouble(nrv12125) + Convert.ToDouble(nrv4) + Convert.ToDouble(nrv0);
                    nqbmall12 = Convert.ToDouble(nqbm1) + Convert.ToDouble(nqbm12125) + Convert.ToDouble(nqbm4) + Convert.ToDouble(nqbm0);
                    nqbvall12 = Convert.ToDouble(nqbv1) + Convert.ToDouble(nqbv12125) + Convert.ToDouble(nqbv4) + Convert.ToDouble(nqbv0);

                    // The "all4" sums add up only the exempted shares, so they are kept apart from
                    // the "all12" figures.
                    nrmall4 = Convert.ToDouble(nrm1p) + Convert.ToDouble(nrm12125p) + Convert.ToDouble(nrm4p) + Convert.ToDouble(nrm0p);
                    nrvall4 = Convert.ToDouble(nrv1p) + Convert.ToDouble(nrv12125p) + Convert.ToDouble(nrv4p) + Convert.ToDouble(nrv0p);
                    nqbmall4 = Convert.ToDouble(nqbm1p) + Convert.ToDouble(nqbm12125p) + Convert.ToDouble(nqbm4p) + Convert.ToDouble(nqbm0p);
                    nqbvall4 = Convert.ToDouble(nqbv1p) + Convert.ToDouble(nqbv12125p) + Convert.ToDouble(nqbv4p) + Convert.ToDouble(nqbv0p);

                    // _cc has to be the open part-one form. The cast throws if it holds some other
                    // form.
                    modelForm_Part1 = (frmPart1New)_cc;
                    // Fields ending in _r get the return filing's totals and fields ending in _a
                    // get the customer filing's totals. The iii fields hold sales amounts and the
                    // iv fields hold tax amounts.
                    modelForm_Part1.part1_tb2_iii_r.Text = Convert.ToDouble(nqbmall12).ToString();
                    // ToString with no format uses the current culture, so the decimal separator
                    // follows the machine's settings. Non-exempted amounts are added unrounded, so
                    // any fractions they carry appear in the text as well.
                    modelForm_Part1.part1_tb2_iii_a.Text = Convert.ToDouble(nrmall12).ToString();
                    modelForm_Part1.part1_tb2_iv_r.Text = Convert.ToDouble(nqbvall12).ToString();
                    modelForm_Part1.part1_tb2_iv_a.Text = Convert.ToDouble(nrvall12).ToString();
                }
            }
        }
    }
}
