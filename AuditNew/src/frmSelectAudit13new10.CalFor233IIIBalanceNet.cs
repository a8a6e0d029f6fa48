/*
 * Computes a 23(3)(iii) sales total for one customer's annual filing and another for its return,
 * and stores them in txtTotalSales233 and txtTotalSales233Return. It loads the annual master rows
 * for the customer and year, then the detail rows for two master IDs taken from row 0 of the
 * static tables Dt_rsCustomer and Dt_rsCustomerReturn, so those tables must be filled before it
 * runs. Everything after that runs in memory through DataTable.Select. Composition rows give one
 * composition total, while 8(3), EC and medicine rows and master columns give deductions for each
 * master. Each master then runs the same balance chain, and its remainder is added to the shared
 * composition total. The form's Ds, Da, Con and str fields are reused throughout.
 */
namespace AuditNew
{
    #region

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using SonCombo;
    #endregion

    /// <summary>
    ///     The frm select audit 13 new 10.
    /// </summary>
    public partial class frmSelectAudit13new10 : Form
    {

        /// <summary>
        ///     The dt_r s customer.
        /// </summary>
        public static DataTable Dt_rsCustomer;

        /// <summary>
        ///     The dt_r s customer return.
        /// </summary>
        public static DataTable Dt_rsCustomerReturn;

