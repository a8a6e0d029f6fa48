/*
 * Turns one customer's annual VAT filing for one year into four text values on a Part 1 form. Two
 * parameterised queries run through the shared connection Con into the shared DataSet Ds. The
 * detail rows are then filtered in memory with DataTable.Select, once for each master, and every
 * row is folded into net and VAT rate buckets. The method depends on class state set elsewhere:
 * str and Da are reused as scratch fields, selectedCustCode and YearID choose the filing,
 * Dt_rsCustomer and Dt_rsCustomerReturn supply the two CMasterID values, and _cc names the target
 * form. All of these must be set before the call, because their first rows and their type are read
 * without checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Mvat_Computation;

namespace AuditNew
{
    public partial class frmSelectAudit13 : Form
    {
        /// <summary>
        /// Builds the sales figures for Part 1, Tab-II, points (iii) and (iv). It sums the
        /// annual-filing detail rows of the selected customer and year by VAT rate and writes the
        /// net and tax totals into the Part 1 form held in _cc. The first pass covers the master in
        /// Dt_rsCustomer, and its totals go to the "_a" boxes. The second pass covers the master in
        /// Dt_rsCustomerReturn, and its totals go to the "_r" boxes. Nothing is written unless both
        /// queries return rows.
        /// </summary>
        private void scheduleIVPart1()
        {
            // dt becomes the rsCDetail table inside Ds and dMaster becomes the Dt_rscmasterIv
            // table inside Ds. Neither is a private copy, so rows loaded into them stay in Ds
            // after the method returns.
            DataTable dt, dMaster;
            // dr is reused. It first holds the detail rows of the first-pass master and is then
            // reassigned to the rows of the second-pass master.
            DataRow[] dr;
            // i is the loop index for both passes and is set back to 0 at the start of each loop.
            int i;
            // Naming of the accumulators: EX holds the 12.5 and 4 rate buckets, CS holds the 0, 1
            // and catch-all buckets. "Sal" holds 12.5 (EX) or 0/other (CS), and "Ses" holds 4 (EX)
            // or 1 (CS). A trailing C marks the exempted share of exempted rows. "Sales" and
            // "SesR" are the second-pass versions of "Sal" and "Ses".
            Double EXVatTaxAmountCSal, EXNetCSal, CSVatTaxAmountCSal, CSNetCSal;
            // Each bucket is a pair: a Net variable summing NetSalesAmount and a VatTaxAmount
            // variable summing VatTaxAmount for the same rows. Every branch below updates both
            // members of a pair together, so a change to one side has to be copied to the other.
            Double EXVatTaxAmountCSes, EXNetCSes, CSVatTaxAmountCSes, CSNetCSes;
            // The first-pass C variables receive only the PercentageEOD share of exempted rows.
            // Non-exempted rows never touch them.
            Double EXVatTaxAmountCSalC, EXNetCSalC, CSVatTaxAmountCSalC, CSNetCSalC;
            Double EXVatTaxAmountCSesC, EXNetCSesC, CSVatTaxAmountCSesC, CSNetCSesC;
            // These hold second-pass figures for the 12.5 rate (EX) and for the 0 and catch-all
            // rates (CS). They feed totalReturnNet and totalReturnVat, never the sales totals.
            Double EXVatTaxAmountCSales, EXNetCSales, CSVatTaxAmountCSales, CSNetCSales;
            // The SesR variables are the second-pass 4 percent (EX) and 1 percent (CS) buckets.
            Double EXVatTaxAmountCSesR, EXNetCSesR, CSVatTaxAmountCSesR, CSNetCSesR;
            // Second-pass exempted shares feed only totalReturnNetC and totalReturnVatC.
            Double EXVatTaxAmountCSalesC, EXNetCSalesC, CSVatTaxAmountCSalesC, CSNetCSalesC;
            Double EXVatTaxAmountCSesRC, EXNetCSesRC, CSVatTaxAmountCSesRC, CSNetCSesRC;
            // The eight totals are built only after both passes: the plain totals for the form
            // boxes and the C totals for the exempted shares.
            Double totalNet, totalVat, totalNetC, totalVatC, totalReturnNet, totalReturnVat, totalReturnNetC, totalReturnVatC;

            // Every accumulator starts at zero, so a rate with no matching rows contributes 0 to
            // the totals rather than being skipped.
            EXNetCSal = 0; EXNetCSes = 0; CSNetCSal = 0; CSNetCSes = 0;
            EXVatTaxAmountCSal = 0; CSVatTaxAmountCSal = 0; EXVatTaxAmountCSes = 0; CSVatTaxAmountCSes = 0;
            EXNetCSalC = 0; EXNetCSesC = 0; CSNetCSalC = 0; CSNetCSesC = 0;
            EXVatTaxAmountCSalC = 0; CSVatTaxAmountCSalC = 0; EXVatTaxAmountCSesC = 0; CSVatTaxAmountCSesC = 0;
            EXNetCSales = 0; EXNetCSesR = 0; CSNetCSales = 0; CSNetCSesR = 0;
            EXVatTaxAmountCSales = 0; CSVatTaxAmountCSales = 0; EXVatTaxAmountCSesR = 0; CSVatTaxAmountCSesR = 0;
            EXNetCSalesC = 0; EXNetCSesRC = 0; CSNetCSalesC = 0; CSNetCSesRC = 0;
            EXVatTaxAmountCSalesC = 0; CSVatTaxAmountCSalesC = 0; EXVatTaxAmountCSesRC = 0; CSVatTaxAmountCSesRC = 0;
            // The totals also start at zero. They are read only inside the guarded block further
            // down, so when either table is empty no total is used.
            totalNet = 0; totalVat = 0; totalNetC = 0; totalVatC = 0;
            totalReturnNet = 0; totalReturnVat = 0; totalReturnNetC = 0; totalReturnVatC = 0;

            dt = new DataTable();
            dMaster = new DataTable();

            // Loads detail rows for every annual-filing master of this customer and year. The two
            // passes below narrow these rows again to a single CMasterID each.
            str = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where " +
            " FillingType like 'Annual%' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // Da is a class-level adapter that is replaced for each query. The customer code and
            // year go in as SQL parameters and are not joined into the command text.
            Da = new SqlDataAdapter(str, Con);
            // AddWithValue infers the parameter's SQL type from the runtime type of
            // selectedCustCode, so that type follows whatever value the field holds.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // SqlDataAdapter.Fill adds rows to an existing "rsCDetail" table in Ds rather than
            // replacing it, so whatever that table already holds stays alongside the new rows.
            Da.Fill(Ds, "rsCDetail");

            // dt refers to the table inside Ds, so the Select calls below see every row that Fill
            // has placed there, including rows loaded before this call.
            dt = Ds.Tables["rsCDetail"];

            // The master rows are loaded only to check that an annual filing exists and to read
            // the first row's PercentageEOD, which the exempted-row branches use.
            str = "SELECT * FROM dbo.CMaster where " +
            " FillingType like 'Annual%' and cmaster.customercode=@CustomerCode and yearid=@YearID";
            // A new adapter is created for the master query. The detail adapter and its parameters
            // are not used again after its Fill.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);

            // Like the detail Fill, this appends to any existing Dt_rscmasterIv table. The code
            // below always reads dMaster.Rows[0], the first row in that table, for the master
            // PercentageEOD.
            Da.Fill(Ds, "Dt_rscmasterIv");

            // Only the row count of this table and the PercentageEOD of its first row are read. No
            // other master row or column is used.
            dMaster = Ds.Tables["Dt_rscmasterIv"];
            ////////*SALES PART

            if (dMaster.Rows.Count > 0)
            {
                // Both tables must be non-empty. An annual master with no detail rows leaves every
                // form box unchanged.
                if (dt.Rows.Count > 0)
                {

                    //Part 1 : Tab-II: Point (iii) :  Add to the total amount of Taxable Sales
                    //****************************************************************************************
                    dr = dt.Select("(EntryType='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"] + "");
                    // First pass, the sales side. Row order does not matter because every branch
                    // only adds to or subtracts from running sums.
                    for (i = 0; i < dr.Length; i++)
                    {
                        // Non-exempted rows count in full. Exempted rows go to the else branch,
                        // where each amount is split into an exempted share and a kept remainder.
                        if (!System.Convert.ToBoolean(dr[i]["Exempted"]))
                        {
                            // BASIC rows add to their bucket and RETURN rows subtract from the
                            // same bucket, so every bucket holds sales minus returns. Rows with
                            // any other subEntryTYpe are ignored.
                            if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // The rate is matched by exact double equality. A rate stored as
                                // 12.50 still compares equal to 12.5, but any other value falls
                                // through to the later tests.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    EXNetCSal = System.Convert.ToDouble(EXNetCSal) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSal = System.Convert.ToDouble(EXVatTaxAmountCSal) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 0)
                                {
                                    // A zero-rate row goes into the CS Sal bucket, the same bucket
                                    // the catch-all branch uses. Zero-rated and unmatched rates
                                    // are therefore reported as one figure.
                                    CSNetCSal = Validation.getDouble(CSNetCSal) + Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSal = Validation.getDouble(CSVatTaxAmountCSal) + Validation.getDouble(dr[i]["VatTaxAmount"]);

                                }
                                else if (dr[i]["VATPErcentage"] == DBNull.Value)
                                {
                                    CSNetCSal = Validation.getDouble(CSNetCSal) + Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSal = Validation.getDouble(CSVatTaxAmountCSal) + Validation.getDouble(dr[i]["VatTaxAmount"]);

                                }
                                else if (dr[i]["VATPErcentage"] == "")
                                {
                                    CSNetCSal = Validation.getDouble(CSNetCSal) + Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSal = Validation.getDouble(CSVatTaxAmountCSal) + Validation.getDouble(dr[i]["VatTaxAmount"]);

                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent rows go into the EX Ses bucket. For example,
                                    // two BASIC rows of 100 and 150 net leave EXNetCSes at 250
                                    // before any returns are taken off.
                                    EXNetCSes = Validation.getDouble(EXNetCSes) + Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSes = Validation.getDouble(EXVatTaxAmountCSes) + Validation.getDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    CSNetCSes = System.Convert.ToDouble(CSNetCSes) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSes = System.Convert.ToDouble(CSVatTaxAmountCSes) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // A rate not matched above, such as 5 or 20, is added to CS
                                    // Sal together with the zero-rated sales.
                                    CSNetCSal = System.Convert.ToDouble(CSNetCSal) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSal = System.Convert.ToDouble(CSVatTaxAmountCSal) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                            }
                            else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Returns have no separate zero-rate test. A zero-rated return
                                // reaches the final else branch and is subtracted from the CS
                                // "Sal" bucket.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    // A 12.5 return subtracts its full amounts. For example, a
                                    // 1000 sale and a 200 return at 12.5 leave EXNetCSal at 800.
                                    EXNetCSal = System.Convert.ToDouble(EXNetCSal) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSal = System.Convert.ToDouble(EXVatTaxAmountCSal) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // A 4 percent return lowers EX Ses. The bucket can go below
                                    // zero when returns in the filing are larger than the sales at
                                    // that rate.
                                    EXNetCSes = Validation.getDouble(EXNetCSes) - Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSes = Validation.getDouble(EXVatTaxAmountCSes) - Validation.getDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    CSNetCSes = Validation.getDouble(CSNetCSes) - Validation.getDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSes = Validation.getDouble(CSVatTaxAmountCSes) - Validation.getDouble(dr[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // A return row whose rate column reads "DISCOUNT" in any
                                    // letter case is left out of the totals, so discounts never
                                    // reduce the zero-rated or other-rate sales.
                                    if (Convert.ToString(dr[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        // A zero-rated or unmatched-rate return lowers CS Sal. For
                                        // example, a 100 zero-rated sale and a 40 return leave 60.
                                        CSNetCSal = System.Convert.ToDouble(CSNetCSal) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                        CSVatTaxAmountCSal = System.Convert.ToDouble(CSVatTaxAmountCSal) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Exempted rows are split into two parts. The C bucket receives the
                            // rounded exempted share, using the row's own PercentageEOD. The
                            // normal bucket receives the rounded remainder, using the first master
                            // row's PercentageEOD.
                            if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    // Worked example: NetSalesAmount 1000 with PercentageEOD 30
                                    // gives an exempted share of Round(1000*30/100) = 300 in
                                    // EXNetCSalC. Line 157 then adds Round(1000 - 300) = 700 to
                                    // EXNetCSal.
                                    EXNetCSalC = System.Convert.ToDouble(EXNetCSalC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // The VAT share is scaled by the same row PercentageEOD as the
                                    // net share, so both C buckets of the pair use one percentage.
                                    EXVatTaxAmountCSalC = System.Convert.ToDouble(EXVatTaxAmountCSalC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // Math.Round without a mode uses banker's rounding, so a share
                                    // of 2.5 becomes 2 and a share of 3.5 becomes 4. The inner
                                    // share is rounded first, and then the difference is rounded
                                    // again.
                                    EXNetCSal = System.Convert.ToDouble(EXNetCSal) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    // The remainder uses the first dMaster row's PercentageEOD,
                                    // while the C share used the row's own value. The two parts
                                    // add back to the row amount only when both percentages agree.
                                    // For example, 1000 with a row value of 30 and a master value
                                    // of 20 puts 300 in C and 800 in the normal bucket.
                                    EXVatTaxAmountCSal = System.Convert.ToDouble(EXVatTaxAmountCSal) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 0)
                                {
                                    // Zero-rated exempted rows follow the same split. Their
                                    // exempted share goes to CSNetCSalC and their remainder goes
                                    // to CSNetCSal.
                                    CSNetCSalC = System.Convert.ToDouble(CSNetCSalC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSalC = System.Convert.ToDouble(CSVatTaxAmountCSalC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);

                                    // The zero-rate remainder lands in CS Sal, beside the
                                    // non-exempted zero-rate and catch-all sales. For example, 500
                                    // with a master PercentageEOD of 10 adds Round(500 -
                                    // Round(50)) = 450.
                                    CSNetCSal = System.Convert.ToDouble(CSNetCSal) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    CSVatTaxAmountCSal = System.Convert.ToDouble(CSVatTaxAmountCSal) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent exempted shares go into the EX Ses C pair. For
                                    // example, 250 net with a row PercentageEOD of 10 adds
                                    // Round(25) = 25.
                                    EXNetCSesC = System.Convert.ToDouble(EXNetCSesC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSesC = System.Convert.ToDouble(EXVatTaxAmountCSesC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);

                                    // The 4 percent remainder goes into EX Ses. With the same 250
                                    // and a master value of 10, this adds Round(250 - 25) = 225.
                                    EXNetCSes = System.Convert.ToDouble(EXNetCSes) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSes = System.Convert.ToDouble(EXVatTaxAmountCSes) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent exempted shares go into the CS Ses C pair, using
                                    // the row's PercentageEOD.
                                    CSNetCSesC = System.Convert.ToDouble(CSNetCSesC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSesC = System.Convert.ToDouble(CSVatTaxAmountCSesC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);

                                    // Here only the outer difference is rounded. The exempted
                                    // share is not rounded on its own before being subtracted from
                                    // the amount.
                                    CSNetCSes = System.Convert.ToDouble(CSNetCSes) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString()) / 100);
                                    // The VAT remainder rounds both the share and the difference,
                                    // while the net remainder just above rounds only the
                                    // difference. With an amount of 15 and 50 percent, the net
                                    // formula gives Round(7.5) = 8, but this formula gives
                                    // Round(15 - Round(7.5)) = Round(15 - 8) = 7.
                                    CSVatTaxAmountCSes = System.Convert.ToDouble(CSVatTaxAmountCSes) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else
                                {
                                    // Exempted rows at any rate not matched above use the same CS
                                    // Sal C pair as zero-rated exempted rows.
                                    CSNetCSalC = System.Convert.ToDouble(CSNetCSalC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSalC = System.Convert.ToDouble(CSVatTaxAmountCSalC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);

                                    // The catch-all remainder also goes into CS Sal. Sale rows
                                    // have no DISCOUNT test; only return rows do.
                                    CSNetCSal = System.Convert.ToDouble(CSNetCSal) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    CSVatTaxAmountCSal = System.Convert.ToDouble(CSVatTaxAmountCSal) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                            }
                            else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // An exempted return is subtracted in the same two parts it would
                                // have been added in as a sale, so a sale and its full return
                                // cancel in both buckets.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    // A 12.5 exempted return removes its share, scaled by the
                                    // row's PercentageEOD, from the EX Sal C pair.
                                    EXNetCSalC = System.Convert.ToDouble(EXNetCSalC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSalC = System.Convert.ToDouble(EXVatTaxAmountCSalC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // The remainder based on the master percentage is then
                                    // subtracted. For example, a 400 return with a master value of
                                    // 25 subtracts Round(400 - Round(100)) = 300 from EXNetCSal.
                                    EXNetCSal = System.Convert.ToDouble(EXNetCSal) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSal = System.Convert.ToDouble(EXVatTaxAmountCSal) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent exempted returns subtract from the EX Ses C
                                    // pair and then from the EX Ses pair, in that order.
                                    EXNetCSesC = System.Convert.ToDouble(EXNetCSesC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSesC = System.Convert.ToDouble(EXVatTaxAmountCSesC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXNetCSes = System.Convert.ToDouble(EXNetCSes) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSes = System.Convert.ToDouble(EXVatTaxAmountCSes) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent exempted returns subtract from the CS Ses C pair
                                    // and the CS Ses pair. Here the share is rounded before the
                                    // difference for both the net and the VAT amounts.
                                    CSNetCSesC = System.Convert.ToDouble(CSNetCSesC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSesC = System.Convert.ToDouble(CSVatTaxAmountCSesC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSNetCSes = System.Convert.ToDouble(CSNetCSes) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    CSVatTaxAmountCSes = System.Convert.ToDouble(CSVatTaxAmountCSes) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else
                                {
                                    // The exempted share of a catch-all return is subtracted
                                    // before the DISCOUNT test. For a discount row, only the C
                                    // bucket changes.
                                    CSNetCSalC = System.Convert.ToDouble(CSNetCSalC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // The VAT share of a catch-all return is always subtracted,
                                    // like the net share above it.
                                    CSVatTaxAmountCSalC = System.Convert.ToDouble(CSVatTaxAmountCSalC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // The rate column is compared as text after ToUpper, which
                                    // uses the current culture, so values such as discount or
                                    // Discount also match.
                                    if (Convert.ToString(dr[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        // A catch-all return that is not a discount removes its
                                        // remainder, based on the master percentage, from CS Sal.
                                        CSNetCSal = System.Convert.ToDouble(CSNetCSal) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                        CSVatTaxAmountCSal = System.Convert.ToDouble(CSVatTaxAmountCSal) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    }
                                }
                            }
                        }
                    }
                    /////////*SALES RETURN PART
                    dr = dt.Select("(EntryType='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"] + "");
                    // The branch structure mirrors the first pass bucket for bucket, writing to
                    // the "Sales", "SesR" and RC accumulators. A change to one pass's rate rules
                    // has to be made in the other pass too, or the "_a" and "_r" figures stop
                    // being comparable.
                    for (i = 0; i < dr.Length; i++)
                    {
                        // Exempted is read with Convert.ToBoolean, so a DBNull value throws
                        // InvalidCastException. A stored false or 0 takes the non-exempted branch.
                        if (!System.Convert.ToBoolean(dr[i]["Exempted"]))
                        {
                            // The subEntryTYpe tests compare exactly and are case-sensitive, so
                            // rows holding basic or Return are skipped in both passes.
                            if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // A non-exempted 12.5 row adds its full amounts to the Sales pair.
                                // For example, 600 net here ends up in totalReturnNet and never in
                                // totalNet.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    EXNetCSales = System.Convert.ToDouble(EXNetCSales) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSales = System.Convert.ToDouble(EXVatTaxAmountCSales) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 0)
                                {
                                    // Zero-rated second-pass rows share CS Sales with the
                                    // catch-all branch, just as the first pass shares CS Sal.
                                    CSNetCSales = System.Convert.ToDouble(CSNetCSales) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    EXNetCSesR = System.Convert.ToDouble(EXNetCSesR) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSesR = System.Convert.ToDouble(EXVatTaxAmountCSesR) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent second-pass rows build the CS SesR pair.
                                    CSNetCSesR = System.Convert.ToDouble(CSNetCSesR) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSesR = System.Convert.ToDouble(CSVatTaxAmountCSesR) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // All remaining rates fold into the CS Sales pair.
                                    CSNetCSales = System.Convert.ToDouble(CSNetCSales) + System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) + System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                            }
                            else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Second-pass returns subtract from the same pairs that the BASIC
                                // rows above add to.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    // For example, a 600 sale and a 150 return at 12.5 in this
                                    // pass leave EXNetCSales at 450.
                                    EXNetCSales = System.Convert.ToDouble(EXNetCSales) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSales = System.Convert.ToDouble(EXVatTaxAmountCSales) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent returns lower the EX SesR pair.
                                    EXNetCSesR = System.Convert.ToDouble(EXNetCSesR) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    EXVatTaxAmountCSesR = System.Convert.ToDouble(EXVatTaxAmountCSesR) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent returns lower the CS SesR pair.
                                    CSNetCSesR = System.Convert.ToDouble(CSNetCSesR) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                    CSVatTaxAmountCSesR = System.Convert.ToDouble(CSVatTaxAmountCSesR) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                }
                                else
                                {
                                    // Same discount exclusion as in the first pass. Discount
                                    // return rows leave the "Sales" buckets untouched.
                                    if (Convert.ToString(dr[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        CSNetCSales = System.Convert.ToDouble(CSNetCSales) - System.Convert.ToDouble(dr[i]["NetSalesAmount"]);
                                        CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) - System.Convert.ToDouble(dr[i]["VatTaxAmount"]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Exempted second-pass rows use the same two-part split. The C share
                            // uses the row's PercentageEOD, and the remainder uses the first
                            // dMaster row's value, even though these rows belong to the
                            // Dt_rsCustomerReturn master.
                            if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    // For example, a 2000 row with a PercentageEOD of 5 adds
                                    // Round(100) = 100 to EXNetCSalesC.
                                    EXNetCSalesC = System.Convert.ToDouble(EXNetCSalesC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSalesC = System.Convert.ToDouble(EXVatTaxAmountCSalesC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // With a master value that is also 5, the same row adds
                                    // Round(2000 - 100) = 1900 to EXNetCSales, so both parts
                                    // together equal the row amount.
                                    EXNetCSales = System.Convert.ToDouble(EXNetCSales) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSales = System.Convert.ToDouble(EXVatTaxAmountCSales) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 0)
                                {
                                    // Zero-rated exempted shares go into the CS Sales C pair.
                                    CSNetCSalesC = System.Convert.ToDouble(CSNetCSalesC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSalesC = System.Convert.ToDouble(CSVatTaxAmountCSalesC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // The zero-rate remainder is added to CS Sales, beside the
                                    // non-exempted zero-rate and catch-all rows.
                                    CSNetCSales = System.Convert.ToDouble(CSNetCSales) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent exempted shares go into the EX SesRC pair, and
                                    // the remainder goes into the EX SesR pair.
                                    EXNetCSesRC = System.Convert.ToDouble(EXNetCSesRC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSesRC = System.Convert.ToDouble(EXVatTaxAmountCSesRC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXNetCSesR = System.Convert.ToDouble(EXNetCSesR) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSesR = System.Convert.ToDouble(EXVatTaxAmountCSesR) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (System.Convert.ToDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent exempted shares go into the CS SesRC pair.
                                    CSNetCSesRC = System.Convert.ToDouble(CSNetCSesRC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSesRC = System.Convert.ToDouble(CSVatTaxAmountCSesRC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // As on line 181, only the outer difference is rounded for the
                                    // 1 percent exempted remainder.
                                    CSNetCSesR = System.Convert.ToDouble(CSNetCSesR) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString()) / 100);
                                    // As in the first pass, the VAT remainder rounds the share
                                    // before the difference, while the net remainder above does
                                    // not.
                                    CSVatTaxAmountCSesR = System.Convert.ToDouble(CSVatTaxAmountCSesR) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else
                                {
                                    // Exempted rows at any other rate share the CS Sales C pair
                                    // with zero-rated exempted rows.
                                    CSNetCSalesC = System.Convert.ToDouble(CSNetCSalesC) + System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSalesC = System.Convert.ToDouble(CSVatTaxAmountCSalesC) + System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);

                                    /////////////////////////
                                    CSNetCSales = System.Convert.ToDouble(CSNetCSales) + System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    // The catch-all remainder is added to CS Sales. Sale rows have
                                    // no DISCOUNT test here either.
                                    CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) + System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                            }
                            else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // Exempted second-pass returns subtract in the same two parts that
                                // the matching sale rows add.
                                if (Validation.getDouble(dr[i]["VATPErcentage"]) == 12.5)
                                {
                                    EXNetCSalesC = System.Convert.ToDouble(EXNetCSalesC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSalesC = System.Convert.ToDouble(EXVatTaxAmountCSalesC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // For example, a 400 return with a master value of 25
                                    // subtracts Round(400 - Round(100)) = 300 from EXNetCSales.
                                    EXNetCSales = System.Convert.ToDouble(EXNetCSales) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSales = System.Convert.ToDouble(EXVatTaxAmountCSales) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 4)
                                {
                                    // Four percent exempted returns subtract from the EX SesRC
                                    // pair and then from the EX SesR pair.
                                    EXNetCSesRC = System.Convert.ToDouble(EXNetCSesRC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXVatTaxAmountCSesRC = System.Convert.ToDouble(EXVatTaxAmountCSesRC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    EXNetCSesR = System.Convert.ToDouble(EXNetCSesR) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    EXVatTaxAmountCSesR = System.Convert.ToDouble(EXVatTaxAmountCSesR) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else if (Validation.getDouble(dr[i]["VATPErcentage"]) == 1)
                                {
                                    // One percent exempted returns subtract from the CS SesRC pair
                                    // and then from the CS SesR pair.
                                    CSNetCSesRC = System.Convert.ToDouble(CSNetCSesRC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSesRC = System.Convert.ToDouble(CSVatTaxAmountCSesRC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSNetCSesR = System.Convert.ToDouble(CSNetCSesR) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    CSVatTaxAmountCSesR = System.Convert.ToDouble(CSVatTaxAmountCSesR) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                }
                                else
                                {
                                    // The exempted share is subtracted before the DISCOUNT test,
                                    // matching line 218 in the first pass.
                                    CSNetCSalesC = System.Convert.ToDouble(CSNetCSalesC) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    CSVatTaxAmountCSalesC = System.Convert.ToDouble(CSVatTaxAmountCSalesC) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dr[i]["PercentageEOD"].ToString())) / 100);
                                    // This is the same culture-based, case-insensitive text test
                                    // as in the first pass. Only rows that are not discounts go on
                                    // to change CS Sales.
                                    if (Convert.ToString(dr[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                                    {
                                        // The remainder, based on the master percentage, is taken
                                        // off CS Sales.
                                        CSNetCSales = System.Convert.ToDouble(CSNetCSales) - System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                        CSVatTaxAmountCSales = System.Convert.ToDouble(CSVatTaxAmountCSales) - System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - System.Math.Round((Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * Fun.setValue(dMaster.Rows[0]["PercentageEOD"].ToString())) / 100));
                                    }
                                }
                            }
                        }
                    }

                    // The net sales figure is the sum of the four rate buckets: 12.5, 4, 1, and
                    // zero plus other rates. For example, 700 + 200 + 50 + 100 gives 1050.
                    totalNet = System.Convert.ToDouble(CSNetCSes) + System.Convert.ToDouble(EXNetCSal) + System.Convert.ToDouble(EXNetCSes) + System.Convert.ToDouble(CSNetCSal);
                    // totalVat adds the VAT buckets in the same order as totalNet. For example,
                    // 0.5 + 87.5 + 8 + 0 gives 96.
                    totalVat = System.Convert.ToDouble(CSVatTaxAmountCSes) + System.Convert.ToDouble(EXVatTaxAmountCSal) + System.Convert.ToDouble(EXVatTaxAmountCSes) + System.Convert.ToDouble(CSVatTaxAmountCSal);
                    // The C totals hold only the exempted shares. They are added up here but are
                    // not among the values written to the form below.
                    totalNetC = System.Convert.ToDouble(CSNetCSesC) + System.Convert.ToDouble(EXNetCSalC) + System.Convert.ToDouble(EXNetCSesC) + System.Convert.ToDouble(CSNetCSalC);
                    // totalVatC adds the four first-pass VAT shares of exempted rows.
                    totalVatC = System.Convert.ToDouble(CSVatTaxAmountCSesC) + System.Convert.ToDouble(EXVatTaxAmountCSalC) + System.Convert.ToDouble(EXVatTaxAmountCSesC) + System.Convert.ToDouble(CSVatTaxAmountCSalC);
                    // The return-side totals are built from the second-pass buckets in the same
                    // bucket order as the sales totals.
                    totalReturnNet = System.Convert.ToDouble(CSNetCSesR) + System.Convert.ToDouble(EXNetCSales) + System.Convert.ToDouble(EXNetCSesR) + System.Convert.ToDouble(CSNetCSales);
                    // totalReturnVat adds the second-pass VAT pairs. For example, 56.25 + 4 gives
                    // 60.25 when only the 12.5 and 4 percent buckets hold values.
                    totalReturnVat = System.Convert.ToDouble(CSVatTaxAmountCSesR) + System.Convert.ToDouble(EXVatTaxAmountCSales) + System.Convert.ToDouble(EXVatTaxAmountCSesR) + System.Convert.ToDouble(CSVatTaxAmountCSales);
                    // The second-pass C totals follow the same bucket order as the first-pass C
                    // totals.
                    totalReturnNetC = System.Convert.ToDouble(CSNetCSesRC) + System.Convert.ToDouble(EXNetCSalesC) + System.Convert.ToDouble(EXNetCSesRC) + System.Convert.ToDouble(CSNetCSalesC);
                    totalReturnVatC = System.Convert.ToDouble(CSVatTaxAmountCSesRC) + System.Convert.ToDouble(EXVatTaxAmountCSalesC) + System.Convert.ToDouble(EXVatTaxAmountCSesRC) + System.Convert.ToDouble(CSVatTaxAmountCSalesC);

                    // _cc must hold a frmPart1New13. Any other form type makes this cast throw
                    // before any box is written.
                    frmPart1New13 partOneForm = (frmPart1New13)_cc;
                    // The "_r" boxes take the second-pass figures and the "_a" boxes take the
                    // first-pass figures. Double.ToString uses the current culture, so the decimal
                    // separator follows the machine's settings.
                    partOneForm.part1_tb2_iii_r.Text = System.Convert.ToDouble(totalReturnNet).ToString();
                    // The totals are written without a format string, so a whole total shows as
                    // 1050 and a fractional one shows all of its significant digits.
                    partOneForm.part1_tb2_iii_a.Text = System.Convert.ToDouble(totalNet).ToString();
                    // Point (iv) takes the VAT totals. The second-pass total goes to the _r box.
                    partOneForm.part1_tb2_iv_r.Text = System.Convert.ToDouble(totalReturnVat).ToString();
                    // The first-pass VAT total goes to the _a box. It is the last value written,
                    // so an exception before this point leaves the earlier boxes already updated.
                    partOneForm.part1_tb2_iv_a.Text = System.Convert.ToDouble(totalVat).ToString();
                }
            }
        }
    }
}
