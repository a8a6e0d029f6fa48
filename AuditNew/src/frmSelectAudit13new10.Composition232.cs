/*
 * Works out the tax figures for a composition-scheme customer for the selected year from
 * CMaster/CDetail rows and writes or stores the results. Ret232Part1 totals retailer sales and
 * purchases separately for each half-year. It picks a 5 % or 8 % rate for each half, then adds
 * Baker, Hotelier/Caterer, Caterer and Motor Dealer sales by rate, and writes taxable turnover and
 * tax into the Part 1 form held in _cc. CalFor232 reads the AnnualCombined master row into the
 * shared fields Balance and Total232Tax, then reduces Balance by goods-excluded sales, purchases,
 * retailer deduction and 85 % of motor dealer sales. Both methods share the class fields Ds, Da,
 * Con, str, selectedCustCode and YearID, and fill DataSet tables by fixed names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSelectAudit13new10 : Form
    {
        #region Part1 kind of calculation
        /// <summary>
        /// Runs three passes: half 1 retailer, half 2 retailer, then all types from the customer's
        /// CDetail rows. The two retailer passes add their taxable sales into nTaxable5 or
        /// nTaxable8. The third pass adds into the same buckets before the tax is worked out, so
        /// all three passes must finish before the form fields are written.
        /// </summary>
        private void Ret232Part1()
        {
            int i;
            // Local accumulators that start at zero. The four sales buckets are reset after half
            // 1, but nTaxable4 to nTaxable10 carry across every pass.
            double SalesCompGoods = 0, Sales0 = 0, Sales4 = 0, Sales125Or20 = 0, nTaxable4 = 0, nTaxable5 = 0, nTaxable6 = 0, nTaxable8 = 0, nTaxable10 = 0;
            double TotalRetGET5 = 0, TaxableSales12Or20 = 0, nTax4 = 0, nTax6 = 0, nTax12 = 0,
                PurchGoods = 0, PurchGoodsTax = 0,
                RetailerDeduction = 0, TaxableSales = 0, TotalTAX = 0, Total5PTaxableSales = 0, TotalMotPurQty = 0, TotalMotPurGrossAmount = 0,
                nTaxableAmt5 = 0, nTaxableAmt10 = 0, nBalTaxableAmt125 = 0,
                MotorCGrossAmt = 0,
                TotalBakerTaxableSales = 0, TotalMDTaxableSales = 0, TotalHotTaxableSales = 0, TotalCatererTaxableSales = 0;
            var Dt_rsRetailer = new DataTable();
            var Dt_rsCDet = new DataTable();
            DataRow[] tmpDr;

            // Joins each CDetail row to its CMaster so every row carries Half and the master's
            // RetailerDeduction. Only half 1 retailer sales and purchase rows flagged consider=1
            // are loaded.
            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsRetailer = Ds.Tables["Dt_rsRetailer"];

            if (Dt_rsRetailer.Rows.Count > 0)
            {

                // Within one loop, each sale row lands in at most one bucket. Goods Excluded is
                // checked first, then rates of 0, 4, and 12.5 or 20. A row with any other rate is
                // skipped.
                tmpDr = Dt_rsRetailer.Select("Entrytype='SALESCOMPOSITION'");
                for (i = 0; i < tmpDr.Length; i++)
                {
                    // BASIC rows add their NetSalesAmount, and every other SubEntryType subtracts
                    // it. For example, a BASIC 4 % sale of 1000 and a non-BASIC 4 % row of 200
                    // leave Sales4 at 800.
                    if (tmpDr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // There are no braces here, so the else-if chain belongs to the inner
                        // CompSubType test. A row whose CompType is not Retailer adds to nothing.
                        if (tmpDr[i]["CompType"].ToString() == "Retailer")
                            if (tmpDr[i]["CompSubType"].ToString() == "Goods Excluded")
                                SalesCompGoods = Convert.ToDouble(SalesCompGoods) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 0)
                                Sales0 = Convert.ToDouble(Sales0) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                                Sales4 = Convert.ToDouble(Sales4) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 20)
                                Sales125Or20 = Convert.ToDouble(Sales125Or20) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else
                    {
                        if (tmpDr[i]["CompType"].ToString() == "Retailer")
                            if (tmpDr[i]["CompSubType"].ToString() == "Goods Excluded")
                                SalesCompGoods = Convert.ToDouble(SalesCompGoods) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 0)
                                Sales0 = Convert.ToDouble(Sales0) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                                Sales4 = Convert.ToDouble(Sales4) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 20)
                                Sales125Or20 = Convert.ToDouble(Sales125Or20) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                }

                // When RetailerType is Retailer, only TF Goods, RD, and URD at 0 % count, at their
                // gross amount. Any other RetailerType counts at net amount whatever its subtype.
                // Non-BASIC rows take the same amounts off.
                tmpDr = Dt_rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
                for (i = 0; i < tmpDr.Length; i++)
                {
                    if (tmpDr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (tmpDr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (tmpDr[i]["CompSubType"].ToString() == "TF Goods" || tmpDr[i]["CompSubType"].ToString() == "RD" || (tmpDr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpDr[i]["VAtPercentage"]) == 0))
                                PurchGoodsTax = PurchGoodsTax + Convert.ToDouble(tmpDr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurchGoodsTax = PurchGoodsTax + Convert.ToDouble(tmpDr[i]["NETPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        if (tmpDr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (tmpDr[i]["CompSubType"].ToString() == "TF Goods" || tmpDr[i]["CompSubType"].ToString() == "RD" || (tmpDr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpDr[i]["VAtPercentage"]) == 0))
                                PurchGoodsTax = PurchGoodsTax - Convert.ToDouble(tmpDr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurchGoodsTax = PurchGoodsTax - Convert.ToDouble(tmpDr[i]["NETPURCHASEAMOUNT"]);
                    }
                }

                // TotalRetGET5 is all retailer sales including Goods Excluded. Total5PTaxableSales
                // then becomes half of the sales without Goods Excluded, rounded with Math.Round.
                TotalRetGET5 = Convert.ToDouble(Sales0) + Convert.ToDouble(Sales4) + Convert.ToDouble(Sales125Or20) + Convert.ToDouble(SalesCompGoods);
                Total5PTaxableSales = Convert.ToDouble(TotalRetGET5) - Convert.ToDouble(SalesCompGoods);
                Total5PTaxableSales = Math.Round(Convert.ToDouble(Total5PTaxableSales) * 50 / 100);
                // The comparison is strict. For example, with Sales0=300, Sales4=200,
                // Sales125Or20=400 and SalesCompGoods=100, the half is round(900×50/100)=450.
                // Since 500 > 450, the rate is 5. If the low-rate sales were exactly 450, the rate
                // would be 8.
                if ((Convert.ToDouble(Sales0) + Convert.ToDouble(Sales4)) > Total5PTaxableSales)
                    TaxableSales12Or20 = 5;
                else
                    TaxableSales12Or20 = 8;

                // RetailerDeduction is taken from the first loaded row only.
                if (Dt_rsRetailer.Rows.Count > 0)
                    RetailerDeduction = Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                else
                    RetailerDeduction = 0;
                // Continuing the example, with purchases of 200 and a deduction of 50,
                // TaxableSales = 1000 − 100 − 200 − 50 = 650. That 650 goes into nTaxable5.
                TaxableSales = Convert.ToDouble(TotalRetGET5) - Convert.ToDouble(SalesCompGoods) - Convert.ToDouble(PurchGoodsTax) - Convert.ToDouble(RetailerDeduction);

                // A zero or negative result is clamped to 0, so a half with more purchases than
                // sales adds nothing to the buckets instead of lowering them.
                if (Convert.ToDouble(TaxableSales) > 0)
                    TotalTAX = Math.Round(Convert.ToDouble(TaxableSales) * Convert.ToDouble(TaxableSales12Or20 / 100));
                else
                    TaxableSales = 0;
                // TaxableSales12Or20 is only ever 5 or 8 here, so the half's taxable sales always
                // land in one of these two buckets.
                if (Convert.ToDouble(TaxableSales12Or20) == 5)
                    nTaxable5 = Convert.ToDouble(nTaxable5) + Convert.ToDouble(TaxableSales);
                else if (Convert.ToDouble(TaxableSales12Or20) == 8)
                    nTaxable8 = Convert.ToDouble(nTaxable8) + Convert.ToDouble(TaxableSales);
            }

            // The sales buckets are zeroed so half 2 starts fresh. PurchGoodsTax is not reset
            // because half 2 sums into PurchGoods instead.
            SalesCompGoods = 0;
            Sales0 = 0;
            Sales4 = 0;
            Sales125Or20 = 0;
            TotalTAX = 0;
            TaxableSales12Or20 = 0;
            // Fill adds rows to an existing DataSet table of the same name. Clearing it first
            // keeps half 1 rows out of the half 2 loops and out of Rows[0].
            Dt_rsRetailer.Rows.Clear();


            // Same query as half 1, except it loads half=2 rows into the same DataSet table.
            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsRetailer = Ds.Tables["Dt_rsRetailer"];

            if (Dt_rsRetailer.Rows.Count > 0)
            {
                tmpDr = Dt_rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                for (i = 0; i < tmpDr.Length; i++)
                {
                    if (tmpDr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (tmpDr[i]["CompType"].ToString() == "Retailer")
                            if (tmpDr[i]["CompSubType"].ToString() == "Goods Excluded")
                                SalesCompGoods = Convert.ToDouble(SalesCompGoods) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 0)
                                Sales0 = Convert.ToDouble(Sales0) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                                Sales4 = Convert.ToDouble(Sales4) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 20)
                                Sales125Or20 = Convert.ToDouble(Sales125Or20) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else
                    {
                        if (tmpDr[i]["CompType"].ToString() == "Retailer")
                            if (tmpDr[i]["CompSubType"].ToString() == "Goods Excluded")
                                SalesCompGoods = Convert.ToDouble(SalesCompGoods) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 0)
                                Sales0 = Convert.ToDouble(Sales0) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                                Sales4 = Convert.ToDouble(Sales4) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 20)
                                Sales125Or20 = Convert.ToDouble(Sales125Or20) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                }

                // Half 2 purchases sum into PurchGoods, using the same gross/net rules as half 1.
                tmpDr = Dt_rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
                for (i = 0; i < tmpDr.Length; i++)
                {
                    if (tmpDr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (tmpDr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (tmpDr[i]["CompSubType"].ToString() == "TF Goods" || tmpDr[i]["CompSubType"].ToString() == "RD" || (tmpDr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpDr[i]["VAtPercentage"]) == 0))
                                PurchGoods = (PurchGoods) + Convert.ToDouble(tmpDr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurchGoods = (PurchGoods) + Convert.ToDouble(tmpDr[i]["NETPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        if (tmpDr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (tmpDr[i]["CompSubType"].ToString() == "TF Goods" || tmpDr[i]["CompSubType"].ToString() == "RD" || (tmpDr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpDr[i]["VAtPercentage"]) == 0))
                                PurchGoods = (PurchGoods) - Convert.ToDouble(tmpDr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurchGoods = (PurchGoods) - Convert.ToDouble(tmpDr[i]["NETPURCHASEAMOUNT"]);
                    }
                }
                TotalRetGET5 = Convert.ToDouble(Sales0) + Convert.ToDouble(Sales4) + Convert.ToDouble(Sales125Or20) + Convert.ToDouble(SalesCompGoods);
                Total5PTaxableSales = Convert.ToDouble(TotalRetGET5) - Convert.ToDouble(SalesCompGoods);
                Total5PTaxableSales = Math.Round(Convert.ToDouble(Total5PTaxableSales) * 50 / 100);
                if ((Convert.ToDouble(Sales0) + Convert.ToDouble(Sales4)) > Total5PTaxableSales)
                    TaxableSales12Or20 = 5;
                else
                    TaxableSales12Or20 = 8;

                // Unlike half 1, the deduction is subtracted in a separate step. It is still read
                // from the first loaded row, and only when a row exists.
                TaxableSales = Convert.ToDouble(TotalRetGET5) - Convert.ToDouble(SalesCompGoods) - Convert.ToDouble(PurchGoods);
                RetailerDeduction = 0;
                if (Dt_rsRetailer.Rows.Count > 0)
                {
                    RetailerDeduction = (RetailerDeduction) + Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                    TaxableSales = (TaxableSales) - Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                }
                if (Convert.ToDouble(TaxableSales) > 0)
                    TotalTAX = Math.Round(Convert.ToDouble(TaxableSales) * Convert.ToDouble(TaxableSales12Or20) / 100);
                else
                    TaxableSales = 0;
                // Half 2 taxable sales are added onto whatever half 1 already put in nTaxable5 or
                // nTaxable8. The buckets therefore end up holding the year total.
                if (Convert.ToDouble(TaxableSales12Or20) == 5)
                    nTaxable5 = Convert.ToDouble(nTaxable5) + Convert.ToDouble(TaxableSales);
                else if (Convert.ToDouble(TaxableSales12Or20) == 8)
                    nTaxable8 = Convert.ToDouble(nTaxable8) + Convert.ToDouble(TaxableSales);

            }
            //'### ------  MOTOR DEALERS  -------------
            str = "SELECT * from cdetail where cmasterid=@CMasterID";
            // Loads every CDetail row of the customer's master, with no half or consider filter.
            // The master ID comes from the first row of the class-level Dt_rsCustomer, which must
            // already hold at least one row.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["Cmasterid"]);
            Da.Fill(Ds, "Dt_rstmp");
            Dt_rsCDet = Ds.Tables["Dt_rstmp"];

            // Baker sales count toward the 4 % and 6 % buckets. Hotelier/Caterer sales count
            // toward 5 %, 8 % and 10 %. Caterer sales count toward 6 %, 8 % and 10 %. Motor dealer
            // sales feed only their own total. Other rates still count in the type totals but in
            // no rate bucket.
            tmpDr = Dt_rsCDet.Select("EntryType='SALESCOMPOSITION'");
            // Each row adds to its type total and, where its rate matches, to one rate bucket.
            // Non-BASIC rows subtract in the same places.
            for (i = 0; i < tmpDr.Length; i++)
            {
                if (tmpDr[i]["SubEntryType"].ToString() == "BASIC")
                {
                    if (tmpDr[i]["CompType"].ToString() == "Baker")
                    {
                        TotalBakerTaxableSales = (TotalBakerTaxableSales) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                            nTaxable4 = (nTaxable4) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 6)
                            nTaxable6 = (nTaxable6) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        TotalMDTaxableSales = (TotalMDTaxableSales) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        TotalHotTaxableSales = (TotalHotTaxableSales) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        // For Hotelier/Caterer the 8 % test comes before 10 % and 5 %. Each row
                        // still matches at most one rate.
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 8)
                            nTaxable8 = (nTaxable8) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 10)
                            nTaxable10 = (nTaxable10) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 5)
                            nTaxable5 = (nTaxable5) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Caterer")
                    {
                        TotalCatererTaxableSales = (TotalCatererTaxableSales) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 6)
                            nTaxable6 = (nTaxable6) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 8)
                            nTaxable8 = (nTaxable8) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 10)
                            nTaxable10 = (nTaxable10) + Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                }
                else
                {
                    if (tmpDr[i]["CompType"].ToString() == "Baker")
                    {
                        // Returns reverse the BASIC postings exactly: the type total and the
                        // matching rate bucket are both reduced.
                        TotalBakerTaxableSales = (TotalBakerTaxableSales) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 4)
                            nTaxable4 = (nTaxable4) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 6)
                            nTaxable6 = (nTaxable6) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        TotalMDTaxableSales = (TotalMDTaxableSales) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        TotalHotTaxableSales = (TotalHotTaxableSales) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 8)
                            nTaxable8 = (nTaxable8) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 10)
                            nTaxable10 = (nTaxable10) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 5)
                            nTaxable5 = (nTaxable5) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                    else if (tmpDr[i]["CompType"].ToString() == "Caterer")
                    {
                        TotalCatererTaxableSales = (TotalCatererTaxableSales) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 6)
                            nTaxable6 = (nTaxable6) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 8)
                            nTaxable8 = (nTaxable8) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(tmpDr[i]["VatPercentage"]) == 10)
                            nTaxable10 = (nTaxable10) - Convert.ToDouble(tmpDr[i]["NetSalesAmount"]);
                    }
                }
            }

            // Only 15 % of motor dealer sales is taxed. For example, sales of 10000 give
            // round(8500) = 8500, which leaves 1500 taxable at 12.5 %, so the tax is 187.5.
            MotorCGrossAmt = Convert.ToDouble(TotalMDTaxableSales);
            TotalMotPurQty = Math.Round(Convert.ToDouble(TotalMDTaxableSales) * 85 / 100);
            // Caterer sales are folded into the Hotelier/Caterer total after the loop. The rate
            // buckets already hold both.
            TotalHotTaxableSales = Convert.ToDouble(TotalHotTaxableSales) + Convert.ToDouble(TotalCatererTaxableSales);
            TotalMotPurGrossAmount = Convert.ToDouble(MotorCGrossAmt) - Convert.ToDouble(TotalMotPurQty);

            // Each bucket is multiplied by its own rate without rounding, so the tax totals can
            // carry fractions. nTax12 holds the 8 % tax.
            nTax4 = Convert.ToDouble(nTaxable4) * 4 / 100;
            nTaxableAmt5 = Convert.ToDouble(nTaxable5) * 5 / 100;
            nTax6 = Convert.ToDouble(nTaxable6) * 6 / 100;
            nTax12 = Convert.ToDouble(nTaxable8) * 8 / 100;
            nTaxableAmt10 = Convert.ToDouble(nTaxable10) * 10 / 100;
            // The motor dealer taxable part is taxed at 12.5 %.
            nBalTaxableAmt125 = Convert.ToDouble(TotalMotPurGrossAmount) * 12.5 / 100;
            nTaxableAmt5 = Convert.ToDouble(nTaxable5) * 5 / 100;

            // Fill the taxable turnover and tax fields of part 1
            var mTab_Part1 = (frmPart1New)_cc;
            // The form in _cc is cast to frmPart1New, which throws if it holds another form type.
            // The returned and assessed turnover fields both get the sum of the five rate buckets
            // plus the motor dealer taxable part. The number is written as text in the current
            // culture's format.
            mTab_Part1.part1_tb2_iii_r.Text = Convert.ToString(Convert.ToDouble(nTaxable4) + Convert.ToDouble(nTaxable5) + Convert.ToDouble(nTaxable6) + Convert.ToDouble(nTaxable8) + Convert.ToDouble(nTaxable10) + Convert.ToDouble(TotalMotPurGrossAmount));
            mTab_Part1.part1_tb2_iii_a.Text = Convert.ToString(Convert.ToDouble(nTaxable4) + Convert.ToDouble(nTaxable5) + Convert.ToDouble(nTaxable6) + Convert.ToDouble(nTaxable8) + Convert.ToDouble(nTaxable10) + Convert.ToDouble(TotalMotPurGrossAmount));
            // The tax fields get the sum of the six computed tax amounts. Both fields receive the
            // same value.
            mTab_Part1.part1_tb2_iv_r.Text = Convert.ToString(Convert.ToDouble(nTax4) + Convert.ToDouble(nTaxableAmt5) + Convert.ToDouble(nTax6) + Convert.ToDouble(nTax12) + Convert.ToDouble(nTaxableAmt10) + Convert.ToDouble(nBalTaxableAmt125));
            mTab_Part1.part1_tb2_iv_a.Text = Convert.ToString(Convert.ToDouble(nTax4) + Convert.ToDouble(nTaxableAmt5) + Convert.ToDouble(nTax6) + Convert.ToDouble(nTax12) + Convert.ToDouble(nTaxableAmt10) + Convert.ToDouble(nBalTaxableAmt125));
        }
        #endregion

        #region Part2 kind of calculation
        /// <summary>
        /// Works only through class fields. Balance and Total232Tax are set only when an
        /// AnnualCombined master row exists; otherwise they keep whatever values they held before
        /// the call.
        /// </summary>
        private void CalFor232()
        {
            short i;
            DataTable Dt_rsCMstr = new DataTable();
            DataTable Dt_rsCDet;
            DataRow[] tmpRow;
            double Sales = 0;
            double PurchGoods = 0;
            double SalesTransit = 0;
            double MDSales = 0;

            // Reads the AnnualCombined master for the customer and year. Only Rows[0] is used
            // afterwards.
            str = "SELECT * FROM CMaster where FillingType = 'AnnualCombined' AND customercode = @CustomerCode AND Yearid = @YearID";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsCMstr");
            Dt_rsCMstr = Ds.Tables["Dt_rsCMstr"];

            if (Dt_rsCMstr.Rows.Count > 0)
            {
                // Balance starts as the sum of five turnover columns. SalesComposition is the only
                // one that is not also counted in SalesTransit below.
                Balance = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesComposition"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]);
                Balance = Convert.ToDouble(Balance) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);
                // Because SalesTransit repeats four of Balance's columns, subtracting it later
                // leaves only the SalesComposition share in Balance.
                SalesTransit = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);
                // Total232Tax is the sum of the six tax and set-off columns of the master row.
                Total232Tax = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SetoffETPaid"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MotorTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["BakerTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CatererTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RestaurantTax"]);

                // Loads the detail rows for this master. If there are none, Sales, PurchGoods and
                // MDSales stay 0.
                str = "SELECT * FROM Cdetail where cmasterid = @CMasterID";
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCMstr.Rows[0]["CMasterID"]);
                Da.Fill(Ds, "Dt_rsCDet");
                Dt_rsCDet = Ds.Tables["Dt_rsCDet"];

                if (Dt_rsCDet.Rows.Count > 0)
                {
                    // This filter has no EntryType condition, so any Retailer row with subtype
                    // Goods Excluded counts, BASIC adding and other rows subtracting.
                    tmpRow = Dt_rsCDet.Select("CompSubType = 'Goods Excluded' AND COMPTYPE = 'Retailer'");
                    for (i = 0; i < tmpRow.Length; i++)
                    {
                        if (tmpRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            Sales = Convert.ToDouble(Sales) + Convert.ToDouble(tmpRow[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            Sales = Convert.ToDouble(Sales) - Convert.ToDouble(tmpRow[i]["NetSalesAmount"]);
                        }

                    }
                    // Purchases count only for retailers. Retailer and Medicine Retailer count TF
                    // Goods, RD and URD at 0 % at gross amount, and other retailer types count at
                    // net amount. Returns are taken off the same way.
                    tmpRow = Dt_rsCDet.Select("EntryType='PURCHASERDCOMPOSITION'");
                    for (i = 0; i < tmpRow.Length; i++)
                    {
                        if (tmpRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (tmpRow[i]["CompType"].ToString() == "Retailer")
                            {
                                // Here Medicine Retailer follows the gross-amount rules, while
                                // Ret232Part1 counts only RetailerType Retailer that way.
                                if (tmpRow[i]["RetailerType"].ToString() == "Retailer" || tmpRow[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (tmpRow[i]["CompSubType"].ToString() == "TF Goods" || tmpRow[i]["CompSubType"].ToString() == "RD" || (tmpRow[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpRow[i]["VAtPercentage"]) == 0))
                                    {
                                        PurchGoods = Convert.ToDouble(PurchGoods) + Convert.ToDouble(tmpRow[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    PurchGoods = Convert.ToDouble(PurchGoods) + Convert.ToDouble(tmpRow[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                        else
                        {
                            if (tmpRow[i]["CompType"].ToString() == "Retailer")
                            {
                                if (tmpRow[i]["RetailerType"].ToString() == "Retailer" || tmpRow[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (tmpRow[i]["CompSubType"].ToString() == "TF Goods" || tmpRow[i]["CompSubType"].ToString() == "RD" || (tmpRow[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(tmpRow[i]["VAtPercentage"]) == 0))
                                    {
                                        PurchGoods = Convert.ToDouble(PurchGoods) - Convert.ToDouble(tmpRow[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    PurchGoods = Convert.ToDouble(PurchGoods) - Convert.ToDouble(tmpRow[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                    }
                    // Net motor dealer sales are summed, then reduced to the rounded 85 % share
                    // that is not taxed.
                    tmpRow = Dt_rsCDet.Select("EntryType='SALESCOMPOSITION' AND CompType = 'Motor Dealer'");
                    for (i = 0; i < tmpRow.Length; i++)
                    {
                        if (tmpRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            MDSales = Convert.ToDouble(MDSales) + Convert.ToDouble(tmpRow[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            MDSales = Convert.ToDouble(MDSales) - Convert.ToDouble(tmpRow[i]["NetSalesAmount"]);
                        }
                    }
                    MDSales = Math.Round(Convert.ToDouble(MDSales) * 85 / 100);
                }
                // Sales is reused to hold the total to take off: goods excluded, plus retailer
                // purchases, plus the master's RetailerDeduction.
                Sales = Convert.ToDouble(Sales) + Convert.ToDouble(PurchGoods) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerDeduction"]);
                // For example, take SalesComposition 5000, SalesTransit 300 and VATGR 100, with
                // the other columns 0. That gives Balance 5400 and a transit total of 400. Goods
                // excluded 500, purchases 1000 and deduction 100 make Sales 1600, and motor sales
                // of 2000 give 1700. Balance = 5400 − 1600 − 400 − 1700 = 1700.
                Balance = Convert.ToDouble(Balance) - Convert.ToDouble(Sales) - Convert.ToDouble(SalesTransit) - MDSales;
            }

        }
        #endregion
    }
}
