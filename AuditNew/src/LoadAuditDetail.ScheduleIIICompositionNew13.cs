/*
 * Compares a composition dealer's sales rate by rate between two sets of records: the CMasterIDs
 * in the first rows of frmPart1New13.rsAnnualCombined and of rsAnnualCombinedReturn. One query
 * loads every cdetail row of both IDs. DataTable.Select filters then split those rows by entry
 * type and ID into two parallel sets of local rate totals, and cmaster rows add retailer and works
 * contract amounts to them. Results leave in three ways: eighteen rows appended to the caller's
 * table, two tax sums written to frmPart1New13, and sales and purchase totals kept in fields of
 * this partial class. The steps must keep their order, because later totals build on earlier ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
        /// <summary>
        /// Builds the rate-wise comparison for a composition dealer. It totals taxable value and
        /// tax per rate for the rows of rsAnnualCombined (the plain-named totals) and of
        /// rsAnnualCombinedReturn (the names ending in R). It then appends one "SI233" row per rate
        /// to rsAuditDetail and sets several purchase totals kept on the class. Both
        /// rsAnnualCombined and rsAnnualCombinedReturn must hold at least one row, because every
        /// lookup reads Rows[0].
        /// </summary>
        private void compositionvaluesForSchIIInew13(DataTable rsAuditDetail)
        {
            // Any failure, such as a missing first row, a missing column or a non-numeric
            // RetailerTaxPercentage, goes to Fun.RaiseError. Rows already added to rsAuditDetail
            // before the failure stay in the table.
            try
            {
                // rs later names the DataSet table holding all cdetail rows of both CMasterIDs.
                // rscmaster is pointed in turn at the two cmaster tables, and whichever table it
                // names at a given step decides which side's totals the cmaster columns feed. The
                // reassignments below therefore have to stay in their present order.
                DataTable rs = new DataTable(), rscmaster = new DataTable();
                // ra is replaced by every Select below, so each loop sees only the rows matched by
                // the filter just above it. A loop moved away from its Select would process the
                // wrong row set.
                DataRow[] ra;
                // One counter serves every loop. Each for statement resets it to zero, so no loop
                // depends on where the previous one stopped.
                int i;
                // Each rate has a pair of totals: the name without the trailing 1 holds the
                // taxable value, and the name ending in 1 holds the tax. The rows below must keep
                // that pairing.
                double SchIII1BaRate = 0, SchIII1BaRate1 = 0, SchIII1_2BaRate = 0, SchIII1_2BaRate1 = 0, SchIII1_5BaRate = 0, SchIII1_5BaRate1 = 0;
                // Not every rate is fed by every pass. The composition pass fills 4, 5, 5.5, 6, 8,
                // 10, 12.5, 13.5, 25, 30, 35, 40, 50 and 60, and the retailer step fills only 5, 6
                // and 8. The rates 1, 1.2, 1.5, 2, 3, 15 and 20 come only from the taxable-sales
                // and two-part rate passes, plus works contract columns for some of them.
                double SchIII2BaRate = 0, SchIII2BaRate1 = 0, SchIII3BaRate = 0, SchIII3BaRate1 = 0, SchIII4BaRate = 0, SchIII4BaRate1 = 0;
                double SchIII5BaRate = 0, SchIII5BaRate1 = 0, SchIII5_5BaRate = 0, SchIII5_5BaRate1 = 0, SchIII6BaRate = 0, SchIII6BaRate1 = 0;
                double SchIII8BaRate = 0, SchIII8BaRate1 = 0, SchIII10BaRate = 0, SchIII10BaRate1 = 0, SchIII12_5BaRate = 0, SchIII12_5BaRate1 = 0;
                double SchIII13_5BaRate = 0, SchIII13_5BaRate1 = 0, SchIII15BaRate = 0, SchIII15BaRate1 = 0, SchIII20BaRate = 0, SchIII20BaRate1 = 0;
                double SchIII25BaRate = 0, SchIII25BaRate1 = 0, SchIII30BaRate = 0, SchIII30BaRate1 = 0, SchIII35BaRate = 0, SchIII35BaRate1 = 0;
                // The 45 pair appears in no string-matched chain. Only the two-part rate pass,
                // which compares a summed number, ever changes it.
                double SchIII40BaRate = 0, SchIII40BaRate1 = 0, SchIII45BaRate = 0, SchIII45BaRate1 = 0, SchIII50BaRate = 0, SchIII50BaRate1 = 0;
                // The 60 pair is the highest rate kept. It, 35, 40 and 50 are filled only by the
                // composition and taxable-sales passes.
                double SchIII60BaRate = 0, SchIII60BaRate1 = 0;
                // These are the same rate pairs, filled only from the rows of
                // rsAnnualCombinedReturn.
                double SchIII1BaRateR = 0, SchIII1BaRateR1 = 0, SchIII1_2BaRateR = 0, SchIII1_2BaRateR1 = 0, SchIII1_5BaRateR = 0, SchIII1_5BaRateR1 = 0;
                double SchIII2BaRateR = 0, SchIII2BaRateR1 = 0, SchIII3BaRateR = 0, SchIII3BaRateR1 = 0, SchIII4BaRateR = 0, SchIII4BaRateR1 = 0;
                double SchIII5BaRateR = 0, SchIII5BaRateR1 = 0, SchIII5_5BaRateR = 0, SchIII5_5BaRateR1 = 0, SchIII6BaRateR = 0, SchIII6BaRateR1 = 0;
                double SchIII8BaRateR = 0, SchIII8BaRateR1 = 0, SchIII10BaRateR = 0, SchIII10BaRateR1 = 0, SchIII12_5BaRateR = 0, SchIII12_5BaRateR1 = 0;
                double SchIII13_5BaRateR = 0, SchIII13_5BaRateR1 = 0, SchIII15BaRateR = 0, SchIII15BaRateR1 = 0, SchIII20BaRateR = 0, SchIII20BaRateR1 = 0;
                double SchIII25BaRateR = 0, SchIII25BaRateR1 = 0, SchIII30BaRateR = 0, SchIII30BaRateR1 = 0, SchIII35BaRateR = 0, SchIII35BaRateR1 = 0;
                double SchIII40BaRateR = 0, SchIII40BaRateR1 = 0, SchIII45BaRateR = 0, SchIII45BaRateR1 = 0, SchIII50BaRateR = 0, SchIII50BaRateR1 = 0;
                // Each R total mirrors the plain total of the same rate, and the output rows pair
                // the two. A rate added to one side's passes has to be added to the other side's
                // as well, or that row compares unlike amounts.
                double SchIII60BaRateR = 0, SchIII60BaRateR1 = 0;
                // SchIII_3BA_A and SchIII_3BA_R hold only the current row's base in the
                // composition loops and are overwritten for every row. SchIII_3B_A and
                // SchIII_3B_ASchIII hold the floored retailer taxable value of the plain side and
                // the return side. SchIII3B_CR holds the combined tax of the current two-part row.
                double SchIII_3BA_A = 0, SchIII_3BA_R = 0, SchIII_3B_A = 0, SchIII_3B_ASchIII = 0, SchIII3B_CR = 0;
                // These start unassigned, and C# requires each to be written before it is read;
                // the zero assignments and per-row assignments further down do that. SchIII_2A_B
                // and SchIII_2A_BReturn are the retailer purchase totals, and SchIII3B_CRPer is
                // the combined rate of the current two-part row.
                double SchIII_2A_B, SchIII_2A_BReturn, SchIII_2AC, SchIII_3B_C, SchIII_3B_CReturn, SchIII3B_CRPer;

                // These two class fields keep their values between calls, so they are cleared
                // before any total is built. They are cleared again below together with the other
                // category totals.
                RetailerGrossExcluded_III = 0;
                RetailerGross_III = 0;
                // A single query loads the cdetail rows of both returns. Every later Select splits
                // them again by CMasterID, so the two sides never mix.
                Sql = "SELECT * from cdetail where cmasterid in (@cmasterid, @cmasteridReturn)";
                // SqlDataAdapter.Fill opens Con itself if it is closed and closes it again
                // afterwards. If Con was already open, Fill leaves it open, so the caller controls
                // the connection state.
                Da = new SqlDataAdapter(Sql, Con);
                // AddWithValue takes its SQL type from the cmasterid cell of the first row. If
                // both sides hold the same cmasterid, IN still returns each cdetail row only once,
                // and every plain total and R total is then built from the same rows.
                Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                // The Select filters below read these same two cells again. The rows loaded here
                // and the rows filtered later therefore always refer to the same pair of IDs.
                Da.SelectCommand.Parameters.AddWithValue("@cmasteridReturn", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                // A new DataSet on each call means the named tables filled below are created
                // fresh. Filling into an existing table name would add rows to that table instead.
                Ds = new DataSet();
                // Fill creates the rstmpSchIII table with the columns returned by the query. Every
                // column read later through ra must exist in cdetail; otherwise the DataRow lookup
                // throws and the call ends in the catch.
                Da.Fill(Ds, "rstmpSchIII");
                // rs stays bound to this table for the rest of the call. Later fills into the same
                // DataSet add other tables and leave this one unchanged.
                rs = Ds.Tables["rstmpSchIII"];
                // All ten composition category totals for both sides are class fields, and the
                // loops only add to and subtract from them. Without these resets, a second call
                // would stack its amounts on top of the first.
                RetailerGrossExcluded_III = 0;
                RetailerGross_III = 0;
                // RestaurantNet_III, BakerNet_III and MotorGross_III are filled only from
                // SALESCOMPOSITION rows of the plain side.
                RestaurantNet_III = 0;
                BakerNet_III = 0;
                MotorGross_III = 0;
                // The _IIIReturn fields are filled only from the return side's composition rows.
                // The two retailer fields among them feed the return-side retailer calculation
                // further down.
                RetailerGrossExcluded_IIIReturn = 0;
                RetailerGross_IIIReturn = 0;
                RestaurantNet_IIIReturn = 0;
                BakerNet_IIIReturn = 0;
                MotorGross_IIIReturn = 0;

                // The CMasterID value is pasted into the filter text as it stands, so it has to
                // format as a plain number for the filter to parse.
                ra = rs.Select("entrytype='SALESCOMPOSITION' and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]);


                // Each row goes through two independent steps. First its NetSalesAmount is added
                // to a category total chosen by CompType; then a base amount is routed to a rate
                // total by VATPercentage. A Baker row at an unlisted rate therefore still reaches
                // BakerNet_III while adding to no rate total.
                for (i = 0; i < ra.Length; i++)
                {
                    // A BASIC row adds to the totals, and any other SubEntryType subtracts the
                    // same amounts. A row with an empty or unexpected sub-type therefore counts as
                    // a deduction.
                    if (ra[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // CompType and CompSubType are compared as exact, case-sensitive strings.
                        // Both "Hotelier/Caterer" and "Caterer" go to RestaurantNet_III. A
                        // CompType outside the listed values adds to no category total but can
                        // still reach a rate total in the steps that follow.
                        if (ra[i]["CompType"].ToString() == "Retailer")
                        {
                            // Retailer sales are split into excluded goods and gross. They go to
                            // no rate bucket here; they reach a bucket later only through the
                            // retailer tax step.
                            if (ra[i]["CompSubType"].ToString() == "Goods Excluded") { RetailerGrossExcluded_III += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                            else { RetailerGross_III += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        }
                        else if (ra[i]["CompType"].ToString() == "Baker") { BakerNet_III += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Motor Dealer") { MotorGross_III += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Hotelier/Caterer" || ra[i]["CompType"].ToString() == "Caterer") { RestaurantNet_III += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }

                        // A motor dealer is taxed on 15% of its net sales, rounded to a whole
                        // amount. For example, 10,000 gives 1,500, and 1,003 gives 150.45, which
                        // rounds to 150. Math.Round uses banker's rounding, so an exact half goes
                        // to the even neighbour: 12.5 gives 12.
                        if (ra[i]["CompType"].ToString() == "Motor Dealer")
                            SchIII_3BA_A = Math.Round((Fun.setValue(ra[i]["NetSaLesAmount"].ToString()) * 15) / 100);
                        else
                            SchIII_3BA_A = Fun.setValue(ra[i]["NetSaLesAmount"].ToString());

                        // Retailer rows are skipped here so that their sales are not counted
                        // twice. They are handled once, net of deductions, by the
                        // RetailerTaxPercentage step.
                        if (ra[i]["CompType"].ToString() != "Retailer")
                        {
                            // The rate is matched on its exact text. A stored value such as "5.50"
                            // or "4.0" matches no branch, and that row then adds to no rate total.
                            if (Convert.ToString(ra[i]["VATPercentage"]) == "4") { SchIII4BaRate += SchIII_3BA_A; SchIII4BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5") { SchIII5BaRate += SchIII_3BA_A; SchIII5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5") { SchIII5_5BaRate += SchIII_3BA_A; SchIII5_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "6") { SchIII6BaRate += SchIII_3BA_A; SchIII6BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "8") { SchIII8BaRate += SchIII_3BA_A; SchIII8BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "10") { SchIII10BaRate += SchIII_3BA_A; SchIII10BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "25") { SchIII25BaRate += SchIII_3BA_A; SchIII25BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5") { SchIII12_5BaRate += SchIII_3BA_A; SchIII12_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5") { SchIII13_5BaRate += SchIII_3BA_A; SchIII13_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "30") { SchIII30BaRate += SchIII_3BA_A; SchIII30BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "35") { SchIII35BaRate += SchIII_3BA_A; SchIII35BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "40") { SchIII40BaRate += SchIII_3BA_A; SchIII40BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "50") { SchIII50BaRate += SchIII_3BA_A; SchIII50BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "60") { SchIII60BaRate += SchIII_3BA_A; SchIII60BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                        }
                    }
                    else
                    {
                        // This mirrors the BASIC branch with subtraction, so reversals net against
                        // the same category and rate totals.
                        if (ra[i]["CompType"].ToString() == "Retailer")
                        {
                            // Retailer reversals reduce the same gross or excluded total that
                            // basic rows raise. For example, 100,000 of basic gross less a 4,000
                            // reversal leaves RetailerGross_III at 96,000 before the retailer
                            // step.
                            if (ra[i]["CompSubType"].ToString() == "Goods Excluded") { RetailerGrossExcluded_III -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                            else { RetailerGross_III -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        }
                        else if (ra[i]["CompType"].ToString() == "Baker") { BakerNet_III -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Motor Dealer") { MotorGross_III -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Hotelier/Caterer" || ra[i]["CompType"].ToString() == "Caterer") { RestaurantNet_III -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }

                        // The same 15% motor dealer base is applied to reversal rows. This keeps
                        // additions and subtractions on the same scale.
                        if (ra[i]["CompType"].ToString() == "Motor Dealer")
                            SchIII_3BA_A = Math.Round((Fun.setValue(ra[i]["NetSaLesAmount"].ToString()) * 15) / 100);
                        else
                            SchIII_3BA_A = Fun.setValue(ra[i]["NetSaLesAmount"].ToString());

                        // Retailer reversals stay out of the rate totals for the same reason as
                        // basic retailer rows. Their effect arrives only through RetailerGross_III
                        // and RetailerGrossExcluded_III in the retailer step.
                        if (ra[i]["CompType"].ToString() != "Retailer")
                        {
                            // A basic row and a reversal with the same amounts cancel. At rate
                            // "4", adding 8,000 and 320 and then subtracting 8,000 and 320 leaves
                            // SchIII4BaRate and SchIII4BaRate1 unchanged.
                            if (Convert.ToString(ra[i]["VATPercentage"]) == "4") { SchIII4BaRate -= SchIII_3BA_A; SchIII4BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5") { SchIII5BaRate -= SchIII_3BA_A; SchIII5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5") { SchIII5_5BaRate -= SchIII_3BA_A; SchIII5_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "6") { SchIII6BaRate -= SchIII_3BA_A; SchIII6BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "8") { SchIII8BaRate -= SchIII_3BA_A; SchIII8BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "10") { SchIII10BaRate -= SchIII_3BA_A; SchIII10BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "25") { SchIII25BaRate -= SchIII_3BA_A; SchIII25BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5") { SchIII12_5BaRate -= SchIII_3BA_A; SchIII12_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5") { SchIII13_5BaRate -= SchIII_3BA_A; SchIII13_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "30") { SchIII30BaRate -= SchIII_3BA_A; SchIII30BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "35") { SchIII35BaRate -= SchIII_3BA_A; SchIII35BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "40") { SchIII40BaRate -= SchIII_3BA_A; SchIII40BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "50") { SchIII50BaRate -= SchIII_3BA_A; SchIII50BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "60") { SchIII60BaRate -= SchIII_3BA_A; SchIII60BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                        }
                    }
                }
                // This repeats the sales composition pass for the rsAnnualCombinedReturn rows,
                // feeding the totals ending in R.
                ra = rs.Select("entrytype='SALESCOMPOSITION' and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);


                // The logic matches the plain-side loop, but it writes to the _IIIReturn fields
                // and the R totals. Any change to one of these two loops has to be mirrored in the
                // other, or the Diff on each output row compares unlike amounts.
                for (i = 0; i < ra.Length; i++)
                {
                    // The test here is also against BASIC. Any other sub-type, including an empty
                    // one, goes to the subtracting branch.
                    if (ra[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // Retailer rows on this side feed only RetailerGross_IIIReturn or
                        // RetailerGrossExcluded_IIIReturn.
                        if (ra[i]["CompType"].ToString() == "Retailer")
                        {
                            if (ra[i]["CompSubType"].ToString() == "Goods Excluded") { RetailerGrossExcluded_IIIReturn += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                            else { RetailerGross_IIIReturn += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        }
                        else if (ra[i]["CompType"].ToString() == "Baker") { BakerNet_IIIReturn += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Motor Dealer") { MotorGross_IIIReturn += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Hotelier/Caterer" || ra[i]["CompType"].ToString() == "Caterer") { RestaurantNet_IIIReturn += Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }

                        // SchIII_3BA_R is this loop's own per-row base. For example, a Motor
                        // Dealer row with 20,000 of net sales adds 3,000 to the R taxable total of
                        // its rate, while its tax total takes the full VATTaxAmount without
                        // scaling.
                        if (ra[i]["CompType"].ToString() == "Motor Dealer")
                            SchIII_3BA_R = Math.Round((Fun.setValue(ra[i]["NetSaLesAmount"].ToString()) * 15) / 100);
                        else
                            SchIII_3BA_R = Fun.setValue(ra[i]["NetSaLesAmount"].ToString());

                        // Retailer rows again skip the rate totals. Their return-side amounts
                        // reach a rate only through the return-side RetailerTaxPercentage step.
                        if (ra[i]["CompType"].ToString() != "Retailer")
                        {
                            // These are the same fourteen rate strings as on the plain side.
                            // Composition rows on either side can therefore never reach the 1,
                            // 1.2, 1.5, 2, 3, 15, 20 or 45 totals.
                            if (Convert.ToString(ra[i]["VATPercentage"]) == "4") { SchIII4BaRateR += SchIII_3BA_R; SchIII4BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5") { SchIII5BaRateR += SchIII_3BA_R; SchIII5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5") { SchIII5_5BaRateR += SchIII_3BA_R; SchIII5_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "6") { SchIII6BaRateR += SchIII_3BA_R; SchIII6BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "8") { SchIII8BaRateR += SchIII_3BA_R; SchIII8BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "10") { SchIII10BaRateR += SchIII_3BA_R; SchIII10BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "25") { SchIII25BaRateR += SchIII_3BA_R; SchIII25BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5") { SchIII12_5BaRateR += SchIII_3BA_R; SchIII12_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5") { SchIII13_5BaRateR += SchIII_3BA_R; SchIII13_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "30") { SchIII30BaRateR += SchIII_3BA_R; SchIII30BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "35") { SchIII35BaRateR += SchIII_3BA_R; SchIII35BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "40") { SchIII40BaRateR += SchIII_3BA_R; SchIII40BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "50") { SchIII50BaRateR += SchIII_3BA_R; SchIII50BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "60") { SchIII60BaRateR += SchIII_3BA_R; SchIII60BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                        }
                    }
                    else
                    {
                        // In this reversal branch for the return side, NetSalesAmount is
                        // subtracted from the same category fields that basic rows of this side
                        // raise.
                        if (ra[i]["CompType"].ToString() == "Retailer")
                        {
                            if (ra[i]["CompSubType"].ToString() == "Goods Excluded") { RetailerGrossExcluded_IIIReturn -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                            else { RetailerGross_IIIReturn -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        }
                        else if (ra[i]["CompType"].ToString() == "Baker") { BakerNet_IIIReturn -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Motor Dealer") { MotorGross_IIIReturn -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        else if (ra[i]["CompType"].ToString() == "Hotelier/Caterer" || ra[i]["CompType"].ToString() == "Caterer") { RestaurantNet_IIIReturn -= Fun.setValue(ra[i]["NetSalesAmount"].ToString()); }
                        // The rounding here matches the other three motor dealer calculations.
                        // Multiplying before dividing gives the same result with or without the
                        // inner brackets.
                        if (ra[i]["CompType"].ToString() == "Motor Dealer")
                            SchIII_3BA_R = Math.Round(Fun.setValue(ra[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                        else
                            SchIII_3BA_R = Fun.setValue(ra[i]["NetSaLesAmount"].ToString());

                        // Retailer reversals are kept out of the R rate totals, as in the three
                        // other composition branches.
                        if (ra[i]["CompType"].ToString() != "Retailer")
                        {
                            // The base and the full VATTaxAmount are subtracted from the R pair of
                            // the row's rate. A rate string that matches no branch leaves every R
                            // total unchanged.
                            if (Convert.ToString(ra[i]["VATPercentage"]) == "4") { SchIII4BaRateR -= SchIII_3BA_R; SchIII4BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5") { SchIII5BaRateR -= SchIII_3BA_R; SchIII5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5") { SchIII5_5BaRateR -= SchIII_3BA_R; SchIII5_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "6") { SchIII6BaRateR -= SchIII_3BA_R; SchIII6BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "8") { SchIII8BaRateR -= SchIII_3BA_R; SchIII8BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "10") { SchIII10BaRateR -= SchIII_3BA_R; SchIII10BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "25") { SchIII25BaRateR -= SchIII_3BA_R; SchIII25BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5") { SchIII12_5BaRateR -= SchIII_3BA_R; SchIII12_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5") { SchIII13_5BaRateR -= SchIII_3BA_R; SchIII13_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "30") { SchIII30BaRateR -= SchIII_3BA_R; SchIII30BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "35") { SchIII35BaRateR -= SchIII_3BA_R; SchIII35BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "40") { SchIII40BaRateR -= SchIII_3BA_R; SchIII40BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "50") { SchIII50BaRateR -= SchIII_3BA_R; SchIII50BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                            else if (Convert.ToString(ra[i]["VATPercentage"]) == "60") { SchIII60BaRateR -= SchIII_3BA_R; SchIII60BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString()); }
                        }
                    }
                }

                // This is the retailer-only total of composition purchases, added to the cmaster
                // RetailerDeduction further down. BASIC rows add and all other sub-types subtract.
                SchIII_2A_B = 0;
                // Convert.ToInt32 turns the CMasterID into an integer before it is pasted in, so
                // the filter always receives a plain integer literal. Only Retailer rows change
                // this total; rows of other CompTypes are read and ignored here, but they are
                // counted later in the URD and RD split.
                ra = rs.Select("entrytype='PURCHASERDCOMPOSITION'and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    if (ra[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // For example, a BASIC Retailer purchase of 5,000 and a non-BASIC one of
                        // 1,000 leave SchIII_2A_B at 4,000, which later raises the retailer
                        // deduction by that amount.
                        if (ra[i]["CompType"].ToString() == "Retailer") { SchIII_2A_B += Fun.setValue(ra[i]["GROSSPURCHASEAMOUNT"].ToString()); }
                    }
                    else
                    {
                        // A non-BASIC Retailer row subtracts its GROSSPURCHASEAMOUNT and so lowers
                        // the deduction later taken off retailer sales.
                        if (ra[i]["CompType"].ToString() == "Retailer") { SchIII_2A_B -= Fun.setValue(ra[i]["GROSSPURCHASEAMOUNT"].ToString()); }
                    }
                }

                // The same retailer purchase total, taken for the rsAnnualCombinedReturn side.
                SchIII_2A_BReturn = 0;
                // The return side's retailer purchases feed SchIII_3B_C in the same way that
                // SchIII_2A_B feeds RetailerDeduction_III.
                ra = rs.Select("entrytype='PURCHASERDCOMPOSITION'and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    if (ra[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // As on the plain side, only Retailer rows count, and their gross amount
                        // is used rather than the net amount.
                        if (ra[i]["CompType"].ToString() == "Retailer") { SchIII_2A_BReturn += Fun.setValue(ra[i]["GROSSPURCHASEAMOUNT"].ToString()); }
                    }
                    else
                    {
                        if (ra[i]["CompType"].ToString() == "Retailer") SchIII_2A_BReturn -= Fun.setValue(ra[i]["GROSSPURCHASEAMOUNT"].ToString());
                    }
                }

                // SchIII_2AC holds excluded goods plus the deduction for the plain side.
                // SchIII_3B_C and SchIII_3B_CReturn hold the same two stages for the return side:
                // first the deduction, then the deduction plus excluded goods.
                SchIII_2AC = 0;
                SchIII_3B_C = 0;
                SchIII_3B_CReturn = 0;
                // RetailerDeduction and RetailerTaxPercentage come from the cmaster row of the
                // rsAnnualCombined side.
                Sql = "SELECT * from cmaster where cmasterid=@cmasterid";
                // This query is parameterised, unlike the Select filters on rs, so the cmasterid
                // value needs no text formatting here.
                Da = new SqlDataAdapter(Sql, Con);
                // The key Cmasterid differs from cmasterid only in case. DataTable column lookup
                // ignores case when no two columns differ only by case, so it reads the same cell.
                // The other mixed-case keys, such as NetSaLesAmount, rely on the same rule.
                Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1New13.rsAnnualCombined.Rows[0]["Cmasterid"]);
                // Filling into the existing DataSet adds rsCmasterSchIII beside rstmpSchIII and
                // leaves rs untouched. The table stays in the DataSet, so the works contract step
                // can fetch it again by name.
                Da.Fill(Ds, "rsCmasterSchIII");
                // Rows[0] below requires a cmaster row for this ID. If there is none, the first
                // lookup throws and the call ends in the catch.
                rscmaster = Ds.Tables["rsCmasterSchIII"];
                // The total deduction is the stored deduction plus the retailer composition
                // purchases. Example: a stored 20,000 plus 5,000 of purchases gives 25,000.
                RetailerDeduction_III = Fun.setValue(rscmaster.Rows[0]["RetailerDeduction"].ToString()) + SchIII_2A_B;
                // SchIII_2AC is the sum of the two amounts taken off retailer gross. For example,
                // 10,000 of excluded goods plus the 25,000 deduction gives 35,000.
                SchIII_2AC = RetailerGrossExcluded_III + RetailerDeduction_III;
                // The retailer taxable value is gross sales minus excluded goods and the
                // deduction. Example: 100,000 − (10,000 + 25,000) = 65,000.
                SchIII_3B_A = RetailerGross_III - SchIII_2AC;
                // The taxable value is floored at zero, so deductions larger than sales never
                // produce negative tax.
                if (SchIII_3B_A < 0) SchIII_3B_A = 0;
                // Only 5, 8 and 6 are handled. Any other RetailerTaxPercentage adds nothing, and a
                // value that is not numeric throws. Tax is the base times the rate, rounded:
                // 65,000 at 5% gives 3,250. Convert.ToInt16 also rounds a fractional stored rate
                // before the comparison.
                if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 5) { SchIII5BaRate += SchIII_3B_A; SchIII5BaRate1 += Math.Round((SchIII_3B_A * 5) / 100); }
                else if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 8) { SchIII8BaRate += SchIII_3B_A; SchIII8BaRate1 += Math.Round((SchIII_3B_A * 8) / 100); }
                else if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 6) { SchIII6BaRate += SchIII_3B_A; SchIII6BaRate1 += Math.Round((SchIII_3B_A * 6) / 100); }

                // The cmaster row of the rsAnnualCombinedReturn side is filled into its own
                // DataSet table, and rscmaster now points to that table.
                Sql = "SELECT * from cmaster where cmasterid=@cmasterid";
                // A new adapter runs the same query for the return side's cmaster row. Fill reuses
                // the DataSet, so both cmaster tables sit side by side in it.
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["Cmasterid"]);
                // A separate table name keeps the plain side's cmaster row apart. Filling under
                // the same name would add this row after the first one, and Rows[0] would still
                // read the plain side's row.
                Da.Fill(Ds, "rsCmasterSchIIIReturn");
                // From here until the works contract step, rscmaster means the return side. The
                // plain-side table is fetched again by name later.
                rscmaster = Ds.Tables["rsCmasterSchIIIReturn"];

                // This is the same deduction, floor and tax calculation as above, with results
                // going to the totals ending in R.
                SchIII_3B_C = Fun.setValue(rscmaster.Rows[0]["RetailerDeduction"].ToString()) + SchIII_2A_BReturn;
                // For example, 5,000 of excluded goods plus a 15,000 total deduction gives
                // SchIII_3B_CReturn = 20,000.
                SchIII_3B_CReturn = RetailerGrossExcluded_IIIReturn + SchIII_3B_C;
                // Continuing the example, return-side gross sales of 80,000 less 20,000 gives
                // 60,000.
                SchIII_3B_ASchIII = RetailerGross_IIIReturn - SchIII_3B_CReturn;
                // As on the plain side, a deduction larger than gross sales gives 0, which adds
                // nothing to any R total.
                if (SchIII_3B_ASchIII < 0) SchIII_3B_ASchIII = 0;

                // At 5%, 60,000 gives 3,000, which is added to SchIII5BaRateR1. The rate comes
                // from the return side's own cmaster row, so the two sides may use different
                // retailer rates.
                if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 5) { SchIII5BaRateR += SchIII_3B_ASchIII; SchIII5BaRateR1 += Math.Round((SchIII_3B_ASchIII * 5) / 100); }
                else if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 8) { SchIII8BaRateR += SchIII_3B_ASchIII; SchIII8BaRateR1 += Math.Round((SchIII_3B_ASchIII * 8) / 100); }
                else if (Convert.ToInt16(rscmaster.Rows[0]["RetailerTaxPercentage"]) == 6) { SchIII6BaRateR += SchIII_3B_ASchIII; SchIII6BaRateR1 += Math.Round((SchIII_3B_ASchIII * 6) / 100); }

                // Only these four sales entry types are totalled by their VATPercentage. Rows
                // whose SubEntryType is RETURN subtract; every other sub-type adds.
                ra = rs.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                // These rows are not split by CompType. NetSalesAmount goes into the rate total in
                // full, without the 15% base, and the row's own VATTaxAmount goes into the tax
                // total.
                for (i = 0; i < ra.Length; i++)
                {
                    // A rate of "1" is tested on its own if statement, and the chain of else-ifs
                    // for the other rates starts at "1.2".
                    if (Convert.ToString(ra[i]["VATPercentage"]) == "1")
                    {
                        // SUbENtryType reads the same column as SubEntryType, because the column
                        // lookup ignores case.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // For example, a non-RETURN row of 50,000 at rate "1" with 500 of tax
                            // raises the 1 pair by 50,000 and 500.
                            SchIII1BaRate = SchIII1BaRate + Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRate1 = SchIII1BaRate1 + Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            // A RETURN row of 2,000 with 20 of tax lowers the 1 pair by those
                            // amounts.
                            SchIII1BaRate = SchIII1BaRate - Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRate1 = SchIII1BaRate1 - Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    // Each rate string maps to exactly one pair of totals. A rate not listed here
                    // is left out of every total.
                    if (Convert.ToString(ra[i]["VATPercentage"]) == "1.2")
                    {
                        // The 1.2 totals get amounts only from this pass and the two-part rate
                        // pass. No works contract column and no composition branch feeds them.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_2BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII1_2BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "1.5")
                    {
                        // The 1.5 totals are also raised later by two works contract balance
                        // columns and their matching tax columns.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII1_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "2")
                    {
                        // The 2 totals later take one works contract balance column and its tax
                        // column.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII2BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII2BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "3")
                    {
                        // The 3 totals likewise later take one works contract balance column and
                        // one tax column.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII3BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII3BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "4")
                    {
                        // The 4 totals also hold composition amounts and two works contract
                        // columns, so their taxable value and tax mix several sources.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII4BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII4BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "5")
                    {
                        // The 5 totals have the most sources: composition rows, the retailer step
                        // at 5%, these rows, two-part rows and three works contract columns.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5")
                    {
                        // The rate string must be exactly "5.5"; a value such as "5.50" goes to no
                        // total.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII5_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "6")
                    {
                        // The 6 totals also take the retailer step when its rate is 6, as well as
                        // composition rows, two-part rows and two works contract columns.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII6BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII6BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "8")
                    {
                        // The 8 totals also take the retailer step when its rate is 8, as well as
                        // composition rows, two-part rows and three works contract columns.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII8BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII8BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }

                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "10")
                    {
                        // The 10 totals take no works contract column. They are fed only by
                        // composition rows, these rows and two-part rows.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII10BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII10BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "25")
                    {
                        // 25 is tested before 12.5 and 13.5 in every chain. Each test is an exact
                        // match, so that order has no effect.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII25BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII25BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5")
                    {
                        // The 12.5 totals become the first output row, with ID 1.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII12_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII12_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5")
                    {
                        // The 13.5 totals also take two works contract columns and become the
                        // output row with ID 16.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII13_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII13_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "15")
                    {
                        // 15 has no composition branch and no works contract column. Only these
                        // rows and two-part rows reach it.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII15BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII15BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "20")
                    {
                        // 20 is fed in the same way as 15, by these rows and two-part rows only.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII20BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII20BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "30")
                    {
                        // Above 30 the chains part ways: these rows and composition rows reach 35,
                        // 40, 50 and 60, while only two-part rows reach 45.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII30BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII30BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "35")
                    {
                        // Output rows exist for eighteen rates only. The 35, 40, 50 and 60 amounts
                        // collected here are kept in locals without a row of their own.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII35BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII35BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII35BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII35BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "40")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII40BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII40BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII40BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII40BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "50")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII50BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII50BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII50BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII50BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "60")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII60BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII60BaRate1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII60BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII60BaRate1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                }
                // This repeats the taxable sales pass for the rsAnnualCombinedReturn rows, feeding
                // the totals ending in R.
                ra = rs.Select("(entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                // This repeats the pass for the return side and writes only R totals. Its rates
                // and sub-type handling match the plain-side loop line for line.
                for (i = 0; i < ra.Length; i++)
                {
                    // The 1 R totals later also take the return side's two works contract columns
                    // for that rate.
                    if (Convert.ToString(ra[i]["VATPercentage"]) == "1")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // For example, a non-RETURN row of 30,000 with 300 of tax raises
                            // SchIII1BaRateR by 30,000 and SchIII1BaRateR1 by 300.
                            SchIII1BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII1BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    if (Convert.ToString(ra[i]["VATPercentage"]) == "1.2")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_2BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII1_2BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "1.5")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII1_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "2")
                    {
                        // Each R branch uses the same rate string as its plain counterpart, so
                        // every output row compares the same rate on both sides.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII2BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII2BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "3")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII3BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII3BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "4")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII4BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII4BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "5")
                    {
                        // The 5 R totals also receive the return-side retailer tax when that
                        // side's RetailerTaxPercentage is 5.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "5.5")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII5_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "6")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII6BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII6BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "8")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII8BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII8BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "10")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII10BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII10BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "25")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII25BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII25BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "12.5")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII12_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII12_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "13.5")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII13_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII13_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "15")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII15BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII15BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "20")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII20BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII20BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "30")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII30BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII30BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "35")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII35BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII35BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII35BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII35BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "40")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII40BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII40BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII40BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII40BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "50")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII50BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII50BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII50BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII50BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "60")
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII60BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII60BaRateR1 += Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                        else
                        {
                            SchIII60BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII60BaRateR1 -= Fun.setValue(ra[i]["VATTaxAmount"].ToString());
                        }
                    }
                }

                // For these rows the bucket is chosen by adding the two rate columns and the tax
                // is the sum of the two tax columns. Example: 5 and 7.5 go to the 12.5 bucket,
                // with tax 500 + 750 = 1,250.
                ra = rs.Select("EntryType='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                // Each row carries two rate columns and two tax columns, VATPercentage with
                // VATPercentage1 and VATTaxAmount with VATTaxAmount1. The code treats each pair as
                // one combined rate and one combined tax.
                for (i = 0; i < ra.Length; i++)
                {
                    // SchIII3B_CR is overwritten for every row and holds only the current row's
                    // combined tax. That combined amount, not VATTaxAmount alone, is what goes
                    // into the tax total.
                    SchIII3B_CR = Fun.setValue(ra[i]["VATTaxAmount"].ToString()) + Fun.setValue(ra[i]["VATTaxAmount1"].ToString());
                    // The combined rate is compared as a double for exact equality. A sum that
                    // misses by a rounding step, or one that lands on no listed rate, adds to no
                    // total.
                    SchIII3B_CRPer = Fun.setValue(ra[i]["VATPercentage"].ToString()) + Fun.setValue(ra[i]["VATPercentage1"].ToString());
                    // Unlike the string-matched passes, this chain has a 45 bucket and no
                    // 25-and-above buckets beyond 30.
                    if (SchIII3B_CRPer == 1)
                    {
                        // For example, a non-RETURN row with NetSalesAMount 10,000, rates 0.5 and
                        // 0.5 and taxes 50 and 50 adds 10,000 and 100 to the 1 pair.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1BaRate = SchIII1BaRate + Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRate1 = SchIII1BaRate1 + SchIII3B_CR;
                        }
                        else
                        {
                            // A RETURN row subtracts both its sales and its combined tax from the
                            // same pair.
                            SchIII1BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 1.5)
                    {
                        // In this chain 1.5 is tested before 1.2. The tests are exclusive, so the
                        // order changes nothing.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII1_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 1.2)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_2BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII1_2BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 2)
                    {
                        // For example, rates 1 and 1 add up to 2, and the row lands here.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII2BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII2BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 3)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII3BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII3BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 4)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII4BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII4BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 5.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII5_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 6)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII6BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII6BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 8)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII8BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII8BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 10)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII10BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII10BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 25)
                    {
                        // Because the rate is a sum, 12.5 and 12.5 give 25 and the row lands in
                        // this bucket.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII25BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII25BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 12.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII12_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII12_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 13.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII13_5BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII13_5BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 15)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII15BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII15BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 20)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII20BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII20BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 30)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII30BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII30BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRate1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 45)
                    {
                        // This is the only place where the plain-side 45 totals are filled. They
                        // become the output row with ID 15.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII45BaRate += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII45BaRate1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII45BaRate -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII45BaRate1 -= SchIII3B_CR;
                        }
                    }
                }
                // This repeats the two-part rate pass for the rsAnnualCombinedReturn rows, feeding
                // the totals ending in R.
                ra = rs.Select("EntryType='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                // This is the same two-part pass for the return side. Its rate chain feeds the R
                // totals.
                for (i = 0; i < ra.Length; i++)
                {
                    SchIII3B_CR = Fun.setValue(ra[i]["VATTaxAmount"].ToString()) + Fun.setValue(ra[i]["VATTaxAmount1"].ToString());
                    SchIII3B_CRPer = Fun.setValue(ra[i]["VATPercentage"].ToString()) + Fun.setValue(ra[i]["VATPercentage1"].ToString());
                    // Here 1.2 is tested before 1.5, the reverse of the plain-side chain. The
                    // tests are exclusive, so both sides still route a given rate the same way.
                    if (SchIII3B_CRPer == 1)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1BaRateR = SchIII1BaRateR + Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRateR1 = SchIII1BaRateR1 + SchIII3B_CR;
                        }
                        else
                        {
                            SchIII1BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 1.2)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_2BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII1_2BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_2BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 1.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII1_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII1_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII1_5BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 2)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII2BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII2BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII2BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 3)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII3BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII3BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII3BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 4)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII4BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII4BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII4BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 5.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII5_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII5_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII5_5BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 6)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII6BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII6BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII6BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 8)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII8BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII8BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII8BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 10)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII10BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII10BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII10BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 25)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII25BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII25BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII25BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 12.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII12_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII12_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII12_5BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 13.5)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII13_5BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII13_5BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII13_5BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 15)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII15BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII15BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII15BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 20)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII20BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII20BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII20BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 30)
                    {
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII30BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII30BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII30BaRateR1 -= SchIII3B_CR;
                        }
                    }
                    else if (SchIII3B_CRPer == 45)
                    {
                        // This is the only source of the return-side 45 totals.
                        if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            SchIII45BaRateR += Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII45BaRateR1 += SchIII3B_CR;
                        }
                        else
                        {
                            SchIII45BaRateR -= Fun.setValue(ra[i]["NetSalesAMount"].ToString());
                            SchIII45BaRateR1 -= SchIII3B_CR;
                        }
                    }
                }
                // The works contract balances and tax are added from columns of rscmaster Rows[0].
                // Each rate takes the fixed list of columns named here, and a null or empty value
                // becomes whatever Fun.setValue returns for it.
                rscmaster = Ds.Tables["rsCmasterSchIII"];
                // Each rate's taxable total takes its balance columns, and its tax total takes the
                // tax columns with the same suffixes. A change to one column of a pair has to be
                // made to its partner, or the rate's tax no longer matches its taxable value.
                SchIII13_5BaRate = SchIII13_5BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance2135Percent"].ToString());
                SchIII13_5BaRate1 = SchIII13_5BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax2135Percent"].ToString());
                // The 6 totals take two balance columns and the two matching tax columns.
                SchIII6BaRate = SchIII6BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance26Percent"].ToString());
                SchIII6BaRate1 = SchIII6BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax26Percent"].ToString());
                // The 1 totals take two balance columns and two matching tax columns, on top of
                // the taxable-sales and two-part amounts already collected.
                SchIII1BaRate = SchIII1BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance31Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance41Percent"].ToString());
                SchIII1BaRate1 = SchIII1BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax31Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax41Percent"].ToString());
                SchIII1_5BaRate = SchIII1_5BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance315Percent"].ToString());
                SchIII1_5BaRate1 = SchIII1_5BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax315Percent"].ToString());
                // The 2 and 3 totals take a single balance column and a single tax column each,
                // while the other rates take two or three.
                SchIII2BaRate += Fun.setValue(rscmaster.Rows[0]["SalesWCBalance42Percent"].ToString());
                SchIII2BaRate1 += Fun.setValue(rscmaster.Rows[0]["SalesWCTax42Percent"].ToString());
                SchIII3BaRate += Fun.setValue(rscmaster.Rows[0]["SalesWCBalance43Percent"].ToString());
                SchIII3BaRate1 += Fun.setValue(rscmaster.Rows[0]["SalesWCTax43Percent"].ToString());
                SchIII4BaRate = SchIII4BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance54Percent"].ToString());
                SchIII4BaRate1 = SchIII4BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax54Percent"].ToString());
                // For example, balances of 1,000, 2,000 and 500 in the three columns add 3,500 to
                // SchIII5BaRate.
                SchIII5BaRate = SchIII5BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance25Percent"].ToString());
                SchIII5BaRate1 = SchIII5BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax25Percent"].ToString());
                SchIII12_5BaRate = SchIII12_5BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance2125Percent"].ToString());
                SchIII12_5BaRate1 = SchIII12_5BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax2125Percent"].ToString());
                // The 8 totals, like the 5 totals, take three balance columns and the three
                // matching tax columns.
                SchIII8BaRate = SchIII8BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance38Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance28Percent"].ToString());
                SchIII8BaRate1 = SchIII8BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax38Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax28Percent"].ToString());
                // These are the last works contract additions. After them, every plain-side rate
                // total is final.
                SchIII5_5BaRate = SchIII5_5BaRate + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance24Percent"].ToString());
                SchIII5_5BaRate1 = SchIII5_5BaRate1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax24Percent"].ToString());
                // The totals ending in R take the same columns from the cmaster row of the
                // rsAnnualCombinedReturn side.
                rscmaster = Ds.Tables["rsCmasterSchIIIReturn"];
                // rscmaster now names the return side's cmaster table, so the same column list
                // builds the R totals. Both lists must name the same columns to keep each Diff
                // comparing like with like.
                SchIII13_5BaRateR = SchIII13_5BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance2135Percent"].ToString());
                SchIII13_5BaRateR1 = SchIII13_5BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax2135Percent"].ToString());
                SchIII6BaRateR = SchIII6BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance26Percent"].ToString());
                SchIII6BaRateR1 = SchIII6BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax26Percent"].ToString());
                SchIII1BaRateR = SchIII1BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance31Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance41Percent"].ToString());
                SchIII1BaRateR1 = SchIII1BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax31Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax41Percent"].ToString());
                SchIII1_5BaRateR = SchIII1_5BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance315Percent"].ToString());
                SchIII1_5BaRateR1 = SchIII1_5BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax315Percent"].ToString());
                SchIII2BaRateR += Fun.setValue(rscmaster.Rows[0]["SalesWCBalance42Percent"].ToString());
                SchIII2BaRateR1 += Fun.setValue(rscmaster.Rows[0]["SalesWCTax42Percent"].ToString());
                SchIII3BaRateR += Fun.setValue(rscmaster.Rows[0]["SalesWCBalance43Percent"].ToString());
                SchIII3BaRateR1 += Fun.setValue(rscmaster.Rows[0]["SalesWCTax43Percent"].ToString());
                SchIII4BaRateR = SchIII4BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance54Percent"].ToString());
                SchIII4BaRateR1 = SchIII4BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax54Percent"].ToString());
                SchIII5BaRateR = SchIII5BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance25Percent"].ToString());
                SchIII5BaRateR1 = SchIII5BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax25Percent"].ToString());
                SchIII12_5BaRateR = SchIII12_5BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance2125Percent"].ToString());
                SchIII12_5BaRateR1 = SchIII12_5BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax2125Percent"].ToString());
                SchIII8BaRateR = SchIII8BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance38Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance28Percent"].ToString());
                SchIII8BaRateR1 = SchIII8BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax38Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax28Percent"].ToString());
                SchIII5_5BaRateR = SchIII5_5BaRateR + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCBalance24Percent"].ToString());
                // After this line every R rate total is final, which is why the tax sums come
                // next.
                SchIII5_5BaRateR1 = SchIII5_5BaRateR1 + Fun.setValue(rscmaster.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(rscmaster.Rows[0]["SalesWCTax24Percent"].ToString());
                // The overall tax is the sum of the tax totals of the 18 rates emitted below.
                // Rates 35, 40, 50 and 60 are not part of this sum.
                frmPart1New13.sch3_9ba_a = SchIII1BaRate1 + SchIII1_5BaRate1 + SchIII2BaRate1 + SchIII3BaRate1 + SchIII4BaRate1 + SchIII5BaRate1 + SchIII12_5BaRate1 + SchIII8BaRate1 + SchIII6BaRate1 + SchIII10BaRate1 + SchIII25BaRate1 + SchIII15BaRate1 + SchIII20BaRate1 + SchIII30BaRate1 + SchIII45BaRate1 + SchIII13_5BaRate1 + SchIII5_5BaRate1 + SchIII1_2BaRate1;
                // The return-side sum adds the same 18 R tax totals. Both sums must stay after the
                // works contract additions, or they would leave those amounts out. For example, R
                // tax totals of 3,000 at 5 and 1,000 at 12.5, with all others zero, give 4,000.
                // Both sums go to frmPart1New13, not to rsAuditDetail.
                frmPart1New13.sch3_9ba_r = SchIII1BaRateR1 + SchIII1_5BaRateR1 + SchIII2BaRateR1 + SchIII3BaRateR1 + SchIII4BaRateR1 + SchIII5BaRateR1 + SchIII12_5BaRateR1 + SchIII8BaRateR1 + SchIII6BaRateR1 + SchIII10BaRateR1 + SchIII25BaRateR1 + SchIII15BaRateR1 + SchIII20BaRateR1 + SchIII30BaRateR1 + SchIII45BaRateR1 + SchIII13_5BaRateR1 + SchIII5_5BaRateR1 + SchIII1_2BaRateR1;

                // These are reset here because the PURCHASEURDTF rows below add to the same
                // RDURDTF totals as the PUS5 rows.
                PurchaseNotLiableforSetoff_III = 0;
                // This class field starts at zero on each call, so the PUS5 and PURCHASEURDTF
                // amounts below are the only ones it holds.
                PurchaseRDURDTF_III = 0;
                PurchaseNotLiableforSetoff_IIIReturn = 0;
                PurchaseRDURDTF_IIIReturn = 0;
                // PURCHASERD and PURCHASERDEC rows are read without any SubEntryType test, so
                // every matching row adds, whatever its sub-type.
                ra = rs.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    // ShortCode is tested before the zero rate. An OE or PUS5 row is therefore
                    // counted once, even when its VATPercentage is "0".
                    if (ra[i]["ShortCode"].ToString() == "OE")
                    {
                        // This adds the gross amount less ExemptedPPEC. Example: 10,000 gross with
                        // 2,000 exempt adds 8,000.
                        PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(ra[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(ra[i]["ExemptedPPEC"].ToString());
                    }
                    else if (ra[i]["ShortCode"].ToString() == "PUS5")
                    {
                        // PUS5 rows add NetPurchaseAmount rather than the gross amount. For
                        // example, 3,000 net adds 3,000 to PurchaseRDURDTF_III.
                        PurchaseRDURDTF_III += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "0")
                    {
                        // A zero-rate row must carry exactly "0". A value such as "0.00", or an
                        // empty value, skips this branch, and the row adds to no purchase total.
                        PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(ra[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(ra[i]["ExemptedPPEC"].ToString());
                    }
                }
                // This repeats the split for the return side's rows, feeding the _IIIReturn
                // purchase fields.
                ra = rs.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    if (ra[i]["ShortCode"].ToString() == "OE")
                    {
                        // For example, 6,000 gross with 1,000 of ExemptedPPEC adds 5,000 to
                        // PurchaseNotLiableforSetoff_IIIReturn.
                        PurchaseNotLiableforSetoff_IIIReturn = PurchaseNotLiableforSetoff_IIIReturn + Fun.setValue(ra[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(ra[i]["ExemptedPPEC"].ToString());
                    }
                    else if (ra[i]["ShortCode"].ToString() == "PUS5")
                    {
                        // The return side also takes net, not gross, for PUS5 rows.
                        PurchaseRDURDTF_IIIReturn += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                    }
                    else if (Convert.ToString(ra[i]["VATPercentage"]) == "0")
                    {
                        PurchaseNotLiableforSetoff_IIIReturn = PurchaseNotLiableforSetoff_IIIReturn + Fun.setValue(ra[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(ra[i]["ExemptedPPEC"].ToString());
                    }
                }


                // Only the plain-side URD total is cleared here. PurchaseRDURDTF_III keeps the
                // PUS5 amounts added above, and the loop below adds to it.
                PurchaseURDCGNCG_III = 0;
                // LIKE 'PURCHASEURD%' also picks up PURCHASEURDTF. That type is routed to the
                // RDURDTF total instead of CGNCG.
                ra = rs.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                // SUbENtryType and ENtryType match the cdetail columns despite their casing,
                // because the column lookup ignores case.
                for (i = 0; i < ra.Length; i++)
                {
                    // Rows whose SubEntryType is RETURN subtract and all others add. The loops
                    // above compare against BASIC instead.
                    if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                    {
                        // For example, a non-RETURN row of 7,000 with any PURCHASEURD type other
                        // than PURCHASEURDTF adds 7,000 to PurchaseURDCGNCG_III. A PURCHASEURDTF
                        // row of 2,000 adds 2,000 to PurchaseRDURDTF_III instead.
                        if (ra[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        {
                            PurchaseURDCGNCG_III += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                        else
                        {
                            PurchaseRDURDTF_III += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                    }
                    else
                    {
                        if (ra[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        {
                            // A RETURN row subtracts from whichever total its entry type would
                            // otherwise have raised.
                            PurchaseURDCGNCG_III -= Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                        else
                        {
                            PurchaseRDURDTF_III -= Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                    }
                }

                // This is the same split for the rsAnnualCombinedReturn rows. This method does not
                // reset PurchaseURDCGNCG_IIIReturn, so it starts from whatever value it already
                // holds.
                ra = rs.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                // The return-side rows feed PurchaseURDCGNCG_IIIReturn and
                // PurchaseRDURDTF_IIIReturn. The second one already holds this side's PUS5
                // amounts.
                for (i = 0; i < ra.Length; i++)
                {
                    if (ra[i]["SUbENtryType"].ToString() != "RETURN")
                    {
                        if (ra[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        {
                            // For example, a non-RETURN row of 4,000 raises
                            // PurchaseURDCGNCG_IIIReturn by 4,000 on top of whatever value it
                            // already held.
                            PurchaseURDCGNCG_IIIReturn += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                        else
                        {
                            PurchaseRDURDTF_IIIReturn += Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                    }
                    else
                    {
                        if (ra[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        {
                            PurchaseURDCGNCG_IIIReturn -= Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                        else
                        {
                            PurchaseRDURDTF_IIIReturn -= Fun.setValue(ra[i]["NetPurchaseAmount"].ToString());
                        }
                    }
                }

                // Each row carries the rsAnnualCombinedReturn totals in taxable and tax, and the
                // rsAnnualCombined totals in taxable1 and tax1. Diff is tax1 minus tax; for
                // example 3,250 against 3,000 gives 250.
                DataRow noww = rsAuditDetail.NewRow();
                // NewRow gives a row with the schema of rsAuditDetail. Every column named below
                // must exist in that table, or the assignment throws and the call ends in the
                // catch.
                noww["rate"] = 12.5;
                // The 12.5 taxable value on the return side gathers composition, taxable-sales,
                // two-part and works contract amounts.
                noww["taxable"] = SchIII12_5BaRateR;
                noww["tax"] = SchIII12_5BaRateR1;
                noww["taxable1"] = SchIII12_5BaRate;
                noww["tax1"] = SchIII12_5BaRate1;
                // Diff is negative when the return side's tax is larger. For example, 900 against
                // 1,000 gives −100.
                noww["Diff"] = SchIII12_5BaRate1 - SchIII12_5BaRateR1;
                noww["Section"] = "SI233";
                // ID fixes the display order of the 18 rate rows, from 1 to 18, and it is not
                // sorted by rate. All of the rows share the Section "SI233".
                noww["ID"] = 1;
                // Rows.Add attaches the row to the table. noww is then reassigned to a fresh row,
                // so a dropped Add would lose that rate's row.
                rsAuditDetail.Rows.Add(noww);



                // The 8 row's tax1 includes the plain-side retailer tax whenever that side's
                // RetailerTaxPercentage is 8.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 8;
                noww["taxable"] = SchIII8BaRateR;
                noww["tax"] = SchIII8BaRateR1;
                noww["taxable1"] = SchIII8BaRate;
                noww["tax1"] = SchIII8BaRate1;
                noww["Diff"] = SchIII8BaRate1 - SchIII8BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 2;
                rsAuditDetail.Rows.Add(noww);


                // The 4 row combines composition, taxable-sales, two-part and works contract
                // amounts on both sides.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 4;
                noww["taxable"] = SchIII4BaRateR;
                noww["tax"] = SchIII4BaRateR1;
                noww["taxable1"] = SchIII4BaRate;
                noww["tax1"] = SchIII4BaRate1;
                noww["Diff"] = SchIII4BaRate1 - SchIII4BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 3;
                rsAuditDetail.Rows.Add(noww);


                // The 1 row has no composition or retailer amounts. It comes only from
                // taxable-sales, two-part and works contract amounts.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 1;
                noww["taxable"] = SchIII1BaRateR;
                noww["tax"] = SchIII1BaRateR1;
                noww["taxable1"] = SchIII1BaRate;
                noww["tax1"] = SchIII1BaRate1;
                noww["Diff"] = SchIII1BaRate1 - SchIII1BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 4;
                rsAuditDetail.Rows.Add(noww);


                // The 1.5 row is fed in the same way as the 1 row: by taxable-sales, two-part and
                // works contract amounts.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 1.5;
                noww["taxable"] = SchIII1_5BaRateR;
                noww["tax"] = SchIII1_5BaRateR1;
                noww["taxable1"] = SchIII1_5BaRate;
                noww["tax1"] = SchIII1_5BaRate1;
                noww["Diff"] = SchIII1_5BaRate1 - SchIII1_5BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 5;
                rsAuditDetail.Rows.Add(noww);


                // The 5 row carries the retailer tax for each side whose RetailerTaxPercentage is
                // 5. For example, 3,250 against 3,000 shows the 250 gap from the retailer step
                // alone when nothing else differs.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 5;
                noww["taxable"] = SchIII5BaRateR;
                noww["tax"] = SchIII5BaRateR1;
                noww["taxable1"] = SchIII5BaRate;
                noww["tax1"] = SchIII5BaRate1;
                noww["Diff"] = SchIII5BaRate1 - SchIII5BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 6;
                rsAuditDetail.Rows.Add(noww);


                // The 15 row comes only from taxable-sales and two-part rows, so it stays zero
                // when neither side has such rows at 15.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 15;
                noww["taxable"] = SchIII15BaRateR;
                noww["tax"] = SchIII15BaRateR1;
                noww["taxable1"] = SchIII15BaRate;
                noww["tax1"] = SchIII15BaRate1;
                noww["Diff"] = SchIII15BaRate1 - SchIII15BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 7;
                rsAuditDetail.Rows.Add(noww);


                // The 20 row is built like the 15 row, from taxable-sales and two-part rows only.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 20;
                noww["taxable"] = SchIII20BaRateR;
                noww["tax"] = SchIII20BaRateR1;
                noww["taxable1"] = SchIII20BaRate;
                noww["tax1"] = SchIII20BaRate1;
                noww["Diff"] = SchIII20BaRate1 - SchIII20BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 8;
                rsAuditDetail.Rows.Add(noww);


                // The 2 row includes the single works contract balance column and its tax column
                // for each side.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 2;
                noww["taxable"] = SchIII2BaRateR;
                noww["tax"] = SchIII2BaRateR1;
                noww["taxable1"] = SchIII2BaRate;
                noww["tax1"] = SchIII2BaRate1;
                noww["Diff"] = SchIII2BaRate1 - SchIII2BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 9;
                rsAuditDetail.Rows.Add(noww);


                // The 3 row likewise includes one works contract balance column and one tax column
                // for each side.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 3;
                noww["taxable"] = SchIII3BaRateR;
                noww["tax"] = SchIII3BaRateR1;
                noww["taxable1"] = SchIII3BaRate;
                noww["tax1"] = SchIII3BaRate1;
                noww["Diff"] = SchIII3BaRate1 - SchIII3BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 10;
                rsAuditDetail.Rows.Add(noww);


                // The 6 row carries the retailer tax for each side whose RetailerTaxPercentage is
                // 6.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 6;
                noww["taxable"] = SchIII6BaRateR;
                noww["tax"] = SchIII6BaRateR1;
                noww["taxable1"] = SchIII6BaRate;
                noww["tax1"] = SchIII6BaRate1;
                noww["Diff"] = SchIII6BaRate1 - SchIII6BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 11;
                rsAuditDetail.Rows.Add(noww);


                // The 10 row has no works contract part. It comes from composition, taxable-sales
                // and two-part rows only.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 10;
                noww["taxable"] = SchIII10BaRateR;
                noww["tax"] = SchIII10BaRateR1;
                noww["taxable1"] = SchIII10BaRate;
                noww["tax1"] = SchIII10BaRate1;
                noww["Diff"] = SchIII10BaRate1 - SchIII10BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 12;
                rsAuditDetail.Rows.Add(noww);


                // The 25 row comes from composition, taxable-sales and two-part rows, including
                // two-part rows whose two rates add up to 25.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 25;
                noww["taxable"] = SchIII25BaRateR;
                noww["tax"] = SchIII25BaRateR1;
                noww["taxable1"] = SchIII25BaRate;
                noww["tax1"] = SchIII25BaRate1;
                noww["Diff"] = SchIII25BaRate1 - SchIII25BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 13;
                rsAuditDetail.Rows.Add(noww);


                // The 30 row is the highest rate fed by all three row passes.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 30;
                noww["taxable"] = SchIII30BaRateR;
                noww["tax"] = SchIII30BaRateR1;
                noww["taxable1"] = SchIII30BaRate;
                noww["tax1"] = SchIII30BaRate1;
                noww["Diff"] = SchIII30BaRate1 - SchIII30BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 14;
                rsAuditDetail.Rows.Add(noww);


                // The 45 row holds only two-part amounts, because no other pass has a 45 branch.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 45;
                noww["taxable"] = SchIII45BaRateR;
                noww["tax"] = SchIII45BaRateR1;
                noww["taxable1"] = SchIII45BaRate;
                noww["tax1"] = SchIII45BaRate1;
                noww["Diff"] = SchIII45BaRate1 - SchIII45BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 15;
                rsAuditDetail.Rows.Add(noww);


                // The 13.5 row includes two works contract balance columns and their tax columns
                // for each side.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 13.5;
                noww["taxable"] = SchIII13_5BaRateR;
                noww["tax"] = SchIII13_5BaRateR1;
                noww["taxable1"] = SchIII13_5BaRate;
                noww["tax1"] = SchIII13_5BaRate1;
                noww["Diff"] = SchIII13_5BaRate1 - SchIII13_5BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 16;
                rsAuditDetail.Rows.Add(noww);


                // The 5.5 row includes composition, taxable-sales, two-part and two works contract
                // columns.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 5.5;
                noww["taxable"] = SchIII5_5BaRateR;
                noww["tax"] = SchIII5_5BaRateR1;
                noww["taxable1"] = SchIII5_5BaRate;
                noww["tax1"] = SchIII5_5BaRate1;
                noww["Diff"] = SchIII5_5BaRate1 - SchIII5_5BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 17;
                rsAuditDetail.Rows.Add(noww);


                // The 1.2 row comes from taxable-sales and two-part rows only.
                noww = rsAuditDetail.NewRow();
                noww["rate"] = 1.2;
                noww["taxable"] = SchIII1_2BaRateR;
                noww["tax"] = SchIII1_2BaRateR1;
                noww["taxable1"] = SchIII1_2BaRate;
                noww["tax1"] = SchIII1_2BaRate1;
                noww["Diff"] = SchIII1_2BaRate1 - SchIII1_2BaRateR1;
                noww["Section"] = "SI233";
                noww["ID"] = 18;
                // Nothing clears rsAuditDetail first. Calling the method twice on the same table
                // leaves two sets of SI233 rows with the same IDs.
                rsAuditDetail.Rows.Add(noww);

                // URD purchases are those whose compsubtype is exactly "URD". Every other value,
                // including an empty one, counts as RD. BASIC rows add and all other sub-types
                // subtract.
                URDPurchase = 0;
                // URDPurchase and RDPurchase are class fields. They are cleared here so the loop
                // below starts from zero.
                RDPurchase = 0;
                // This reads the same PURCHASERDCOMPOSITION rows as the retailer purchase total,
                // but across every CompType and using netpurchaseamount rather than
                // GROSSPURCHASEAMOUNT.
                ra = rs.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    // For example, a URD BASIC row of 4,000, an RD BASIC row of 6,000 and an RD
                    // non-BASIC row of 1,000 leave URDPurchase at 4,000 and RDPurchase at 5,000.
                    if (ra[i]["compsubtype"].ToString() == "URD")
                    {
                        if (ra[i]["SubEntryType"].ToString() == "BASIC") { URDPurchase += Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                        else { URDPurchase -= Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                    }
                    else
                    {
                        if (ra[i]["SubEntryType"].ToString() == "BASIC") { RDPurchase += Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                        else { RDPurchase -= Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                    }
                }

                // The same URD and RD split, for the rsAnnualCombinedReturn rows.
                URDPurchaseReturn = 0;
                // These return-side fields are also cleared on every call before their loop.
                RDPurchaseReturn = 0;
                ra = rs.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                for (i = 0; i < ra.Length; i++)
                {
                    // compsubtype is matched exactly and case-sensitively, so a value of "urd"
                    // counts as RD.
                    if (ra[i]["compsubtype"].ToString() == "URD")
                    {
                        if (ra[i]["SubEntryType"].ToString() == "BASIC") { URDPurchaseReturn += Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                        else { URDPurchaseReturn -= Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                    }
                    else
                    {
                        if (ra[i]["SubEntryType"].ToString() == "BASIC") { RDPurchaseReturn += Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                        else { RDPurchaseReturn -= Fun.setValue(ra[i]["netpurchaseamount"].ToString()); }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on together with the method and file names. No other
                // cleanup happens, so the class totals keep whatever they held when the failure
                // occurred.
                Fun.RaiseError(ex, "compositionvaluesForSchIIInew13", "LoadAuditDetail.cs");
            }
        }
    }
}