        /// <summary>
        ///     The cal for 23 3 iii balance net.
        /// </summary>
        private void CalFor233IIIBalanceNet()
        {
            // One counter serves every loop below. Each for statement resets it to zero, so no
            // count carries from one loop into the next.
            int i;
            var dt_rsCMstr = new DataTable();
            var dt_rsCDet = new DataTable();
            DataRow[] foundRows;
            // These are local doubles despite their txt prefix. Each starts at zero, so a category
            // with no matching rows adds zero to the totals built from it rather than failing.
            double txtCompositionTotal = 0;
            double txtTotalSalesGoods = 0;
            double txtTotalSales6 = 0;
            double txtTotalSales7 = 0;
            double txtTotalSales8 = 0;
            double txtTotalSales13 = 0;
            double txtTotalSales14 = 0;
            double txtTotalSalesHotelier = 0;
            double txtTotalSalesCaterer = 0;
            double txtTotalPur4 = 0;
            double txtConsUS81 = 0;
            double txtConsOMS = 0;

            // LIKE 'Annual%' matches any FillingType that begins with Annual. The customer code
            // and the YearID value go in as parameters, not as text joined into the SQL string.
            this.str = "SELECT * FROM CMaster where FillingType like 'Annual%' AND customercode = @CustomerCode"
                       + " AND Yearid = @YearID";
            // Da is a form field that gets a new adapter for each query here. The detail query
            // replaces it again, so nothing depends on this adapter once its Fill has run.
            this.Da = new SqlDataAdapter(this.str, this.Con);
            this.Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", this.selectedCustCode);
            this.Da.SelectCommand.Parameters.AddWithValue("@YearID", this.YearID.Selected_values);
            // Fill adds rows to the Dt_rsCMstr table in the shared DataSet, so rows from earlier
            // calls are still present. The Select filters on cmasterid pick out the relevant rows.
            this.Da.Fill(this.Ds, "Dt_rsCMstr");
            // The table is read back from Ds by name. dt_rsCMstr is therefore the same DataTable
            // that the later Select calls search for both the filing's and the return's master
            // row.
            dt_rsCMstr = this.Ds.Tables["Dt_rsCMstr"];
            // Continues only when at least one annual master row exists for this customer and
            // year. The Select calls below still expect rows whose CMasterID matches both the
            // filing and the return. If either is missing, foundRows[0] throws.
            if (dt_rsCMstr.Rows.Count > 0)
            {
                // Loads detail rows for both masters in one query. Each later Select filters by
                // CMasterID to keep the filing and return apart.
                this.str = "SELECT * FROM cdetail where cmasterid in (@CustomerMasterID,@ReturnMasterID)";
                this.Da = new SqlDataAdapter(this.str, this.Con);
                // Both IDs come from row 0 of the static tables, so whichever row is first in each
                // decides which filing and return are compared. Each table needs at least one row
                // before this method is called, because Rows[0] is read unconditionally.
                this.Da.SelectCommand.Parameters.AddWithValue("@CustomerMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
                this.Da.SelectCommand.Parameters.AddWithValue("@ReturnMasterID", Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                this.Da.Fill(this.Ds, "Dt_rsCDet");
                dt_rsCDet = this.Ds.Tables["Dt_rsCDet"];
                // txtTotalSales233 and txtTotalSales233Return are assigned only at the end of this
                // block. When either row check fails, they keep the values they held before the
                // call.
                if (dt_rsCDet.Rows.Count > 0)
                {
                    // DataTable.Select filters rows already held in memory and makes no further
                    // database call. The master ID's string form is joined into the filter
                    // expression, so the comparison depends on that text matching the column's
                    // value.
                    foundRows = dt_rsCDet.Select("entrytype='SALESCOMPOSITION' and CMasterID="
                                                 + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // A SubEntryType of BASIC adds to a total. Any other value, not only
                        // RETURN, subtracts the amount. Composition types not listed here are
                        // ignored.
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // These string tests are exact and case-sensitive. A CompType such as
                            // retailer in lower case, or one with a trailing space, matches no
                            // branch, and its amount is added to no total.
                            if (foundRows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (foundRows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // Goods Excluded retailer sales go only into txtConsOMS,
                                    // whatever their VAT rate.
                                    txtConsOMS = Convert.ToDouble(txtConsOMS)
                                                 + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 0)
                                {
                                    txtTotalSales8 = Convert.ToDouble(txtTotalSales8)
                                                     + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 4)
                                {
                                    txtTotalSales13 = Convert.ToDouble(txtTotalSales13)
                                                      + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 12.5
                                         || Convert.ToDouble(foundRows[i]["VatPercentage"]) == 20)
                                {
                                    txtTotalSales14 = Convert.ToDouble(txtTotalSales14)
                                                      + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Baker")
                            {
                                // Baker, Motor Dealer, Hotelier/Caterer and Caterer rows are
                                // summed whatever their CompSubType or rate. Hotelier/Caterer and
                                // Caterer are separate exact strings and feed separate totals.
                                txtTotalSales6 = Convert.ToDouble(txtTotalSales6)
                                                 + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                // The motor dealer total is kept whole here. Its rounded 15% share
                                // goes into the composition total, and its rounded 85% share is
                                // used later in both balance chains.
                                txtTotalSales7 = Convert.ToDouble(txtTotalSales7)
                                                 + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Hotelier/Caterer")
                            {
                                txtTotalSalesHotelier = Convert.ToDouble(txtTotalSalesHotelier)
                                                        + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Caterer")
                            {
                                txtTotalSalesCaterer = Convert.ToDouble(txtTotalSalesCaterer)
                                                       + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else
                        {
                            // This branch mirrors the BASIC branch with subtraction. For example,
                            // a BASIC Baker row of 1000 and a RETURN Baker row of 200 leave
                            // txtTotalSales6 at 800.
                            if (foundRows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (foundRows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    txtConsOMS = Convert.ToDouble(txtConsOMS)
                                                 - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 0)
                                {
                                    txtTotalSales8 = Convert.ToDouble(txtTotalSales8)
                                                     - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 4)
                                {
                                    txtTotalSales13 = Convert.ToDouble(txtTotalSales13)
                                                      - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(foundRows[i]["VatPercentage"]) == 12.5
                                         || Convert.ToDouble(foundRows[i]["VatPercentage"]) == 20)
                                {
                                    txtTotalSales14 = Convert.ToDouble(txtTotalSales14)
                                                      - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                                }
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Baker")
                            {
                                txtTotalSales6 = Convert.ToDouble(txtTotalSales6)
                                                 - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                txtTotalSales7 = Convert.ToDouble(txtTotalSales7)
                                                 - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Hotelier/Caterer")
                            {
                                txtTotalSalesHotelier = Convert.ToDouble(txtTotalSalesHotelier)
                                                        - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else if (foundRows[i]["CompType"].ToString() == "Caterer")
                            {
                                txtTotalSalesCaterer = Convert.ToDouble(txtTotalSalesCaterer)
                                                       - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                    }

                    // Purchase rows feed only txtTotalPur4, which is then subtracted from retailer
                    // goods sales to give txtConsPur4. As with sales, any SubEntryType other than
                    // BASIC takes the amount away.
                    foundRows = dt_rsCDet.Select("EntryType='PURCHASERDCOMPOSITION' and CMasterID="
                                                 + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (foundRows[i]["CompType"].ToString() == "Retailer")
                            {
                                // Convert.ToInt16 rounds VAtPercentage to the nearest whole
                                // number, so a URD row at 0.4 counts as zero-rate and one at 0.6
                                // does not. When no column has the exact name, DataRow column
                                // lookups ignore case, so VAtPercentage finds a column spelled
                                // VatPercentage.
                                if (foundRows[i]["RetailerType"].ToString() == "Retailer")
                                {
                                    // Retailer rows that are TF Goods, RD, or zero-rate URD add
                                    // their gross purchase amount. Rows for other retailer types
                                    // use the net amount instead. All non-Retailer composition
                                    // types are skipped.
                                    if (foundRows[i]["CompSubType"].ToString() == "TF Goods"
                                        || foundRows[i]["CompSubType"].ToString() == "RD"
                                        || (foundRows[i]["CompSubType"].ToString() == "URD"
                                            && Convert.ToInt16(foundRows[i]["VAtPercentage"]) == 0))
                                    {
                                        txtTotalPur4 = Convert.ToDouble(txtTotalPur4)
                                                       + Convert.ToDouble(foundRows[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    txtTotalPur4 = Convert.ToDouble(txtTotalPur4)
                                                   + Convert.ToDouble(foundRows[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                        else
                        {
                            // Non-BASIC purchase rows pass the same tests and reduce txtTotalPur4.
                            // Since txtTotalPur4 is subtracted in txtConsPur4, a purchase return
                            // of 100 raises txtConsPur4 by 100.
                            if (foundRows[i]["CompType"].ToString() == "Retailer")
                            {
                                if (foundRows[i]["RetailerType"].ToString() == "Retailer")
                                {
                                    if (foundRows[i]["CompSubType"].ToString() == "TF Goods"
                                        || foundRows[i]["CompSubType"].ToString() == "RD"
                                        || (foundRows[i]["CompSubType"].ToString() == "URD"
                                            && Convert.ToInt16(foundRows[i]["VAtPercentage"]) == 0))
                                    {
                                        txtTotalPur4 = Convert.ToDouble(txtTotalPur4)
                                                       - Convert.ToDouble(foundRows[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    // Retailer rows with any other RetailerType reverse their
                                    // NETPURCHASEAMOUNT here, the same column the BASIC branch
                                    // adds.
                                    txtTotalPur4 = Convert.ToDouble(txtTotalPur4)
                                                   - Convert.ToDouble(foundRows[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                    }

                    // Retailer goods total: txtConsOMS plus the sales at 0%, 4% and 12.5/20%.
                    txtTotalSalesGoods = Convert.ToDouble(txtConsOMS) + Convert.ToDouble(txtTotalSales8)
                                         + Convert.ToDouble(txtTotalSales13) + Convert.ToDouble(txtTotalSales14);

                    // txtConsUS81 equals txtConsOMS, so txtConsPur4 works out to sales8 + sales13
                    // + sales14 − purchases. For example, sales of 500, 300 and 200 with purchases
                    // of 600 give 400.
                    txtConsUS81 = Convert.ToDouble(txtConsOMS);
                    double txtConsPur4 = Convert.ToDouble(txtTotalSalesGoods) - Convert.ToDouble(txtConsUS81)
                                         - Convert.ToDouble(txtTotalPur4);
                    // Motor dealer sales count 15% toward the composition total. The other 85%
                    // goes into txtTotalSalesX1 and is subtracted from SalesComposition below.
                    // Math.Round uses round-half-to-even and gives whole units. For example, 10003
                    // × 15 / 100 = 1500.45, which rounds to 1500.
                    double txtConsMtrDealer = Math.Round(Convert.ToDouble(txtTotalSales7) * 15 / 100);
                    // The composition total is the retailer net, the 15% motor dealer share, and
                    // the Baker, Hotelier/Caterer and Caterer sales.
                    txtCompositionTotal = Convert.ToDouble(txtConsPur4) + Convert.ToDouble(txtConsMtrDealer)
                                          + Convert.ToDouble(txtTotalSales6) + Convert.ToDouble(txtTotalSalesHotelier)
                                          + Convert.ToDouble(txtTotalSalesCaterer);
                    // From here on, master figures come from dt_rsCMstr rows found by ID, not from
                    // the static tables, which supplied only the IDs.
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Balance 5 is kept separate as the net figure, and balances 1 to 4 are
                    // summed. Both are added into the 23(3) total.
                    double txtIIIGoodsBalanceNet = Convert.ToDouble(foundRows[0]["SalesWCBalance5"]);
                    // Balance 5 and balances 1 to 4 come from the filing row and are added to the
                    // 23(3) total. The balance chain subtracts the same five columns from the same
                    // row, so they cancel. The total then comes to txtCompositionTotal +
                    // txtTotalSalesNet − txtTotalSales8. For example, 5000 + 60500 − 11500 =
                    // 54000, whatever the balances are.
                    double txtIIIGoodsBalance4 = Convert.ToDouble(foundRows[0]["SalesWCBalance1"])
                                                 + Convert.ToDouble(foundRows[0]["SalesWCBalance2"])
                                                 + Convert.ToDouble(foundRows[0]["SalesWCBalance3"])
                                                 + Convert.ToDouble(foundRows[0]["SalesWCBalance4"]);
                    // The return's master row must be among dt_rsCMstr's rows, so it has to have
                    // matched the annual query for this customer, now or in an earlier call.
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    double txtIIIGoodsReturnBalanceNet = Convert.ToDouble(foundRows[0]["SalesWCBalance5"]);
                    // The return's balances cancel in the same way against the return chain, which
                    // subtracts balances 1 to 5 from this same row. The return total comes to
                    // txtCompositionTotal + its txtTotalSalesNet − its txtTotalSales8.
                    double txtIIIGoodsBalance4Return = Convert.ToDouble(foundRows[0]["SalesWCBalance1"])
                                                       + Convert.ToDouble(foundRows[0]["SalesWCBalance2"])
                                                       + Convert.ToDouble(foundRows[0]["SalesWCBalance3"])
                                                       + Convert.ToDouble(foundRows[0]["SalesWCBalance4"]);

                    double txtOMSSalesMasterNet = 0;
                    double txtOMSSAlesReferNetReturn = 0;
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Net turnover starts from GTOBooks less SalesUS81, SalesOMSBranch and CSTGR.
                    // For example, 100000 − (5000 + 3000 + 2000) = 90000, and the balance chain
                    // then reduces this figure by txtCommon1.
                    txtOMSSalesMasterNet = Convert.ToDouble(foundRows[0]["GTOBooks"])
                                           - (Convert.ToDouble(foundRows[0]["SalesUS81"])
                                              + Convert.ToDouble(foundRows[0]["SalesOMSBranch"])
                                              + Convert.ToDouble(foundRows[0]["CSTGR"]));
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    // The return's net turnover uses the same formula on the return's master row
                    // and feeds only the return chain.
                    txtOMSSAlesReferNetReturn = Convert.ToDouble(foundRows[0]["GTOBooks"])
                                                - (Convert.ToDouble(foundRows[0]["SalesUS81"])
                                                   + Convert.ToDouble(foundRows[0]["SalesOMSBranch"])
                                                   + Convert.ToDouble(foundRows[0]["CSTGR"]));
                    // txtOMSOther and txtOMSSalesUS are declared here but set only after the 8(3)
                    // loops, because txtOMSOther needs all four 8(3) totals first.
                    double txtOMSOther = 0;
                    double txtOMSSalesUS = 0;
                    double txtOMSSalesUS8A = 0;
                    double txtOMSSalesUS8B = 0;
                    double txtOMSSalesUS8c = 0;
                    double txtOMSSalesUS8 = 0;
                    // The 8(3) loops read only SALESUS83 rows. Their four totals reach the result
                    // only as part of txtOMSOther, a deduction in txtCommon1.
                    foundRows = dt_rsCDet.Select("EntryType='SALESUS83' and CMasterID="
                                                 + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // Only the four exact RDDESCRIPTION values are totalled. Other
                        // descriptions are ignored.
                        if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                txtOMSSalesUS8A = Convert.ToDouble(txtOMSSalesUS8A)
                                                  + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                // In all four 8(3) branches of this loop, any SubEntryType other
                                // than BASIC subtracts the amount.
                                txtOMSSalesUS8A = Convert.ToDouble(txtOMSSalesUS8A)
                                                  - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                txtOMSSalesUS8B = Convert.ToDouble(txtOMSSalesUS8B)
                                                  + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8B = Convert.ToDouble(txtOMSSalesUS8B)
                                                  - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                txtOMSSalesUS8c = Convert.ToDouble(txtOMSSalesUS8c)
                                                  + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8c = Convert.ToDouble(txtOMSSalesUS8c)
                                                  - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                txtOMSSalesUS8 = Convert.ToDouble(txtOMSSalesUS8)
                                                 + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8 = Convert.ToDouble(txtOMSSalesUS8)
                                                 - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                    }

                    double txtOMSSalesUS8AReturn = 0;
                    double txtOMSSalesUS8BReturn = 0;
                    double txtOMSSalesUS8cReturn = 0;
                    double txtOMSSalesUS8Return = 0;
                    // The return has its own four accumulators, so the filing's 8(3) totals above
                    // stay intact for txtOMSOther.
                    foundRows = dt_rsCDet.Select("EntryType='SALESUS83' and CMasterID="
                                                 + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // Subtracting the negated amount adds it, so BASIC rows raise the
                                // return's 8(3A) total, just as they raise the filing's total in
                                // the earlier loop.
                                txtOMSSalesUS8AReturn = Convert.ToDouble(txtOMSSalesUS8AReturn)
                                                        - -Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8AReturn = Convert.ToDouble(txtOMSSalesUS8AReturn)
                                                        - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // The double minus adds the amount, so BASIC rows increase the
                                // 8(3B) total for the return.
                                txtOMSSalesUS8BReturn = Convert.ToDouble(txtOMSSalesUS8BReturn)
                                                        - -Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8BReturn = Convert.ToDouble(txtOMSSalesUS8BReturn)
                                                        - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // The double minus adds the amount, so BASIC rows increase the
                                // 8(3C) total for the return.
                                txtOMSSalesUS8cReturn = Convert.ToDouble(txtOMSSalesUS8cReturn)
                                                        - -Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8cReturn = Convert.ToDouble(txtOMSSalesUS8cReturn)
                                                        - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                        else if (foundRows[i]["RDDESCRIPTION"].ToString() == "8(3)")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // This 8(3) branch uses a plain plus. It gives the same result as
                                // the double minus in the three branches above, so BASIC rows add
                                // in every branch of this loop.
                                txtOMSSalesUS8Return = Convert.ToDouble(txtOMSSalesUS8Return)
                                                       + Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                txtOMSSalesUS8Return = Convert.ToDouble(txtOMSSalesUS8Return)
                                                       - Convert.ToDouble(foundRows[i]["NetSalesAmount"]);
                            }
                        }
                    }

                    double txtOMSWCSubContractor = 0;
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Other OMS figure: SalesUS82 plus every 8(3) variant plus SalesUS414.
                    txtOMSOther = Convert.ToDouble(foundRows[0]["SalesUS82"]) + Convert.ToDouble(txtOMSSalesUS8)
                                  + Convert.ToDouble(txtOMSSalesUS8A) + Convert.ToDouble(txtOMSSalesUS8B)
                                  + Convert.ToDouble(txtOMSSalesUS8c) + Convert.ToDouble(foundRows[0]["SalesUS414"]);
                    // Transit, labour and not-liable sales form one figure, which is deducted from
                    // net turnover through txtCommon1.
                    txtOMSSalesUS = Convert.ToDouble(foundRows[0]["SalesTransit"])
                                    + Convert.ToDouble(foundRows[0]["SalesLabour"])
                                    + Convert.ToDouble(foundRows[0]["SalesNotLiable"]);
                    txtOMSWCSubContractor = Convert.ToDouble(foundRows[0]["SalesWCSubContractor1"])
                                            + Convert.ToDouble(foundRows[0]["SalesWCSubContractor2"])
                                            + Convert.ToDouble(foundRows[0]["SalesWCSubContractor3"])
                                            + Convert.ToDouble(foundRows[0]["SalesWCSubContractor4"]);

                    double txtOMSOtherReturn = 0;
                    double txtOMSSalesUSReturn = 0;
                    double txtOMSWCSubContractorReturn = 0;
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    // This mirrors the filing's grouping. The 8(3) parts come from the return
                    // loop, and SalesUS82 and SalesUS414 come from the return master row.
                    txtOMSOtherReturn = Convert.ToDouble(foundRows[0]["SalesUS82"])
                                        + Convert.ToDouble(txtOMSSalesUS8Return) + Convert.ToDouble(txtOMSSalesUS8AReturn)
                                        + Convert.ToDouble(txtOMSSalesUS8BReturn)
                                        + Convert.ToDouble(txtOMSSalesUS8cReturn)
                                        + Convert.ToDouble(foundRows[0]["SalesUS414"]);
                    txtOMSSalesUSReturn = Convert.ToDouble(foundRows[0]["SalesTransit"])
                                          + Convert.ToDouble(foundRows[0]["SalesLabour"])
                                          + Convert.ToDouble(foundRows[0]["SalesNotLiable"]);
                    txtOMSWCSubContractorReturn = Convert.ToDouble(foundRows[0]["SalesWCSubContractor1"])
                                                  + Convert.ToDouble(foundRows[0]["SalesWCSubContractor2"])
                                                  + Convert.ToDouble(foundRows[0]["SalesWCSubContractor3"])
                                                  + Convert.ToDouble(foundRows[0]["SalesWCSubContractor4"]);

                    // These EC and medicine accumulators start at zero. A master with no SALESEC
                    // or medicine rows adds nothing to its X1 figure or margin.
                    double txtTotalSalesX1 = 0;
                    double txtEcMargin = 0;
                    double TotalSalesEcGrossAmount = 0;
                    double txtTotalSalesEcNet = 0;
                    double txtTotalSalesEcNetReturn = 0;
                    double txtEcMarginReturn = 0;
                    double TotalSalesEcGrossAmount1Return = 0;
                    double txtTotalSalesX1Return = 0;
                    foundRows = dt_rsCDet.Select("EntryType='SALESEC' and CMasterID="
                                                 + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    // The net PurchaseEc of EC rows becomes part of txtTotalSalesX1 and is
                    // therefore deducted from the filing's net turnover.
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // Unlike the composition loops, rows whose SubEntryType is neither BASIC
                        // nor RETURN are skipped here.
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            txtTotalSalesEcNet += Convert.ToDouble(foundRows[i]["PurchaseEc"]);
                        }
                        else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            txtTotalSalesEcNet -= Convert.ToDouble(foundRows[i]["PurchaseEc"]);
                        }
                    }

                    // The return's EC rows feed txtTotalSalesEcNetReturn and affect only the
                    // return's X1 figure.
                    foundRows = dt_rsCDet.Select("EntryType='SALESEC' and CMasterID="
                                                 + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            txtTotalSalesEcNetReturn += Convert.ToDouble(foundRows[i]["PurchaseEc"]);
                        }
                        else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            txtTotalSalesEcNetReturn -= Convert.ToDouble(foundRows[i]["PurchaseEc"]);
                        }
                    }

                    txtEcMargin = 0;
                    // DataTable filter expressions give AND higher precedence than OR, so the
                    // parentheses are needed. Without them, the CMasterID condition would apply
                    // only to SALESMEDICINEGE, and 2ND and 1ST rows from every master would be
                    // summed.
                    foundRows = dt_rsCDet.Select(
                        "(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID="
                        + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        // 2ND and GE medicine rows add their gross amount, while 1ST rows add only
                        // their margin. The margin is added back after the balance is netted.
                        if (foundRows[i]["EntryType"].ToString() == "SALESMEDICINE2ND"
                            || foundRows[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                TotalSalesEcGrossAmount += Convert.ToDouble(foundRows[i]["GrossSalesAmount"]);
                            }
                            else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                TotalSalesEcGrossAmount -= Convert.ToDouble(foundRows[i]["GrossSalesAmount"]);
                            }
                        }
                        else
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // 1ST rows add only MarginEc, and no gross amount. For example,
                                // BASIC margins of 300 and 200 and a RETURN margin of 100 give
                                // txtEcMargin 400.
                                txtEcMargin = Convert.ToDouble(txtEcMargin) + Convert.ToDouble(foundRows[i]["MarginEc"]);
                            }
                            else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                txtEcMargin = Convert.ToDouble(txtEcMargin) - Convert.ToDouble(foundRows[i]["MarginEc"]);
                            }
                        }
                    }

                    foundRows = dt_rsCDet.Select(
                        "(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID="
                        + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    // The return's medicine rows use the same split. The gross amounts go to
                    // TotalSalesEcGrossAmount1Return and the margins to txtEcMarginReturn, leaving
                    // the filing's figures untouched.
                    for (i = 0; i < foundRows.Length; i++)
                    {
                        if (foundRows[i]["EntryType"].ToString() == "SALESMEDICINE2ND"
                            || foundRows[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                TotalSalesEcGrossAmount1Return += Convert.ToDouble(foundRows[i]["GrossSalesAmount"]);
                            }
                            else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                TotalSalesEcGrossAmount1Return -= Convert.ToDouble(foundRows[i]["GrossSalesAmount"]);
                            }
                        }
                        else
                        {
                            if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                txtEcMarginReturn = Convert.ToDouble(txtEcMarginReturn)
                                                    + Convert.ToDouble(foundRows[i]["MarginEc"]);
                            }
                            else if (foundRows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                txtEcMarginReturn = Convert.ToDouble(txtEcMarginReturn)
                                                    - Convert.ToDouble(foundRows[i]["MarginEc"]);
                            }
                        }
                    }

                    // This selects the filing row again, and foundRows then serves the X1, works
                    // contract and deduction sums up to the filing's 23(3) total.
                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Adds the 85% motor dealer share rounded to a whole unit. For example, 10000
                    // gives 8500. The same rounding applies wherever the 85% share is taken, so
                    // the figures stay consistent.
                    txtTotalSalesX1 = Convert.ToDouble(txtTotalSalesEcNet) + Convert.ToDouble(TotalSalesEcGrossAmount)
                                      + Convert.ToDouble(foundRows[0]["SalesUS3"])
                                      + Math.Round(Convert.ToDouble(txtTotalSales7) * 85 / 100);
                    double txtTSales14d1 = 0;
                    double txtTSales14d4 = 0;

                    // Ten works contract columns form a single deduction. It goes straight into
                    // txtCommon1, so any change to this list changes the filing's goods balance
                    // one for one.
                    txtTSales14d1 = Convert.ToDouble(foundRows[0]["SalesWCLabour1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCPlanning1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCMachinery1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCConsumables1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCEstablishment1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCOther1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCProfit1"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCAdhoc2"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCDeduction46"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCDeduction46A"]);
                    // Exempted works contract columns 4 and 5 form a separate deduction, also
                    // added into txtCommon1.
                    txtTSales14d4 = Convert.ToDouble(foundRows[0]["SalesWCExempted4"])
                                    + Convert.ToDouble(foundRows[0]["SalesWCExempted5"]);

                    // Total of all deductions taken from net turnover to reach the taxable balance
                    // for the filing.
                    double txtCommon1 = Convert.ToDouble(foundRows[0]["TaxCollected"])
                                        + Convert.ToDouble(foundRows[0]["VATGR"]) + Convert.ToDouble(foundRows[0]["SalesBT"])
                                        + Convert.ToDouble(foundRows[0]["SalesUS5"]) + Convert.ToDouble(txtOMSOther)
                                        + Convert.ToDouble(txtOMSSalesUS) + Convert.ToDouble(txtOMSWCSubContractor)
                                        + Convert.ToDouble(txtTotalSalesX1) + Convert.ToDouble(txtTSales14d1)
                                        + Convert.ToDouble(txtTSales14d4);
                    // This overwrites the composition Baker total, which has already been used in
                    // txtCompositionTotal. From this point txtTotalSales6, 8, 13 and 14 hold the
                    // filing's balance chain, not the per-type sums. Moving this block above the
                    // composition total would change the result.
                    txtTotalSales6 = Convert.ToDouble(txtOMSSalesMasterNet) - Convert.ToDouble(txtCommon1);
                    // For example, a net turnover of 90000 less txtCommon1 of 30000 gives
                    // txtTotalSales6 60000. A medicine margin of 500 then gives txtTotalSalesNet
                    // 60500, because the margin is added after deductions rather than deducted.
                    double txtTotalSalesNet = Convert.ToDouble(txtTotalSales6) + Convert.ToDouble(txtEcMargin);
                    // With SalesComposition 20000 and motor dealer sales 10000, this gives 20000 −
                    // 8500 = 11500. The same rounded 85% is also inside txtTotalSalesX1, so it is
                    // subtracted through txtCommon1 and added back here. It cancels, leaving net
                    // turnover minus the full SalesComposition.
                    txtTotalSales8 = Convert.ToDouble(foundRows[0]["SalesComposition"])
                                     - Math.Round(Convert.ToDouble(txtTotalSales7) * 85 / 100);
                    // Takes away composition sales net of the motor dealer share, then works
                    // contract balances 5 and 4.
                    txtTotalSales13 = Convert.ToDouble(txtTotalSalesNet) - Convert.ToDouble(txtTotalSales8)
                                      - Convert.ToDouble(foundRows[0]["SalesWCBalance5"])
                                      - Convert.ToDouble(foundRows[0]["SalesWCBalance4"]);
                    // Works contract balances 1 to 3 are removed last. The remainder is the goods
                    // balance added to the 23(3) total.
                    txtTotalSales14 = Convert.ToDouble(txtTotalSales13)
                                      - (Convert.ToDouble(foundRows[0]["SalesWCBalance1"])
                                         + Convert.ToDouble(foundRows[0]["SalesWCBalance2"])
                                         + Convert.ToDouble(foundRows[0]["SalesWCBalance3"]));
                    // The filing's 23(3)(iii) total is the composition total, plus balance 5, plus
                    // balances 1 to 4, plus the remaining goods balance.
                    this.txtTotalSales233 = Convert.ToDouble(txtCompositionTotal) + Convert.ToDouble(txtIIIGoodsBalanceNet)
                                            + Convert.ToDouble(txtIIIGoodsBalance4) + Convert.ToDouble(txtTotalSales14);

                    foundRows = dt_rsCMstr.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    // txtTotalSales7 still holds the motor dealer total from the filing's
                    // composition rows, because the composition loops read only the filing's
                    // detail rows. The return therefore uses the same 85% motor dealer share as
                    // the filing.
                    txtTotalSalesX1Return = Convert.ToDouble(txtTotalSalesEcNetReturn)
                                            + Convert.ToDouble(TotalSalesEcGrossAmount1Return)
                                            + Convert.ToDouble(foundRows[0]["SalesUS3"])
                                            + Math.Round(Convert.ToDouble(txtTotalSales7) * 85 / 100);
                    // The return's works contract deductions read the same ten columns as the
                    // filing, taken from the return's master row.
                    double txtTSales14d1Return = 0;
                    double txtTSales14d4Return = 0;
                    txtTSales14d1Return = Convert.ToDouble(foundRows[0]["SalesWCLabour1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCPlanning1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCMachinery1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCConsumables1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCEstablishment1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCOther1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCProfit1"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCAdhoc2"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCDeduction46"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCDeduction46A"]);
                    // The exempted columns 4 and 5 also come from the return row here.
                    txtTSales14d4Return = Convert.ToDouble(foundRows[0]["SalesWCExempted4"])
                                          + Convert.ToDouble(foundRows[0]["SalesWCExempted5"]);

                    // The return's deductions match txtCommon1 item for item. Only the source row
                    // and the return subtotals differ, so any column added to one list belongs in
                    // the other as well.
                    double txtCommon2 = Convert.ToDouble(foundRows[0]["TaxCollected"])
                                        + Convert.ToDouble(foundRows[0]["VATGR"]) + Convert.ToDouble(foundRows[0]["SalesBT"])
                                        + Convert.ToDouble(foundRows[0]["SalesUS5"])
                                        + Convert.ToDouble(txtOMSOtherReturn)
                                        + Convert.ToDouble(txtOMSSalesUSReturn)
                                        + Convert.ToDouble(txtOMSWCSubContractorReturn)
                                        + Convert.ToDouble(txtTotalSalesX1Return)
                                        + Convert.ToDouble(txtTSales14d1Return) + Convert.ToDouble(txtTSales14d4Return);
                    // The variables are reused for the return chain. Everything in the filing
                    // chain must already be folded into txtTotalSales233 before this line runs.
                    txtTotalSales6 = Convert.ToDouble(txtOMSSAlesReferNetReturn) - Convert.ToDouble(txtCommon2);
                    // The return chain adds its own medicine margin, not the filing's.
                    txtTotalSalesNet = Convert.ToDouble(txtTotalSales6) + Convert.ToDouble(txtEcMarginReturn);
                    // This uses the filing's txtTotalSales7 with the return's SalesComposition
                    // column.
                    txtTotalSales8 = Convert.ToDouble(foundRows[0]["SalesComposition"])
                                     - Math.Round(Convert.ToDouble(txtTotalSales7) * 85 / 100);
                    // The composition amount and balances 5 and 4 here come from the return row.
                    // They cancel against the return's III goods balances, which were read from
                    // the same row.
                    txtTotalSales13 = Convert.ToDouble(txtTotalSalesNet) - Convert.ToDouble(txtTotalSales8)
                                      - Convert.ToDouble(foundRows[0]["SalesWCBalance5"])
                                      - Convert.ToDouble(foundRows[0]["SalesWCBalance4"]);
                    // The remainder after balances 1 to 3 is the return's goods balance, the last
                    // part of txtTotalSales233Return.
                    txtTotalSales14 = Convert.ToDouble(txtTotalSales13)
                                      - (Convert.ToDouble(foundRows[0]["SalesWCBalance1"])
                                         + Convert.ToDouble(foundRows[0]["SalesWCBalance2"])
                                         + Convert.ToDouble(foundRows[0]["SalesWCBalance3"]));
                    // txtCompositionTotal is the filing's composition figure and is reused
                    // unchanged for the return. Only the balance and III goods parts come from the
                    // return's own rows.
                    txtTotalSales233Return = Convert.ToDouble(txtCompositionTotal)
                                             + Convert.ToDouble(txtIIIGoodsReturnBalanceNet)
                                             + Convert.ToDouble(txtIIIGoodsBalance4Return) + Convert.ToDouble(txtTotalSales14);
                }
            }
        }
    }
}
