/*
 * Builds the part 3 figures of the frmPart1 form held in _cc from two parameterized queries
 * against CMaster and CDetail, run one after the other over the shared Con connection. Both
 * queries reuse the class-level str, Ds and Da fields, so their earlier values are overwritten and
 * they end up holding the detail query's objects. Detail rows are walked once, and exempt and
 * non-exempt lines take different arithmetic. Only the first master row supplies the PercentageEOD
 * used on every exempted line. Results leave through form text boxes and the CSTNTOECTotal_VI
 * field. Field ii is computed last from whatever fields i and iii hold at that point.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace AuditNew
{
    public partial class frmSelectAudit13new1 : Form
    {
        /// <summary>
        /// Fills the turnover and tax fields of part 3 on the schedule form for the selected
        /// customer and year. It reads the annual combined return and its SALESUS81 detail lines,
        /// nets RETURN lines against BASIC lines per tax rate, and for exempted lines moves the
        /// PercentageEOD share of each amount into separate export accumulators.
        /// </summary>
        private void scheduleIvpart1cst()
        {
            // Each rate has a pair of accumulators: cNNpct holds net sales and cNNtax holds tax at
            // that rate. The "pct" suffix means the sales amount, not a percentage.
            Double c4pct = 0, c4tax = 0;
            // The 10 % pair is shared by the non-exempt BASIC and RETURN branches and by the
            // exempt 10 % branches. After the loop it holds both the full non-exempt amounts and
            // the remainders of exempt lines.
            Double c10pct = 0, c10tax = 0;
            // The 0 % pair is the only bucket whose RETURN handling depends on the particular
            // column, through the DISCOUNT checks on both paths.
            Double c0pct = 0, c0tax = 0;
            // The 1 % pair gets non-exempt lines whose rate rounds to 1 under Convert.ToInt32, and
            // exempt lines whose rate equals 1.0 exactly.
            Double c1pct = 0, c1tax = 0;
            // The 2 % pair is filled only on the exempt path. The non-exempt branches have no test
            // for 2, so a non-exempt 2 % line is counted in the catch-all c1per_pct15 pair
            // instead.
            Double c2pct = 0, c2tax = 0;
            // Non-exempt lines reach the 3 % pair when their rate rounds to 3. Exempt lines reach
            // it only when the rate equals 3.0.
            Double c3pct = 0, c3tax = 0;
            // On the non-exempt path the 8 % pair is reached by a rounded comparison, so a stored
            // rate of 7.6 also lands here. On the exempt path, 7.6 falls to the catch-all branch.
            Double c8pct = 0, c8tax = 0;
            // The 20 % pair takes the remainders of exempt 20 % lines and the full non-exempt 20 %
            // amounts, and enters the grand totals like every other rate pair.
            Double c20pct = 0, c20tax = 0;
            Double c125pct = 0, c125tax = 0;
            // The c1per_* pairs hold the PercentageEOD shares taken out of exempted lines, one
            // pair per rate branch. The exception is c1per_pct15/c1per_tax15, which catch every
            // rate not matched by the explicit branches.
            Double c1per_pct = 0, c1per_tax = 0;
            // The suffix-1 pair holds the exempt share of 0 % lines. The c1per_pct/c1per_tax pair
            // without a digit belongs to the 4 % branches.
            Double c1per_pct1 = 0, c1per_tax1 = 0;
            // The suffix-2 pair belongs to the 1 % branches, so the suffix does not match the
            // rate.
            Double c1per_pct2 = 0, c1per_tax2 = 0;
            // The suffix-3 pair belongs to the 2 % branches.
            Double c1per_pct3 = 0, c1per_tax3 = 0;
            // The suffix-4 pair belongs to the 3 % branches.
            Double c1per_pct4 = 0, c1per_tax4 = 0;
            // The suffix-5 pair belongs to the 8 % branches.
            Double c1per_pct5 = 0, c1per_tax5 = 0;
            // The suffix-6 pair belongs to the 10 % branches.
            Double c1per_pct6 = 0, c1per_tax6 = 0;
            // The suffix-7 pair belongs to the 12.5 % branches.
            Double c1per_pct7 = 0, c1per_tax7 = 0;
            // The suffix-8 pair belongs to the 20 % branches.
            Double c1per_pct8 = 0, c1per_tax8 = 0;
            // The suffix-10 pair takes the exempt share of any rate not matched by an explicit
            // exempt branch. Unlike c1per_pct15, it receives only exempt shares.
            Double c1per_pct10 = 0, c1per_tax10 = 0;
            // This pair is counted in the grand turnover and tax totals, not in CSTNTOECTotal_VI,
            // even though its name follows the export-share pattern.
            Double c1per_pct15 = 0, c1per_tax15 = 0;
            // The loop counter is declared outside the loop because the loop uses it as a plain
            // counter in the classic for form.
            int i;
            // _cc must hold a frmPart1 instance. If it holds any other form, this cast throws
            // InvalidCastException before any query runs.
            frmPart1 objfrmPart1 = (frmPart1)_cc;
            // The customer code and year go in as parameters, so their values never become part of
            // the SQL text. Only the row count and PercentageEOD of this result are used below.
            str = "SELECT * FROM dbo.CMaster where  FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // A new DataSet is created for each query, so each table is read back by the name
            // passed to Fill.
            Ds = new DataSet();
            // SqlDataAdapter.Fill opens Con if it is closed and closes it again afterwards, so no
            // explicit Open call is needed. If Con is already open, it is left open.
            Da = new SqlDataAdapter(str, Con);
            // AddWithValue infers the SQL parameter type from the runtime type of
            // selectedCustCode, so the parameter type follows whatever that field holds.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            // Both queries bind the same year value, which keeps the master row and its detail
            // lines on the same filing year.
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // Fill adds a table named Dt_rscmasterIv to the fresh DataSet, with the query's
            // columns, even when no row matches.
            Da.Fill(Ds, "Dt_rscmasterIv");
            DataTable Dt_rscmasterIv;
            Dt_rscmasterIv = new DataTable();
            // The lookup by name finds the table just filled. When the customer has no return, a
            // zero-row table, not null, reaches the Count test further down.
            Dt_rscmasterIv = Ds.Tables["Dt_rscmasterIv"];
            // Only SALESUS81 detail lines of the annual combined return are loaded, so other entry
            // types never reach the rate buckets.
            str = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON  dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where   (EntryType='SALESUS81' ) and FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // Replacing Ds drops the master DataSet from the field. Dt_rscmasterIv still
            // references its table, so the PercentageEOD lookups in the loop keep working.
            Ds = new DataSet();
            // The detail query joins on CMasterID and repeats the master filters, so lines from
            // every matching master row come back in one table.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // No ORDER BY is given, so the rows arrive in whatever order SQL Server returns them.
            Da.Fill(Ds, "Dt_rsCDetail");
            DataTable Dt_rsCDetail;
            Dt_rsCDetail = new DataTable();
            // Like the master table, this table has zero rows, rather than being null, when
            // nothing matches.
            Dt_rsCDetail = Ds.Tables["Dt_rsCDetail"];
            // If the customer has no annual combined return, or the return has no SALESUS81 lines,
            // none of the part 3 iii/iv fields are written. They keep whatever text they already
            // held, and the step at the end still uses that text.
            if (Dt_rscmasterIv.Rows.Count > 0)
            {
                // A master row without detail lines also leaves CSTNTOECTotal_VI untouched,
                // because that field is assigned only inside this block.
                if (Dt_rsCDetail.Rows.Count > 0)
                {
                    // Each row is handled on its own. The running totals are the only state
                    // carried from one row to the next.
                    for (i = 0; i < Dt_rsCDetail.Rows.Count; i++)
                    {
                        // This test splits the lines into two paths. The non-exempt path adds
                        // whole amounts into rate buckets. The exempt path first carves out the
                        // PercentageEOD share.
                        if (Convert.ToBoolean(Dt_rsCDetail.Rows[i]["Exempted"]) == false)
                        {

                            {
                                // Only BASIC and RETURN sub-entry types affect the totals. A line
                                // with any other sub-entry type is ignored.
                                if (Dt_rsCDetail.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
                                {
                                    // The rate is compared after Convert.ToInt32, which rounds:
                                    // 4.4 compares as 4, and 3.5 also compares as 4 because halves
                                    // round to the even neighbour. A DBNull rate throws
                                    // InvalidCastException.
                                    if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 4)
                                    {
                                        // Each amount is converted with Convert.ToInt32, so
                                        // fractions are rounded before they are added. For
                                        // example, 1000.60 adds 1001. A DBNull amount throws
                                        // InvalidCastException, and an amount above Int32.MaxValue
                                        // throws OverflowException.
                                        c4pct = Convert.ToInt32(c4pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        // The running total is itself passed through
                                        // Convert.ToInt32 before each addition, which rounds it
                                        // half to even. For a whole-number total this changes
                                        // nothing.
                                        c4tax = Convert.ToInt32(c4tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10)
                                    {
                                        // Non-exempt BASIC lines whose rate rounds to 10 add their
                                        // full amount here. No share is carved out on this path.
                                        c10pct = Convert.ToInt32(c10pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        // Tax is taken from csttaxamount as stored, not recomputed
                                        // from the rate.
                                        c10tax = Convert.ToInt32(c10tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 0)
                                    {
                                        // A 0 % BASIC line adds its sales to c0pct, and its tax
                                        // amount is added as well, whatever value the row stores.
                                        c0pct = Convert.ToInt32(c0pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c0tax = Convert.ToInt32(c0tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 1)
                                    {
                                        // Rates above 0.5 and below 1.5 round to 1 and land here.
                                        // Exactly 0.5 rounds to 0, and 1.5 rounds to 2.
                                        c1pct = Convert.ToInt32(c1pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c1tax = Convert.ToInt32(c1tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 3)
                                    {
                                        // A rate of 2.5 rounds to 2 under Convert.ToInt32 and
                                        // skips this branch, while 3.4 rounds to 3 and is added
                                        // here.
                                        c3pct = Convert.ToInt32(c3pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c3tax = Convert.ToInt32(c3tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 8)
                                    {
                                        // A rate reaches the catch-all else below only after
                                        // failing every integer comparison and the 12.5
                                        // comparison.
                                        c8pct = Convert.ToInt32(c8pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c8tax = Convert.ToInt32(c8tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10)
                                    {
                                        c10pct = Convert.ToInt32(c10pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c10tax = Convert.ToInt32(c10tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 20)
                                    {
                                        // A rate of 20 adds here, and so does 19.6, which rounds
                                        // to 20.
                                        c20pct = Convert.ToInt32(c20pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c20tax = Convert.ToInt32(c20tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 12.5)
                                    {
                                        // Only an exact 12.5 reaches this bucket. A rate of 12.4
                                        // rounds to 12 and falls to the catch-all, since 12 has no
                                        // integer branch.
                                        c125pct = Convert.ToInt32(c125pct) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        c125tax = Convert.ToInt32(c125tax) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                    else
                                    {

                                        // Any BASIC rate not matched above lands here, so every
                                        // non-exempt sale is counted in some bucket. The amount is
                                        // then part of the grand total at line 343.
                                        c1per_pct15 = Convert.ToInt32(c1per_pct15) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                        // Tax for catch-all lines accumulates the same way, so
                                        // c1per_tax15 mixes tax at every unmatched rate.
                                        c1per_tax15 = Convert.ToInt32(c1per_tax15) + Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                    }
                                }
                                else
                                {
                                    // RETURN lines use the same rate buckets as BASIC lines but
                                    // subtract, so each bucket holds sales net of returns.
                                    if (Dt_rsCDetail.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
                                    {
                                        // RETURN lines use the same rounded comparisons as BASIC
                                        // lines, so a return lands in the same bucket as a sale
                                        // with the same stored rate.
                                        if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 4)
                                        {
                                            // Example: a 4 % BASIC sale of 1000 followed by a 4 %
                                            // RETURN of 200 leaves c4pct at 800. A return with no
                                            // matching sale drives the bucket negative.
                                            c4pct = Convert.ToInt32(c4pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            // Tax is reversed by the return line's stored
                                            // csttaxamount, so sale and return tax amounts net
                                            // against each other in c4tax.
                                            c4tax = Convert.ToInt32(c4tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10)
                                        {
                                            // Returns at rates that round to 10 reduce the same 10
                                            // % pair as the sales above.
                                            c10pct = Convert.ToInt32(c10pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c10tax = Convert.ToInt32(c10tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 0)
                                        {
                                            // At 0 %, a RETURN line whose particular reads
                                            // DISCOUNT in any letter case is not subtracted. The 0
                                            // % bucket keeps the full amount for that line.
                                            if (Dt_rsCDetail.Rows[i]["particular"].ToString().ToUpper() != "DISCOUNT")
                                            {
                                                // Example: a 0 % RETURN of 300 reduces c0pct by 300
                                                // when its particular is anything other than
                                                // discount. The same line with particular discount
                                                // leaves c0pct unchanged.
                                                c0pct = Convert.ToInt32(c0pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                                c0tax = Convert.ToInt32(c0tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                            }
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 1)
                                        {
                                            // A 1 % return subtracts from c1pct and c1tax after
                                            // the same rounding used on 1 % sales.
                                            c1pct = Convert.ToInt32(c1pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c1tax = Convert.ToInt32(c1tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 3)
                                        {
                                            c3pct = Convert.ToInt32(c3pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c3tax = Convert.ToInt32(c3tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 8)
                                        {
                                            c8pct = Convert.ToInt32(c8pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c8tax = Convert.ToInt32(c8tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10)
                                        {
                                            c10pct = Convert.ToInt32(c10pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c10tax = Convert.ToInt32(c10tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToInt32(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 20)
                                        {
                                            // Returns at rates that round to 20 reduce c20pct and
                                            // c20tax.
                                            c20pct = Convert.ToInt32(c20pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c20tax = Convert.ToInt32(c20tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 12.5)
                                        {
                                            // Only a return whose rate is exactly 12.5 reaches
                                            // this subtraction, as on the BASIC branch.
                                            c125pct = Convert.ToInt32(c125pct) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c125tax = Convert.ToInt32(c125tax) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                        else
                                        {

                                            // Unmatched rates, including 2 and 12, subtract from
                                            // the catch-all pair, so catch-all sales and returns
                                            // still net against each other.
                                            c1per_pct15 = Convert.ToInt32(c1per_pct15) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["NetSalesAmount"]);
                                            c1per_tax15 = Convert.ToInt32(c1per_tax15) - Convert.ToInt32(Dt_rsCDetail.Rows[i]["csttaxamount"]);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Exempted lines: for each line, the PercentageEOD share goes to a
                            // c1per_* accumulator and the rest stays in the rate bucket. Both
                            // parts are rounded with Math.Round, which by default rounds halves to
                            // the even integer.
                            if (Dt_rsCDetail.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 4.0)
                                {
                                    // Worked example: NetSalesAmount 1001 with PercentageEOD 25.
                                    // The exempt share is Round(250.25) = 250, added to c1per_pct.
                                    c1per_pct = Convert.ToDouble(c1per_pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax = Convert.ToInt32(c1per_tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // Continuing the example: the remainder is Round(1001 - 250) =
                                    // 751, added to c4pct. Because the share is rounded first,
                                    // share plus remainder equals the rounded line amount: 250 +
                                    // 751 = 1001.
                                    c4pct = Convert.ToInt32(c4pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    // Tax follows the same split. With CSTTaxAmount 40.10 at 25 %,
                                    // the share is Round(10.025) = 10 and the remainder is
                                    // Round(30.10) = 30. The two parts add to 40, so the fraction
                                    // of the original tax is dropped.
                                    c4tax = Convert.ToInt32(c4tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 0.0)
                                {
                                    // Example at 0 %: NetSalesAmount 500 at PercentageEOD 40 puts
                                    // Round(200) = 200 in c1per_pct1 and keeps 300 in c0pct.
                                    c1per_pct1 = Convert.ToDouble(c1per_pct1) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // A zero tax amount gives a zero share and a zero remainder,
                                    // so such a line leaves c1per_tax1 and c0tax unchanged.
                                    c1per_tax1 = Convert.ToDouble(c1per_tax1) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // At 0 % the tax amount is normally zero, so only the sales
                                    // split moves any value here.
                                    c0pct = Convert.ToDouble(c0pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c0tax = Convert.ToDouble(c0tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 1.0)
                                {
                                    // Example at 1 %: NetSalesAmount 2000 at PercentageEOD 10 puts
                                    // 200 in c1per_pct2 and 1800 in c1pct.
                                    c1per_pct2 = Convert.ToDouble(c1per_pct2) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax2 = Convert.ToDouble(c1per_tax2) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1pct = Convert.ToDouble(c1pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    // Tax at 1 % is split with the same PercentageEOD. An exempt 1
                                    // % line with tax 20 at 10 % adds 2 to c1per_tax2 and 18 to
                                    // c1tax.
                                    c1tax = Convert.ToDouble(c1tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 2.0)
                                    {
                                    // This is the only place c2pct, c2tax and the suffix-3 pair
                                    // grow, since the non-exempt path has no 2 % branch.
                                    c1per_pct3 = Convert.ToDouble(c1per_pct3) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax3 = Convert.ToDouble(c1per_tax3) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // With PercentageEOD 0 the share is zero and the whole rounded
                                    // amount stays in c2pct. With PercentageEOD 100 the share is
                                    // the rounded amount and the remainder is zero.
                                    c2pct = Convert.ToDouble(c2pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c2tax = Convert.ToDouble(c2tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 3.0)
                                {
                                    // At 3 %, exempt shares go to the suffix-4 pair and remainders
                                    // go to c3pct and c3tax.
                                    c1per_pct4 = Convert.ToDouble(c1per_pct4) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax4 = Convert.ToDouble(c1per_tax4) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // Both share and remainder use Math.Round's default
                                    // half-to-even rounding. An amount of 10.5 at PercentageEOD 0
                                    // therefore contributes 10, not 11.
                                    c3pct = Convert.ToDouble(c3pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c3tax = Convert.ToDouble(c3tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 8.0)
                                {
                                    // At 8 %, exempt shares go to the suffix-5 pair.
                                    c1per_pct5 = Convert.ToDouble(c1per_pct5) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax5 = Convert.ToDouble(c1per_tax5) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // Example: 333 at PercentageEOD 50 gives a share of
                                    // Round(166.5) = 166, with the half going to even, and a
                                    // remainder of Round(167) = 167.
                                    c8pct = Convert.ToDouble(c8pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c8tax = Convert.ToDouble(c8tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10.0)
                                {
                                    // At 10 %, exempt shares go to the suffix-6 pair and
                                    // remainders to c10pct and c10tax, the same pair that
                                    // non-exempt 10 % lines use.
                                    c1per_pct6 = Convert.ToDouble(c1per_pct6) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax6 = Convert.ToDouble(c1per_tax6) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c10pct = Convert.ToDouble(c10pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c10tax = Convert.ToDouble(c10tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 12.5)
                                {
                                    // The rate 12.5 is matched exactly here, as on the non-exempt
                                    // path, and its share goes to the suffix-7 pair.
                                    c1per_pct7 = Convert.ToDouble(c1per_pct7) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax7 = Convert.ToDouble(c1per_tax7) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // Example: 8000 at PercentageEOD 12.5 gives a share of 1000
                                    // and leaves 7000 in c125pct.
                                    c125pct = Convert.ToDouble(c125pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c125tax = Convert.ToDouble(c125tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 20.0)
                                {
                                    // At 20 %, the exempt sales share goes to the suffix-8 sales
                                    // accumulator.
                                    c1per_pct8 = Convert.ToDouble(c1per_pct8) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax7 = Convert.ToDouble(c1per_tax7) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax8 = Convert.ToDouble(c1per_tax8) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    // The 20 % remainder joins c20pct, so exempt and non-exempt 20
                                    // % sales end up in one turnover figure.
                                    c20pct = Convert.ToDouble(c20pct) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    c20tax = Convert.ToDouble(c20tax) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                                else
                                {

                                    // Rates not matched above put their exempt share in
                                    // c1per_pct10/c1per_tax10. The remainder joins the same
                                    // catch-all pair, c1per_pct15/c1per_tax15, that non-exempt
                                    // lines use.
                                    c1per_pct10 = Convert.ToDouble(c1per_pct10) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_tax10 = Convert.ToDouble(c1per_tax10) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                    c1per_pct15 = Convert.ToDouble(c1per_pct15) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                    // The catch-all tax remainder adds into c1per_tax15, which is
                                    // counted in the grand tax total.
                                    c1per_tax15 = Convert.ToDouble(c1per_tax15) + Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * (Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0)));
                                }
                            }
                            else
                            {
                                // The exempt share of a RETURN line is subtracted from the
                                // matching c1per_* accumulator, so exports are also reported net
                                // of returns.
                                if (Dt_rsCDetail.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
                                {
                                    if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 0.0)
                                    {
                                        // Subtracting the same rounded share that a matching BASIC
                                        // line added lets a full return cancel its sale in
                                        // c1per_pct1. A 500 sale at 40 % adds 200, and a 500
                                        // return removes 200.
                                        c1per_pct1 = Convert.ToDouble(c1per_pct1) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax1 = Convert.ToDouble(c1per_tax1) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // As on the non-exempt path, a 0 % RETURN line marked
                                        // DISCOUNT still reduces the export share. It does not
                                        // touch the rate bucket.
                                        if (Convert.ToString(Dt_rsCDetail.Rows[i]["particular"]).ToUpper() != "DISCOUNT")
                                        {
                                            // The removed remainder is the amount minus its
                                            // rounded share, so a 500 return at 40 % takes 300 off
                                            // c0pct and undoes the 300 that a matching sale added.
                                            c0pct = Convert.ToDouble(c0pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                            c0tax = Convert.ToDouble(c0tax) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        }
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 4.0)
                                    {
                                        // Exempt 4 % returns remove their share from c1per_pct and
                                        // c1per_tax, the pair without a suffix.
                                        c1per_pct = Convert.ToDouble(c1per_pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax = Convert.ToDouble(c1per_tax) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // The rounded remainder is taken off c4pct. A 1001 return
                                        // at PercentageEOD 25 removes 751, matching the split
                                        // shown for sales.
                                        c4pct = Convert.ToDouble(c4pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c4tax = Convert.ToDouble(c4pct) * 4 / 100;
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 1.0)
                                    {
                                        // Exempt 1 % returns remove their sales share from
                                        // c1per_pct2.
                                        c1per_pct2 = Convert.ToDouble(c1per_pct2) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax2 = Convert.ToDouble(c1per_tax2) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // Example: a 2000 return at PercentageEOD 10 removes 1800
                                        // from c1pct.
                                        c1pct = Convert.ToDouble(c1pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c1tax = Convert.ToDouble(c1pct) / 100;
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 2.0)
                                    {
                                        // Exempt 2 % returns remove their sales share from
                                        // c1per_pct3.
                                        c1per_pct3 = Convert.ToDouble(c1per_pct3) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax3 = Convert.ToDouble(c1per_tax3) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // Exempt 2 % returns are the only lines that decrease
                                        // c2pct.
                                        c2pct = Convert.ToDouble(c2pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c2tax = Convert.ToDouble(c2pct) * 2 / 100;
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 3.0)
                                    {
                                        // Exempt 3 % returns remove their sales share from
                                        // c1per_pct4.
                                        c1per_pct4 = Convert.ToDouble(c1per_pct4) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax4 = Convert.ToDouble(c1per_tax4) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // The rounded remainder of a 3 % return comes off c3pct,
                                        // mirroring the BASIC split.
                                        c3pct = Convert.ToDouble(c3pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c3tax = Convert.ToDouble(c3pct) * 3 / 100;
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 8.0)
                                    {
                                        // Exempt 8 % returns remove their sales share from
                                        // c1per_pct5.
                                        c1per_pct5 = Convert.ToDouble(c1per_pct5) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax5 = Convert.ToDouble(c1per_tax5) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        // The rounded remainder of an 8 % return comes off c8pct.
                                        c8pct = Convert.ToDouble(c8pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c8tax = Convert.ToDouble(c8pct) * 8 / 100;
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 10.0)
                                    {
                                        // Exempt 10 % returns take share and remainder off both
                                        // the sales and tax pairs, using CSTTaxAmount for the tax
                                        // parts.
                                        c1per_pct6 = Convert.ToDouble(c1per_pct6) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax6 = Convert.ToDouble(c1per_tax6) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c10pct = Convert.ToDouble(c10pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c10tax = Convert.ToDouble(c10tax) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 12.5)
                                    {
                                        // Exempt 12.5 % returns mirror the BASIC split, removing
                                        // the share from the suffix-7 pair and the remainder from
                                        // c125pct and c125tax.
                                        c1per_pct7 = Convert.ToDouble(c1per_pct7) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax7 = Convert.ToDouble(c1per_tax7) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c125pct = Convert.ToDouble(c125pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c125tax = Convert.ToDouble(c125tax) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                    }
                                    else if (Convert.ToDouble(Dt_rsCDetail.Rows[i]["cstpercentage"]) == 20.0)
                                    {
                                        // Exempt 20 % returns remove the share from the suffix-8
                                        // pair and the remainder from c20pct and c20tax.
                                        c1per_pct8 = Convert.ToDouble(c1per_pct8) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax8 = Convert.ToDouble(c1per_tax8) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c20pct = Convert.ToDouble(c20pct) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c20tax = Convert.ToDouble(c20tax) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                    }
                                    else
                                    {

                                        // Returns at unmatched rates reduce c1per_pct10 by their
                                        // share and the catch-all pair by their remainder,
                                        // mirroring the exempt BASIC else branch.
                                        c1per_pct10 = Convert.ToDouble(c1per_pct10) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_tax10 = Convert.ToDouble(c1per_tax10) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0);
                                        c1per_pct15 = Convert.ToDouble(c1per_pct15) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["NetSalesAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                        c1per_tax15 = Convert.ToDouble(c1per_tax15) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) - Math.Round(Convert.ToDouble(Dt_rsCDetail.Rows[i]["CSTTaxAmount"]) * Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100.0));
                                    }
                                }
                            }
                        }
                    }
                    // The grand taxable turnover is the sum of every rate bucket plus the
                    // catch-all bucket. The c1per_* export shares are kept out of it.
                    Double c1per_pct23 = Convert.ToDouble(c0pct) + Convert.ToDouble(c1pct) + Convert.ToDouble(c2pct) + Convert.ToDouble(c3pct) + Convert.ToDouble(c8pct) + Convert.ToDouble(c10pct) + Convert.ToDouble(c125pct) + Convert.ToDouble(c4pct) + Convert.ToDouble(c20pct) + Convert.ToDouble(c1per_pct15);
                    // The grand tax is the sum of the matching tax buckets, built the same way as
                    // the turnover total.
                    Double c1per_tax23 = Convert.ToDouble(c0tax) + Convert.ToDouble(c1tax) + Convert.ToDouble(c2tax) + Convert.ToDouble(c3tax) + Convert.ToDouble(c8tax) + Convert.ToDouble(c10tax) + Convert.ToDouble(c125tax) + Convert.ToDouble(c4tax) + Convert.ToDouble(c20tax) + Convert.ToDouble(c1per_tax15);
                    // The export shares are totalled into a class field instead of a local
                    // variable, so the value remains available after this method returns.
                    CSTNTOECTotal_VI = Convert.ToDouble(c1per_pct) + Convert.ToDouble(c1per_pct1) + Convert.ToDouble(c1per_pct2) + Convert.ToDouble(c1per_pct3) + Convert.ToDouble(c1per_pct4) + Convert.ToDouble(c1per_pct5) + Convert.ToDouble(c1per_pct6) + Convert.ToDouble(c1per_pct7) + Convert.ToDouble(c1per_pct8) + Convert.ToDouble(c1per_pct10);
                    Double c1per_tax24 = Convert.ToDouble(c1per_tax) + Convert.ToDouble(c1per_tax1) + Convert.ToDouble(c1per_tax2) + Convert.ToDouble(c1per_tax4) + Convert.ToDouble(c1per_tax5) + Convert.ToDouble(c1per_tax6) + Convert.ToDouble(c1per_tax7) + Convert.ToDouble(c1per_tax8) + Convert.ToDouble(c1per_tax10);
                    // The "_r" and "_a" fields receive the same figure; the two columns start out
                    // equal.
                    objfrmPart1.part1_tb3_iii_r.Text = Convert.ToDouble(c1per_pct23).ToString();
                    // The grand turnover is written in the current culture's default double
                    // format. Whole-number sums print without a decimal point, for example 5751
                    // rather than 5751.00.
                    objfrmPart1.part1_tb3_iii_a.Text = Convert.ToDouble(c1per_pct23).ToString();
                    // The tax total goes into the iv fields. It is written with default double
                    // formatting, so a fractional tax prints its decimals.
                    objfrmPart1.part1_tb3_iv_r.Text = Convert.ToDouble(c1per_tax23).ToString();
                    // The a column receives the same tax figure as the r column.
                    objfrmPart1.part1_tb3_iv_a.Text = Convert.ToDouble(c1per_tax23).ToString();
                }
            }
            // Field ii is derived as field i minus field iii, for both columns. For example, with
            // 5000 in i and 3751 in iii, ii becomes 1249. This runs even when the guards above
            // skipped the totals, so it then uses whatever values fields i and iii already show.
            objfrmPart1.part1_tb3_ii_r.Text = (Fun.setValue(objfrmPart1.part1_tb3_i_r.Text) - Fun.setValue(objfrmPart1.part1_tb3_iii_r.Text)).ToString();
            // The a column is derived the same way from its own fields i and iii, so the two
            // columns can differ when their i fields differ.
            objfrmPart1.part1_tb3_ii_a.Text = (Fun.setValue(objfrmPart1.part1_tb3_i_a.Text) - Fun.setValue(objfrmPart1.part1_tb3_iii_a.Text)).ToString();
        }
    }
}
