/*
 * Two master records are compared side by side: the audited one in Dt_rsCustomer and the filed
 * return in Dt_rsCustomerReturn. The detail rows of both are loaded in one query and then filtered
 * in memory once per side. Each loop sums a group of rows by entry type, sub-entry type, rate or
 * restriction column, with BASIC rows adding and returned rows subtracting. The results go three
 * ways: locals used later in commonForAll, fields of the partial class read by the schedule code,
 * and text boxes on the form held in _cc. The ChallanType of the audited row chooses which master
 * columns and helper methods apply, and box ii is filled last because it is worked out from boxes
 * i and iii.
 */
namespace AuditNew
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Microsoft.Win32;
    using System.Windows.Forms;

    public partial class frmSelectAudit13 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works out the Part 1 figures of the audit form twice: once from the audited master row
        /// in Dt_rsCustomer and once from the filed return's master row in Dt_rsCustomerReturn.
        /// Every total with a "Return" (or "r") suffix comes from the return side and feeds the
        /// "_r" boxes. The plain total comes from the audited side and feeds the "_a" boxes. Both
        /// master tables must hold at least one row, because Rows[0] is read throughout without a
        /// check.
        /// </summary>
        private void commonForAll()
        {
            // A single query loads the detail rows of both masters into one table. Each later
            // block tells the two sides apart by adding "CMasterID=" to its DataTable.Select
            // filter, so that filter must stay on every Select or the two sides get mixed.
            str = "select * from CDetail where CMasterid in (@CMasterID,@CMasterIDReturn)";

            // Ds and Da are fields that every query in this method replaces. Dt_rsDetail must
            // therefore be taken out of Ds before the next query assigns a new DataSet. Because
            // the local keeps its own reference, the detail table stays usable after Ds is
            // replaced.
            Ds = new DataSet();
            // SqlDataAdapter opens Con for the Fill if it is closed and closes it again
            // afterwards. If Con is already open, it is left open. The query text and its two
            // parameters are bound to this adapter only.
            Da = new SqlDataAdapter(str, Con);
            // Rows[0] throws IndexOutOfRangeException when the audited master table is empty.
            // Nothing in this method guards against that.
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            // If the return side and the audited side share the same CMasterID, the IN list
            // matches the same rows twice. Each Select then returns those rows for both sides.
            Da.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            // Fill stores the result under the name "Dt_rsDetail". The lookup on the next line
            // must use the same name, because DataSet.Tables returns null for a name it does not
            // hold.
            Da.Fill(Ds, "Dt_rsDetail");
            // From here on, every detail figure comes from DataTable.Select on this in-memory
            // table, so no further database round-trips are made for CDetail rows.
            DataTable Dt_rsDetail = Ds.Tables["Dt_rsDetail"];

            // The customer record is read by the selected customer code, not by CMasterID, so it
            // is the same for both sides.
            str = "select * from customerec where customercode=@CustomerCode";

            // Replacing Ds means Tables["Dt_rs"] below can only find the customer query's result,
            // not a table left from the detail query.
            Ds = new DataSet();

            Da = new SqlDataAdapter(str, Con);
            // selectedCustCode is a field of the form. AddWithValue takes the parameter's SQL type
            // from the .NET type of that value.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.Fill(Ds, "Dt_rs");

            // Dt_rs is read only inside the block that follows. Its row count decides whether the
            // three date and certificate values get set at all.
            DataTable Dt_rs = Ds.Tables["Dt_rs"];
            // The two dates are nullable, so a missing customer record or an empty column stays
            // null instead of taking DateTime's default.
            DateTime? FromDate = null;
            DateTime? Todate = null;
            object Expiredate = null;
            // With no customer record, FromDate, Todate and Expiredate stay null.
            if (Dt_rs.Rows.Count > 0)
            {
                // When several customer records match, only the last row returned is read.
                int rows = Dt_rs.Rows.Count - 1;
                string EC = Dt_rs.Rows[rows]["EleigibilityCertificateNo"].ToString();
                // Expiredate is kept as an object, so a DBNull stored value passes through without
                // conversion.
                Expiredate = Dt_rs.Rows[rows]["EleigibilityCertificateNoDate"];
                // A DBNull column turns into an empty string, so the date stays null and is not
                // passed to Convert.ToDateTime, which would throw on DBNull.
                if (!string.IsNullOrEmpty(Dt_rs.Rows[rows]["FromDate"].ToString())) FromDate = Convert.ToDateTime(Dt_rs.Rows[rows]["FromDate"]);
                if (!string.IsNullOrEmpty(Dt_rs.Rows[rows]["ToDate"].ToString())) Todate = Convert.ToDateTime(Dt_rs.Rows[rows]["ToDate"]);
                double EcAmount = Fun.setValue(Dt_rs.Rows[rows]["TotalCeilingOrg"].ToString());
            }
            // Every total below starts at zero. A side with no matching detail rows therefore
            // reports 0 for that total and does not throw.
            double VatAmount = 0;
            double CstAmount = 0;
            double PurchaseEC = 0;
            double NetSalesEC = 0;
            double TaxEC = 0;
            double Setoff = 0;
            double NA11 = 0;
            double NA12 = 0;
            double NA9 = 0;
            double NA10 = 0;
            double NA5 = 0;
            double NA2 = 0;
            double NA3 = 0;
            double NA4 = 0;
            double SetoffRefund = 0;
            double SetoffAdjusted = 0;
            double SetoffAdjustedPlus = 0;
            double SetoffAdjustedMinus = 0;
            double SetoffClaimed = 0;
            double SetoffCFCST = 0;
            // The Return-suffixed set mirrors the audited set. The exceptions are the composition
            // and medicine totals, which use different NA numbers on the return side.
            double VatAmountReturn = 0;
            double CstAmountReturn = 0;
            double PurchaseECReturn = 0;
            double NetSalesECReturn = 0;
            double TaxECReturn = 0;
            double SetoffReturn = 0;
            double NA13 = 0;
            double NA14 = 0;
            double NA15 = 0;
            double NA16 = 0;
            double NA17 = 0;
            double NA7Return = 0;
            double NA8Return = 0;
            double NA9Return = 0;
            double SetoffRefundReturn = 0;
            double SetoffAdjustedReturn = 0;
            double SetoffAdjustedPlusReturn = 0;
            double SetoffAdjustedMinusReturn = 0;
            double SetoffClaimedReturn = 0;
            double SetoffCFCSTReturn = 0;
            // rsPurchase and rsSales are reused for every Select. Each Select returns a new array,
            // so the previous result is dropped as soon as the next one is assigned.
            DataRow[] rsPurchase = null;
            DataRow[] rsSales = null;

            // SALESEC rows are summed with sign. BASIC adds and RETURN subtracts, and any other
            // SubEntryType is skipped. The id is appended as literal text, so it must format as a
            // plain number for the filter expression to parse.
            rsSales = Dt_rsDetail.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            // An empty Select result skips the loop and leaves the three SALESEC totals at zero.
            for (int i = 0; i < rsSales.Length; i++)
            {
                // SubEntryType is compared as exact, case-sensitive text after ToString. A DBNull
                // value becomes an empty string and matches neither branch, so that row is
                // ignored.
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                {
                    PurchaseEC = Convert.ToDouble(PurchaseEC) + Convert.ToDouble(rsSales[i]["PurchaseEc"]);
                    NetSalesEC = Convert.ToDouble(NetSalesEC) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    TaxEC = Convert.ToDouble(TaxEC) + Convert.ToDouble(rsSales[i]["VAtTaxAmount"]);
                }
                else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                {
                    // RETURN subtracts the same three columns. A side with more returns than sales
                    // ends with negative totals, because nothing here clamps them at zero.
                    PurchaseEC = Convert.ToDouble(PurchaseEC) - Convert.ToDouble(rsSales[i]["PurchaseEc"]);
                    NetSalesEC = Convert.ToDouble(NetSalesEC) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    TaxEC = Convert.ToDouble(TaxEC) - Convert.ToDouble(rsSales[i]["VAtTaxAmount"]);
                }
            }
            // The same SALESEC totals as above, taken from the filed return's detail rows.
            rsSales = Dt_rsDetail.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // The return side adds BASIC rows on the same three columns. For example,
                    // BASIC rows of 30000 and 10000 give NetSalesECReturn 40000 before any RETURN
                    // rows are taken off.
                    PurchaseECReturn = Convert.ToDouble(PurchaseECReturn) + Convert.ToDouble(rsSales[i]["PurchaseEc"]);
                    NetSalesECReturn = Convert.ToDouble(NetSalesECReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    TaxECReturn = Convert.ToDouble(TaxECReturn) + Convert.ToDouble(rsSales[i]["VAtTaxAmount"]);
                }
                else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                {
                    PurchaseECReturn = Convert.ToDouble(PurchaseECReturn) - Convert.ToDouble(rsSales[i]["PurchaseEc"]);
                    NetSalesECReturn = Convert.ToDouble(NetSalesECReturn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    TaxECReturn = Convert.ToDouble(TaxECReturn) - Convert.ToDouble(rsSales[i]["VAtTaxAmount"]);
                }
            }
            // These copies keep the EC purchase totals after this method returns, for the schedule
            // figures.
            PurchaseECForsch1 = Convert.ToDouble(PurchaseEC);
            // PurchaseECForsch1Return is assigned outright rather than added to, so it needs no
            // reset before each call.
            PurchaseECForsch1Return = Convert.ToDouble(PurchaseECReturn);
            // These are reset before the loops below because they are fields and build up with +=.
            // Without the reset, a second call would add onto the first call's totals.
            SalesUS63CST = 0;
            SalesUS63CSTReturn = 0;

            // Rows are matched on Particular here, not EntryType, so any entry type that carries
            // this particular text is counted.
            rsSales = Dt_rsDetail.Select("Particular='Sales U/s 6(3)' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // SalesUS63CST is a field, so this running total can be read by other methods
                    // of the form once the loop ends. For example, a BASIC row of 20000 and a
                    // RETURN row of 3000 give 17000.
                    SalesUS63CST = SalesUS63CST + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                {
                    SalesUS63CST = SalesUS63CST - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
            }
            // The return side builds SalesUS63CSTReturn from the same Particular text. That field
            // was reset together with the audited one just above.
            rsSales = Dt_rsDetail.Select("Particular='Sales U/s 6(3)' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // The same BASIC/RETURN sign rule applies, and any other SubEntryType leaves
                    // SalesUS63CSTReturn unchanged.
                    SalesUS63CSTReturn = SalesUS63CSTReturn + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                {
                    SalesUS63CSTReturn = SalesUS63CSTReturn - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
            }
            // The three medicine entry types are split in two. 2ND and GE are totalled on
            // GrossSalesAmount into NA11, and 1ST is totalled on NetSalesAmount into NA12. The
            // different amount columns are deliberate inputs to the two schedule fields below.
            rsSales = Dt_rsDetail.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                // Any entry type not named here falls into the 1ST branch. Only the three types in
                // the filter can reach this loop.
                if (rsSales[i]["EntryType"].ToString() == "SALESMEDICINE2ND" || rsSales[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                {
                    // The sub-type test sits inside the entry-type test. A 2ND or GE row with a
                    // blank SubEntryType therefore adds nothing to NA11.
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // For example, a BASIC 2ND row of 8000 plus a BASIC GE row of 2000, less a
                        // RETURN 2ND row of 1000, gives NA11 9000.
                        NA11 = Convert.ToDouble(NA11) + Convert.ToDouble(rsSales[i]["GrossSalesAmount"]);
                    }
                    else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                    {
                        NA11 = Convert.ToDouble(NA11) - Convert.ToDouble(rsSales[i]["GrossSalesAmount"]);
                    }
                }
                else
                {
                    // This branch reads NetSalesAmount rather than GrossSalesAmount, so it does
                    // not use the column the 2ND/GE branch above uses.
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // For example, a BASIC 1ST row with a net amount of 12000 and a RETURN 1ST
                        // row of 2000 leave NA12 at 10000.
                        NA12 = Convert.ToDouble(NA12) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    }
                    else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                    {
                        NA12 = Convert.ToDouble(NA12) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    }
                }
            }
            // The same medicine split, taken from the return side into NA13 (2ND/GE) and NA14
            // (1ST).
            rsSales = Dt_rsDetail.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                // The entry-type test matches the audited loop, so a change to the medicine
                // grouping must be made in both loops to keep the r and a figures comparable.
                if (rsSales[i]["EntryType"].ToString() == "SALESMEDICINE2ND" || rsSales[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // NA13 is the return-side counterpart of NA11 and uses GrossSalesAmount in
                        // the same way.
                        NA13 = Convert.ToDouble(NA13) + Convert.ToDouble(rsSales[i]["GrossSalesAmount"]);
                    }
                    else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                    {
                        NA13 = Convert.ToDouble(NA13) - Convert.ToDouble(rsSales[i]["GrossSalesAmount"]);
                    }
                }
                else
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // NA14 is the return-side counterpart of NA12 and uses NetSalesAmount in
                        // the same way.
                        NA14 = Convert.ToDouble(NA14) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    }
                    else if (rsSales[i]["SubEntryType"].ToString() == "RETURN")
                    {
                        NA14 = Convert.ToDouble(NA14) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    }
                }
            }
            // NA12 holds first-sale medicines and NA11 second-sale, so the numbering of the NA
            // variables does not follow the field names.
            Medicine1stSaleForsch1 = NA12;
            Medicine2ndSaleForsch1 = NA11;

            // The return-side fields take NA14 and NA13 in the same first-sale then second-sale
            // order as the audited pair above.
            Medicine1stSaleForsch1Return = NA14;
            Medicine2ndSaleForsch1Return = NA13;


            // NA9 is the audited composition tax: retailer, restaurant, motor, baker and caterer
            // tax added together. For 222/232 it becomes VatAmount further down. Any DBNull column
            // here throws.
            NA9 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["RetailerTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["RestaurantTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["MotorTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["BakerTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["CatererTax"]);
            // NA10 adds the five works-contract balance columns.
            NA10 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance1"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance2"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance3"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance4"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance5"]);
            // NA5 is works-contract sales less those balances. For example, SalesWC 100000 less
            // NA10 30000 gives 70000.
            NA5 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWC"]) - Convert.ToDouble(NA10);
            // NA15 to NA17 repeat NA9, NA10 and NA5 from the return's master row.
            NA15 = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["RetailerTax"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["RestaurantTax"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["MotorTax"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["BakerTax"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CatererTax"]);
            NA16 = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance1"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance2"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance3"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance4"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCBalance5"]);
            // NA17 subtracts NA16, so it uses only the return master's own balances and never the
            // audited ones.
            NA17 = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWC"]) - Convert.ToDouble(NA16);
            // This covers composition purchases by CompSubType. RD and Goods Excluded go to NA2,
            // TF Goods to NA4, and everything else to NA3. Unlike the sales loops, every
            // SubEntryType that is not BASIC is subtracted, not only RETURN.
            rsPurchase = Dt_rsDetail.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            // The lowercase entrytype in the filter still finds the EntryType column, because
            // DataTable column lookup ignores case when only one column matches the name.
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                // Only the text BASIC adds here. RETURN, a blank value or any other text takes the
                // subtracting branch.
                if (rsPurchase[i]["SubEntryType"].ToString() == "BASIC")

                {
                    // CompSubType is compared with exact, case-sensitive strings. A value spelled
                    // differently lands in NA3.
                    if (rsPurchase[i]["CompSubType"].ToString() == "RD" || rsPurchase[i]["CompSubType"].ToString() == "Goods Excluded")
                        NA2 = Convert.ToDouble(NA2) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else if (rsPurchase[i]["CompSubType"].ToString() == "TF Goods")
                        NA4 = Convert.ToDouble(NA4) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else
                        NA3 = Convert.ToDouble(NA3) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                }
                else
                {
                    // For example, a BASIC TF Goods row of 5000 and a RETURN TF Goods row of 1000
                    // leave NA4 at 4000.
                    if (rsPurchase[i]["CompSubType"].ToString() == "RD" || rsPurchase[i]["CompSubType"].ToString() == "Goods Excluded")
                        NA2 = Convert.ToDouble(NA2) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else if (rsPurchase[i]["CompSubType"].ToString() == "TF Goods")
                        NA4 = Convert.ToDouble(NA4) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else
                        NA3 = Convert.ToDouble(NA3) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                }
            }
            // The return side fills NA7Return, NA9Return and NA8Return, in that order for RD/Goods
            // Excluded, TF Goods and the rest. The numbering differs from the audited NA2, NA4 and
            // NA3.
            rsPurchase = Dt_rsDetail.Select("entrytype='PURCHASERDCOMPOSITION' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                if (rsPurchase[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // The CompSubType strings are the same as in the audited loop. A new sub-type
                    // must be added to both lists, or it lands in NA8Return on one side and NA3 on
                    // the other.
                    if (rsPurchase[i]["CompSubType"].ToString() == "RD" || rsPurchase[i]["CompSubType"].ToString() == "Goods Excluded")
                        NA7Return = Convert.ToDouble(NA7Return) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else if (rsPurchase[i]["CompSubType"].ToString() == "TF Goods")
                        NA9Return = Convert.ToDouble(NA9Return) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else
                        NA8Return = Convert.ToDouble(NA8Return) + Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                }
                else
                {
                    if (rsPurchase[i]["CompSubType"].ToString() == "RD" || rsPurchase[i]["CompSubType"].ToString() == "Goods Excluded")
                        NA7Return = Convert.ToDouble(NA7Return) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else if (rsPurchase[i]["CompSubType"].ToString() == "TF Goods")
                        NA9Return = Convert.ToDouble(NA9Return) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                    else
                        NA8Return = Convert.ToDouble(NA8Return) - Convert.ToDouble(rsPurchase[i]["GROSSPURCHASEAMOUNT"]);
                }
            }
            // These are per-rate sales buckets for the audited side: 4% in NARes4, 1% in NARes1,
            // 12.5% in NARes2, and everything else in NARes. Each bucket has a matching tax total.
            double NARes4 = 0;
            double NARes4Tax = 0;
            double NARes1 = 0;
            double NARes1Tax = 0;
            double NARes2 = 0;
            double NARes2Tax = 0;
            double NARes = 0;
            double NAResTax = 0;
            double VatSales = 0;
            double VatSalesTax = 0;
            // Four sales entry types are pooled here, so SALESEC rows counted earlier are counted
            // again in these rate buckets.
            rsSales = Dt_rsDetail.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            // An empty result leaves all eight bucket totals at zero, so VatSales and VatSalesTax
            // below reduce to the stored excess tax alone.
            for (int i = 0; i < rsSales.Length; i++)
            {
                // subEntryTYpe and VATPErcentage are spelled with odd casing, but they read the
                // SubEntryType and VATPercentage columns through case-insensitive lookup.
                if (rsSales[i]["subEntryTYpe"].ToString() == "BASIC")
                {
                    if (rsSales[i]["VATPErcentage"] == DBNull.Value)
                    {
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (rsSales[i]["VATPErcentage"].ToString() == "")
                    {
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 0)
                    {
                        // Zero-rated BASIC rows sit with the unlisted rates in NARes and do not
                        // get a bucket of their own.
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 4)
                    {
                        // The rates are compared by exact double equality, so a stored 4 matches
                        // but 4.0001 falls through to NARes. For example, a BASIC row at 4 with
                        // net 20000 and tax 800 adds those amounts to NARes4 and NARes4Tax.
                        NARes4 = Convert.ToDouble(NARes4) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NARes4Tax = Convert.ToDouble(NARes4Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 1)
                    {
                        // For example, a BASIC row at 1 with net 10000 and tax 100 adds 10000 to
                        // NARes1 and 100 to NARes1Tax.
                        NARes1 = Convert.ToDouble(NARes1) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NARes1Tax = Convert.ToDouble(NARes1Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 12.5)
                    {
                        // 12.5 can be held exactly as a double, so the equality test works for a
                        // stored 12.5 even though other fractional rates might not match.
                        NARes2 = Convert.ToDouble(NARes2) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NARes2Tax = Convert.ToDouble(NARes2Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else
                    {
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                }
                else if (rsSales[i]["subEntryTYpe"].ToString() == "RETURN")
                {
                    if (rsSales[i]["VATPErcentage"] == DBNull.Value)
                    {
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (rsSales[i]["VATPErcentage"].ToString() == "")
                    {
                        NARes = Convert.ToDouble(NARes) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResTax = Convert.ToDouble(NAResTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToString(rsSales[i]["VATPErcentage"]) != "Discount")
                    {
                        // In this RETURN branch a rate that is not 4, 0, 1 or 12.5 matches none of
                        // the cases and leaves every bucket unchanged.
                        if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 4)
                        {
                            // For example, a RETURN row at 4 with net 2000 and tax 80 lowers
                            // NARes4 by 2000 and NARes4Tax by 80.
                            NARes4 = Convert.ToDouble(NARes4) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NARes4Tax = Convert.ToDouble(NARes4Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                        else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 0)
                        {
                            NARes1 = Convert.ToDouble(NARes1) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NARes1Tax = Convert.ToDouble(NARes1Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                        else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 1)
                        {
                            // A RETURN row at 1 takes its net and tax off NARes1 and NARes1Tax,
                            // which mirrors the BASIC 1% case above.
                            NARes1 = Convert.ToDouble(NARes1) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NARes1Tax = Convert.ToDouble(NARes1Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                        else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 12.5)
                        {
                            // For example, a RETURN row at 12.5 with net 4000 and tax 500 lowers
                            // NARes2 by 4000 and NARes2Tax by 500.
                            NARes2 = Convert.ToDouble(NARes2) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NARes2Tax = Convert.ToDouble(NARes2Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                    }
                    else
                    {
                        if (Convert.ToString(rsSales[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                        {
                            NARes = Convert.ToDouble(NARes) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NAResTax = Convert.ToDouble(NAResTax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                    }
                }
            }
            // VatSales adds the four buckets. For example, 1% 10000 + 12.5% 40000 + 4% 20000 +
            // other 5000 gives 75000.
            VatSales = Convert.ToDouble(NARes1) + Convert.ToDouble(NARes2) + Convert.ToDouble(NARes4) + Convert.ToDouble(NARes);
            // Net excess tax collected is added only to the tax total, not to the sales total. For
            // example, bucket tax 6000 plus excess 250 gives 6250.
            VatSalesTax = Convert.ToDouble(NARes1Tax) + Convert.ToDouble(NARes2Tax) + Convert.ToDouble(NARes4Tax) + Convert.ToDouble(NAResTax) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);

            // These are the same rate buckets as above, filled from the filed return's detail
            // rows.
            double NAResReturn4 = 0;
            double NAResReturn4Tax = 0;
            double NAResReturn1 = 0;
            double NAResReturn1Tax = 0;
            double NAResReturn2 = 0;
            double NAResReturn2Tax = 0;
            double NAResReturn = 0;
            double NAResReturnTax = 0;
            double VatSalesReturn = 0;
            double VatSalesReturnTax = 0;
            // The same four entry types are read for the return master, so the r and a columns
            // compare like with like.
            rsSales = Dt_rsDetail.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["subEntryTYpe"].ToString() == "BASIC")
                {
                    // The rate tests and bucket order match the audited loop. The two loops must
                    // be changed together to keep boxes iii_r and iii_a comparable.
                    if (rsSales[i]["VATPErcentage"] == DBNull.Value)
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (rsSales[i]["VATPErcentage"].ToString() == "")
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 0)
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 4)
                    {
                        // For example, a BASIC row at 4 with net 15000 and tax 600 adds those
                        // amounts to NAResReturn4 and NAResReturn4Tax.
                        NAResReturn4 = Convert.ToDouble(NAResReturn4) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturn4Tax = Convert.ToDouble(NAResReturn4Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 1)
                    {
                        NAResReturn1 = Convert.ToDouble(NAResReturn1) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturn1Tax = Convert.ToDouble(NAResReturn1Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 12.5)
                    {
                        NAResReturn2 = Convert.ToDouble(NAResReturn2) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturn2Tax = Convert.ToDouble(NAResReturn2Tax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                }
                else if (rsSales[i]["subEntryTYpe"].ToString() == "RETURN")
                {
                    if (rsSales[i]["VATPErcentage"] == DBNull.Value)
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (rsSales[i]["VATPErcentage"].ToString() == "")
                    {
                        NAResReturn = Convert.ToDouble(NAResReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                        NAResReturnTax = Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                    }
                    else if (Convert.ToString(rsSales[i]["VATPErcentage"]) != "Discount")
                    {
                        // In this RETURN branch a zero or unlisted numeric rate changes no bucket,
                        // because only 4, 1 and 12.5 are tested.
                        if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 4)
                        {
                            NAResReturn4 = Convert.ToDouble(NAResReturn4) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NAResReturn4Tax = Convert.ToDouble(NAResReturn4Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                        else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 1)
                        {
                            NAResReturn1 = Convert.ToDouble(NAResReturn1) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NAResReturn1Tax = Convert.ToDouble(NAResReturn1Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                        else if (Convert.ToDouble(rsSales[i]["VATPErcentage"]) == 12.5)
                        {
                            NAResReturn2 = Convert.ToDouble(NAResReturn2) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NAResReturn2Tax = Convert.ToDouble(NAResReturn2Tax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                    }
                    else
                    {
                        if (Convert.ToString(rsSales[i]["VATPErcentage"]).ToUpper() != "DISCOUNT")
                        {
                            NAResReturn = Convert.ToDouble(NAResReturn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                            NAResReturnTax = Convert.ToDouble(NAResReturnTax) - Convert.ToDouble(rsSales[i]["VatTaxAmount"]);
                        }
                    }
                }
            }
            // The return-side totals use the return master's NetExcessTaxCollected.
            VatSalesReturn = Convert.ToDouble(NAResReturn1) + Convert.ToDouble(NAResReturn2) + Convert.ToDouble(NAResReturn4) + Convert.ToDouble(NAResReturn);
            // For example, bucket tax of 6000 plus a return-side excess of 0 gives
            // VatSalesReturnTax 6000.
            VatSalesReturnTax = Convert.ToDouble(NAResReturn1Tax) + Convert.ToDouble(NAResReturn2Tax) + Convert.ToDouble(NAResReturn4Tax) + Convert.ToDouble(NAResReturnTax) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollected"]);

            // _cc must be the frmPart1New13 instance. Any other form type throws
            // InvalidCastException here. Every text box set below belongs to that form.
            frmPart1New13 Frm = (frmPart1New13)this._cc;

            // Only the audited master's ChallanType picks the branch. The return side is laid out
            // the same way even if its own ChallanType differs. Each pair of codes shares one
            // layout.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                // For 221/231, box iii gets the rate-bucket sales and box iv gets the stored
                // TotalVAT of each side.
                Frm.part1_tb2_iii_r.Text = Convert.ToString(VatSalesReturn);
                // Convert.ToString formats the double in the current culture, so the text in the
                // box follows the machine's decimal separator.
                Frm.part1_tb2_iii_a.Text = Convert.ToString(VatSales);
                // TotalVAT is copied as text straight from the row. A DBNull value shows as an
                // empty box, because DBNull.ToString returns an empty string.
                Frm.part1_tb2_iv_r.Text = Dt_rsCustomerReturn.Rows[0]["TotalVAT"].ToString();
                Frm.part1_tb2_iv_a.Text = Dt_rsCustomer.Rows[0]["TotalVAT"].ToString();

            }
            else
            {

                // This point is reached only when ChallanType is not 221 or 231. The value is
                // compared as text, so a stored value with padding or another format matches no
                // branch at all.
                if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
                {
                    // Within 222/232, a RetailerType of exactly "Retailer" fills the boxes through
                    // Ret232Part1. Other values use CalFor232's results.
                    if (Dt_rsCustomer.Rows[0]["RetailerType"].ToString() == "Retailer")
                    {
                        // In this branch commonForAll sets none of boxes iii and iv itself.
                        Ret232Part1();
                    }
                    else
                    {
                        // CalFor232 has to run first, because it sets Balance and Total232Tax,
                        // which are read on the next lines.
                        CalFor232();
                        // The same Balance and Total232Tax go into both the return and audited
                        // boxes, so the two columns always match for this branch.
                        Frm.part1_tb2_iii_r.Text = Convert.ToString(Balance);
                        Frm.part1_tb2_iii_a.Text = Convert.ToString(Balance);
                        Frm.part1_tb2_iv_r.Text = Convert.ToString(Total232Tax);
                        Frm.part1_tb2_iv_a.Text = Convert.ToString(Total232Tax);
                    }

                }
                else
                {
                    // The pairs are tested in order and each tests different codes, so at most one
                    // layout branch runs.
                    if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
                    {
                        // CalFor233IIIBalanceNet has to run first to set txtTotalSales233 and
                        // txtTotalSales233Return.
                        CalFor233IIIBalanceNet();
                        // txtTotalSales233Return and txtTotalSales233 are fields. They are read
                        // here only after CalFor233IIIBalanceNet has run in the line above.
                        Frm.part1_tb2_iii_r.Text = Convert.ToString(txtTotalSales233Return);
                        Frm.part1_tb2_iii_a.Text = Convert.ToString(txtTotalSales233);
                        // Box iv for 223/233 is the works-contract VAT less the excess collected
                        // on works contracts. For example, 90000 - 1500 gives 88500.
                        Frm.part1_tb2_iv_r.Text = Convert.ToString(Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomerReturn.Rows[0]["NetExcessTaxCollectedWC"].ToString()));
                        Frm.part1_tb2_iv_a.Text = Convert.ToString(Fun.setValue(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["NetExcessTaxCollectedWC"].ToString()));
                    }
                    else
                    {
                        // ChallanType values outside the four pairs leave boxes iii and iv as they
                        // were.
                        if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
                        {
                            // For 224/234 the call to scheduleIVPart1 is the only step taken here.
                            // commonForAll sets no box in this branch.
                            scheduleIVPart1();
                        }
                    }
                }
            }

            // These are the restriction totals for purchases from registered dealers. Each "PV"
            // value is the purchase value that a restriction amount ("Res") relates to.
            double PV531 = 0;
            double Res531 = 0;
            double PV532A = 0;
            double Res532A = 0;
            double PV532B = 0;
            double Res532B = 0;
            double PV533 = 0;
            double Res533 = 0;
            double PV534 = 0;
            double Res534 = 0;
            // ExemptedPPECTotal is the only total from this group that goes into a field; see
            // EXemptedPPEC_IV below.
            double ExemptedPPECTotal = 0;
            double PV531Return = 0;
            double Res531Return = 0;
            double PV532AReturn = 0;
            double Res532AReturn = 0;
            double PV532BReturn = 0;
            double Res532BReturn = 0;
            double PV533Return = 0;
            double Res533Return = 0;
            double PV534Return = 0;
            double Res534Return = 0;
            double ExemptedPPECTotalReturn = 0;
            // ExemptedPPEC is summed from every PURCHASERD and PURCHASERDEC row, with no check of
            // SubEntryType.
            rsPurchase = Dt_rsDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                ExemptedPPECTotal = ExemptedPPECTotal + Convert.ToDouble(rsPurchase[i]["ExemptedPPEC"]);
                // For rule 531 the row's NetPurchaseAmount counts as the restricted purchase
                // value, and only when the restriction is non-zero. The 532, 533 and 534 columns
                // carry their own purchase values and are added unconditionally.
                if (Convert.ToDouble(rsPurchase[i]["Restriction531"]) != 0)
                {
                    PV531 = Convert.ToDouble(PV531) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    Res531 = Convert.ToDouble(Res531) + Convert.ToDouble(rsPurchase[i]["Restriction531"]);
                }
                PV532A = Convert.ToDouble(PV532A) + Convert.ToDouble(rsPurchase[i]["PVForRestriction532A"]);
                Res532A = Convert.ToDouble(Res532A) + Convert.ToDouble(rsPurchase[i]["Restriction532A"]);
                PV532B = Convert.ToDouble(PV532B) + Convert.ToDouble(rsPurchase[i]["PVForRestriction532B"]);
                Res532B = Convert.ToDouble(Res532B) + Convert.ToDouble(rsPurchase[i]["Restriction532B"]);
                PV533 = Convert.ToDouble(PV533) + Convert.ToDouble(rsPurchase[i]["PVForRestriction533"]);
                Res533 = Convert.ToDouble(Res533) + Convert.ToDouble(rsPurchase[i]["Restriction533"]);
                PV534 = Convert.ToDouble(PV534) + Convert.ToDouble(rsPurchase[i]["TotalPV534"]);
                Res534 = Convert.ToDouble(Res534) + Convert.ToDouble(rsPurchase[i]["Restriction534"]);
                // Any non-zero Restriction534B, fractions too, counts. When it counts, the row's net
                // purchase adds to the 534 value on top of TotalPV534.
                if (Convert.ToDouble(rsPurchase[i]["Restriction534B"]) != 0)
                {
                    // For example, TotalPV534 of 10000 on a row with net purchase 8000 and a
                    // non-zero Restriction534B brings PV534 to 18000 for that row.
                    PV534 = Convert.ToDouble(PV534) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    Res534 = Convert.ToDouble(Res534) + Convert.ToDouble(rsPurchase[i]["Restriction534B"]);
                }
            }
            // The field keeps the audited exempted total for later use. ExemptedPPEC_IVReturn does
            // the same for the return side.
            EXemptedPPEC_IV = Convert.ToDouble(ExemptedPPECTotal);
            // The same rules as the audited loop are applied to the return master's rows, and the
            // results go into the Return locals and ExemptedPPEC_IVReturn.
            rsPurchase = Dt_rsDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                ExemptedPPECTotalReturn = ExemptedPPECTotalReturn + Convert.ToDouble(rsPurchase[i]["ExemptedPPEC"]);
                if (Convert.ToDouble(rsPurchase[i]["Restriction531"]) != 0)
                {
                    PV531Return = Convert.ToDouble(PV531Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    Res531Return = Convert.ToDouble(Res531Return) + Convert.ToDouble(rsPurchase[i]["Restriction531"]);
                }
                PV532AReturn = Convert.ToDouble(PV532AReturn) + Convert.ToDouble(rsPurchase[i]["PVForRestriction532A"]);
                Res532AReturn = Convert.ToDouble(Res532AReturn) + Convert.ToDouble(rsPurchase[i]["Restriction532A"]);
                PV532BReturn = Convert.ToDouble(PV532BReturn) + Convert.ToDouble(rsPurchase[i]["PVForRestriction532B"]);
                Res532BReturn = Convert.ToDouble(Res532BReturn) + Convert.ToDouble(rsPurchase[i]["Restriction532B"]);
                PV533Return = Convert.ToDouble(PV533Return) + Convert.ToDouble(rsPurchase[i]["PVForRestriction533"]);
                Res533Return = Convert.ToDouble(Res533Return) + Convert.ToDouble(rsPurchase[i]["Restriction533"]);
                PV534Return = Convert.ToDouble(PV534Return) + Convert.ToDouble(rsPurchase[i]["TotalPV534"]);
                Res534Return = Convert.ToDouble(Res534Return) + Convert.ToDouble(rsPurchase[i]["Restriction534"]);
                if (Convert.ToDouble(rsPurchase[i]["Restriction534B"]) != 0)
                {
                    PV534Return = Convert.ToDouble(PV534Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    Res534Return = Convert.ToDouble(Res534Return) + Convert.ToDouble(rsPurchase[i]["Restriction534B"]);
                }
            }
            ExemptedPPEC_IVReturn = Convert.ToDouble(ExemptedPPECTotalReturn);

            // These are sub-contractor works-contract sales split by STENTRY. "Form 408" goes to
            // PurchaseRD, "Form 409" to Purchase537Form, and any other value to Purchase537Cheque.
            double SalesWCSubContractor = 0;
            double PurchaseRD = 0;
            double Purchase537Form = 0;
            double Purchase537Cheque = 0;
            double SalesWCSubContractorReturn = 0;
            double PurchaseRDReturn = 0;
            double Purchase537FormReturn = 0;
            double Purchase537ChequeReturn = 0;
            DataRow[] rsCust = null;
            // LIKE with a trailing % matches every entry type that starts with
            // SALESWCSUBCONTRACTOR.
            rsCust = Dt_rsDetail.Select("EntryType like 'SALESWCSUBCONTRACTOR%' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsCust.Length; i++)
            {
                if (rsCust[i]["SubEntryType"].ToString() == "BASIC")
                {
                    if (rsCust[i]["STENTRY"].ToString() == "Form 408")
                        PurchaseRD = Convert.ToDouble(PurchaseRD) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else if (rsCust[i]["STENTRY"].ToString() == "Form 409")
                        Purchase537Form = Convert.ToDouble(Purchase537Form) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else
                        Purchase537Cheque = Convert.ToDouble(Purchase537Cheque) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                }
                else if (rsCust[i]["SubEntryType"].ToString() == "RETURN")
                {
                    if (rsCust[i]["STENTRY"].ToString() == "Form 408")
                        PurchaseRD = Convert.ToDouble(PurchaseRD) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else if (rsCust[i]["STENTRY"].ToString() == "Form 409")
                        Purchase537Form = Convert.ToDouble(Purchase537Form) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else
                        Purchase537Cheque = Convert.ToDouble(Purchase537Cheque) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                }
            }
            rsCust = Dt_rsDetail.Select("EntryType like 'SALESWCSUBCONTRACTOR%' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsCust.Length; i++)
            {
                if (rsCust[i]["SubEntryType"].ToString() == "BASIC")
                {
                    if (rsCust[i]["STENTRY"].ToString() == "Form 408")
                        PurchaseRDReturn = Convert.ToDouble(PurchaseRDReturn) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else if (rsCust[i]["STENTRY"].ToString() == "Form 409")
                        Purchase537FormReturn = Convert.ToDouble(Purchase537FormReturn) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else
                        Purchase537ChequeReturn = Convert.ToDouble(Purchase537ChequeReturn) + Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                }
                else if (rsCust[i]["SubEntryType"].ToString() == "RETURN")
                {
                    if (rsCust[i]["STENTRY"].ToString() == "Form 408")
                        PurchaseRDReturn = Convert.ToDouble(PurchaseRDReturn) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else if (rsCust[i]["STENTRY"].ToString() == "Form 409")
                        Purchase537FormReturn = Convert.ToDouble(Purchase537FormReturn) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                    else
                        Purchase537ChequeReturn = Convert.ToDouble(Purchase537ChequeReturn) - Convert.ToDouble(rsCust[i]["NetSalesAmount"]);
                }
            }
            double PurchaseWCORIgin1Dim = 0;
            double NA6 = 0;
            double PurchaseWCORIgin1DimReturn = 0;
            double NA6Return = 0;
            // These fields are reset once here because two loops add to them. The URD loop below
            // and the PUS5 loop further down both build on them, so the reset must stay before
            // both.
            PurchaseRDURDTFDim = 0;
            PurchaseRDURDTFDimReturn = 0;
            // The LIKE pattern also catches PURCHASEURDTF. The inner test sends TF rows to
            // PurchaseRDURDTFDim and every other URD type to PurchaseWCORIgin1Dim.
            rsPurchase = Dt_rsDetail.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                // Anything that is not RETURN, including a blank SubEntryType, is treated as an
                // addition.
                if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                {
                    // Only the exact text PURCHASEURDTF goes to the TF field. For example, a
                    // PURCHASEURD row of 7000 and a PURCHASEURDTF row of 3000 give
                    // PurchaseWCORIgin1Dim 7000 and PurchaseRDURDTFDim 3000.
                    if (rsPurchase[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        PurchaseWCORIgin1Dim = Convert.ToDouble(PurchaseWCORIgin1Dim) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    else
                        PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                }
                else
                {
                    if (rsPurchase[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        PurchaseWCORIgin1Dim = Convert.ToDouble(PurchaseWCORIgin1Dim) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    else
                        PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                }
            }
            // PurchaseURDCGNCG_IV keeps the non-TF URD total for the schedule figures.
            // PurchaseRDURDTFDim is not final yet, because the PUS5 loop further down still adds
            // to it.
            PurchaseURDCGNCG_IV = Convert.ToDouble(PurchaseWCORIgin1Dim);
            rsPurchase = Dt_rsDetail.Select("entrytype like 'PURCHASEURD%' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                {
                    if (rsPurchase[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        PurchaseWCORIgin1DimReturn = Convert.ToDouble(PurchaseWCORIgin1DimReturn) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    else
                        PurchaseRDURDTFDimReturn = Convert.ToDouble(PurchaseRDURDTFDimReturn) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                }
                else
                {
                    if (rsPurchase[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                        PurchaseWCORIgin1DimReturn = Convert.ToDouble(PurchaseWCORIgin1DimReturn) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                    else
                        PurchaseRDURDTFDimReturn = Convert.ToDouble(PurchaseRDURDTFDimReturn) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                }
            }
            // The return-side non-TF URD total goes to PurchaseURDCGNCG_IVReturn in the same way.
            PurchaseURDCGNCG_IVReturn = Convert.ToDouble(PurchaseWCORIgin1DimReturn);
            // These restriction fields are reset first because the loops below only add to them.
            OtherRestriction = 0;
            PVForOtherRestriction = 0;
            PVForRestriction531 = 0;
            PVForRestriction532 = 0;

            Restriction531 = 0;

            Restriction532 = 0;

            OtherRestrictionReturn = 0;
            PVForOtherRestrictionReturn = 0;
            PVForRestriction531Return = 0;
            PVForRestriction532Return = 0;

            Restriction531Return = 0;

            Restriction532Return = 0;

            // rsPurchase1 is a separate array, so this loop does not disturb rsPurchase.
            // rsPurchase is assigned again by later Selects anyway.
            DataRow[] rsPurchase1 = null;
            // Only rows with a non-zero setoff take part. Rows with zero setoff add nothing to any
            // restriction total.
            rsPurchase1 = Dt_rsDetail.Select("(EntryType='PURCHASERD' or EntryType='PURCHASERDEC' or EntryType='PURCHASEMS') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase1.Length; i++)
            {
                if (Convert.ToDouble(rsPurchase1[i]["setoff"]) != 0)
                {
                    // Rules 531 and 532 have their own totals. Rules 537A, 537, 534, 534B, 537B,
                    // 5310 and 533 are pooled into OtherRestriction.
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction531"]) != 0)
                    {
                        // For example, a row with setoff 500, net purchase 20000 and
                        // Restriction531 300 adds 20000 to PVForRestriction531 and 300 to
                        // Restriction531.
                        PVForRestriction531 = Convert.ToDouble(PVForRestriction531) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        Restriction531 = Convert.ToDouble(Restriction531) + Convert.ToDouble(rsPurchase1[i]["Restriction531"]);
                    }

                    if (Convert.ToDouble(rsPurchase1[i]["Restriction532A"]) != 0)
                    {
                        // Both 532A here and 532B below take their purchase value from their own
                        // PV column, not from NetPurchaseAmount. The two feed one shared
                        // PVForRestriction532.
                        PVForRestriction532 = Convert.ToDouble(PVForRestriction532) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction532A"]);
                        // The DataColumn lookup by name ignores case, so "Restriction532a" reads
                        // the same column as "Restriction532A".
                        Restriction532 = Convert.ToDouble(Restriction532) + Convert.ToDouble(rsPurchase1[i]["Restriction532a"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction532B"]) != 0)
                    {
                        PVForRestriction532 = Convert.ToDouble(PVForRestriction532) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction532B"]);
                        Restriction532 = Convert.ToDouble(Restriction532) + Convert.ToDouble(rsPurchase1[i]["Restriction532B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537A"]) != 0)
                    {
                        // A row that carries several of these restrictions adds its
                        // NetPurchaseAmount once for each one. For example, a 10000 purchase with
                        // both 537 and 534 amounts adds 20000 to PVForOtherRestriction.
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction537A"]);
                    }

                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction537"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction534"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction534"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction534B"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction534B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537B"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction537B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction5310"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction5310"]);
                    }

                    // Rule 533 is added for every row with setoff, even when its columns are zero,
                    // and it uses its own purchase-value column.
                    PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction533"]);
                    // For example, a row with setoff, PVForRestriction533 5000 and Restriction533
                    // 250 adds those amounts. A row where both columns are 0 adds nothing.
                    OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rsPurchase1[i]["Restriction533"]);
                }
            }
            PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction);
            OtherRestriction = Convert.ToDouble(OtherRestriction);
            // The same restriction pooling, taken from the return side.
            rsPurchase1 = Dt_rsDetail.Select("(EntryType='PURCHASERD' or EntryType='PURCHASERDEC' or EntryType='PURCHASEMS') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase1.Length; i++)
            {
                if (Convert.ToDouble(rsPurchase1[i]["setoff"]) != 0)
                {
                    // The order of tests and the columns read are the same as in the audited loop.
                    // Only the target fields carry the Return suffix.
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction531"]) != 0)
                    {
                        PVForRestriction531Return = Convert.ToDouble(PVForRestriction531Return) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        Restriction531Return = Convert.ToDouble(Restriction531Return) + Convert.ToDouble(rsPurchase1[i]["Restriction531"]);
                    }

                    if (Convert.ToDouble(rsPurchase1[i]["Restriction532A"]) != 0)
                    {
                        PVForRestriction532Return = Convert.ToDouble(PVForRestriction532Return) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction532A"]);
                        Restriction532Return = Convert.ToDouble(Restriction532Return) + Convert.ToDouble(rsPurchase1[i]["Restriction532a"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction532B"]) != 0)
                    {
                        PVForRestriction532Return = Convert.ToDouble(PVForRestriction532Return) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction532B"]);
                        Restriction532Return = Convert.ToDouble(Restriction532Return) + Convert.ToDouble(rsPurchase1[i]["Restriction532B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537A"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction537A"]);
                    }

                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction537"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction534"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction534"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction534B"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction534B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction537B"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction537B"]);
                    }
                    if (Convert.ToDouble(rsPurchase1[i]["Restriction5310"]) != 0)
                    {
                        PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["NetPurchaseAmount"]);
                        OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction5310"]);
                    }

                    PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["PVForRestriction533"]);
                    OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn) + Convert.ToDouble(rsPurchase1[i]["Restriction533"]);
                }
            }
            PVForOtherRestrictionReturn = Convert.ToDouble(PVForOtherRestrictionReturn);
            OtherRestrictionReturn = Convert.ToDouble(OtherRestrictionReturn);

            // These are sales under 8(3) split by RDDESCRIPTION. 8(3A) goes to SUROus8, 8(3B) to
            // SUROTHus8, 8(3C) to SUROTHPOs831, and plain 8(3) to SUOus83. Any other description
            // is skipped. Here every non-BASIC row is subtracted.
            double SUROus8 = 0;
            double SUROTHus8 = 0;
            double SUROTHPOs831 = 0;
            double SUOus83 = 0;

            double SUROus8Returmn = 0;
            double SUROTHus8Returmn = 0;
            double SUROTHPOs831Returmn = 0;
            double SUOus83Returmn = 0;
            // A blank or DBNull RDDESCRIPTION matches none of the four strings, so the row is
            // skipped entirely.
            rsSales = Dt_rsDetail.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                {
                    // For example, an 8(3A) BASIC row of 15000 and an 8(3A) non-BASIC row of 2000
                    // give SUROus8 13000.
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROus8 = Convert.ToDouble(SUROus8) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROus8 = Convert.ToDouble(SUROus8) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROTHus8 = Convert.ToDouble(SUROTHus8) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROTHus8 = Convert.ToDouble(SUROTHus8) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROTHPOs831 = Convert.ToDouble(SUROTHPOs831) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROTHPOs831 = Convert.ToDouble(SUROTHPOs831) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUOus83 = Convert.ToDouble(SUOus83) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUOus83 = Convert.ToDouble(SUOus83) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
            }
            // The return-side sums go to the Returmn-suffixed locals, which feed the Return
            // Schedule III fields for 223/233.
            rsSales = Dt_rsDetail.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROus8Returmn = Convert.ToDouble(SUROus8Returmn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROus8Returmn = Convert.ToDouble(SUROus8Returmn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROTHus8Returmn = Convert.ToDouble(SUROTHus8Returmn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROTHus8Returmn = Convert.ToDouble(SUROTHus8Returmn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUROTHPOs831Returmn = Convert.ToDouble(SUROTHPOs831Returmn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUROTHPOs831Returmn = Convert.ToDouble(SUROTHPOs831Returmn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
                else if (rsSales[i]["RDDESCRIPTION"].ToString() == "8(3)")
                {
                    if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                        SUOus83Returmn = Convert.ToDouble(SUOus83Returmn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                    else
                        SUOus83Returmn = Convert.ToDouble(SUOus83Returmn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                }
            }
            double pourednot = 0;
            double pourednotReturn = 0;
            // A ShortCode of "OE" adds gross purchase less its exempted part to purchases not
            // eligible for setoff. For example, 12000 - 2000 gives 10000.
            rsPurchase = Dt_rsDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                // OE is tested first, so a row counts either as an OE exclusion or as a PUS5
                // addition, never both. Any other ShortCode adds nothing here.
                if (rsPurchase[i]["ShortCode"].ToString() == "OE")
                    pourednot = Convert.ToDouble(pourednot) + Convert.ToDouble(rsPurchase[i]["GrossPurchaseAmount"]) - Convert.ToDouble(rsPurchase[i]["ExemptedPPEC"]);
                else
                    if (rsPurchase[i]["ShortCode"].ToString() == "PUS5")
                    PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
            }
            // PurchaseNotLiableforSetoffDim_IV keeps the OE total. For 221/231 and 222/232, the
            // same pourednot also goes into txtPurchaseNotLiableforSetoff further down.
            PurchaseNotLiableforSetoffDim_IV = Convert.ToDouble(pourednot);
            rsPurchase = Dt_rsDetail.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                if (rsPurchase[i]["ShortCode"].ToString() == "OE")
                    pourednotReturn = Convert.ToDouble(pourednotReturn) + Convert.ToDouble(rsPurchase[i]["GrossPurchaseAmount"]) - Convert.ToDouble(rsPurchase[i]["ExemptedPPEC"]);
                else
                    if (rsPurchase[i]["ShortCode"].ToString() == "PUS5")
                    PurchaseRDURDTFDimReturn = Convert.ToDouble(PurchaseRDURDTFDimReturn) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
            }
            // The return-side OE total is kept in the matching Return field in the same way.
            PurchaseNotLiableforSetoffDim_IVReturn = Convert.ToDouble(pourednotReturn);
            // These are the per-rate setoff purchase buckets. Each Nettrunpurch value is a
            // purchase value and its taxp value is the setoff claimed at that rate. Null, blank, 0
            // and 1% all share the "1" bucket.
            double PurchaseWCNT = 0;
            double PurchaseWCBOTH = 0;
            double NA1 = 0;
            double NA = 0;
            double RO = 0;
            double TaxO = 0;
            double NA8 = 0;
            double PurchaseWCNTReturn = 0;
            double PurchaseWCBOTHReturn = 0;
            double NA1Return = 0;
            double NAReturn = 0;
            double RR1 = 0;
            double TaxR1 = 0;
            double NA10Return = 0;
            // These are fields, and both loops below add to them, so they are reset here before
            // either loop runs.
            Nettrunpurch1 = 0;
            Nettrunpurch4 = 0;
            Nettrunpurch8 = 0;
            Nettrunpurch20 = 0;
            Nettrunpurch12 = 0;
            taxp1 = 0;
            taxp4 = 0;
            taxp8 = 0;
            taxp20 = 0;
            taxp12 = 0;
            Nettrunpurch1Return = 0;
            Nettrunpurch4Return = 0;
            Nettrunpurch8Return = 0;
            Nettrunpurch20Return = 0;
            Nettrunpurch12Return = 0;
            taxp1Return = 0;
            taxp4Return = 0;
            taxp8Return = 0;
            taxp20Return = 0;
            taxp12Return = 0;
            // The same three entry types are read as in the restriction loop, behind the same
            // non-zero setoff gate.
            rsPurchase = Dt_rsDetail.Select("(EntryType ='PURCHASERD' or EntryType ='PURCHASERDEC' or EntryType ='PURCHASEMS') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                // Only purchases that claim setoff are bucketed.
                if (Convert.ToDouble(rsPurchase[i]["Setoff"]) != 0)
                {
                    // NA8 builds up the tax that was paid but not set off. For example, tax 1250
                    // with setoff 1000 adds 250.
                    if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        NA8 = Convert.ToDouble(NA8) + (Convert.ToDouble(rsPurchase[i]["VatTaxAmount"]) - Convert.ToDouble(rsPurchase[i]["setoff"]));
                    else
                        NA8 = Convert.ToDouble(NA8) - (Convert.ToDouble(rsPurchase[i]["VatTaxAmount"]) - Convert.ToDouble(rsPurchase[i]["setoff"]));
                    if (rsPurchase[i]["VATPercentage"] == DBNull.Value)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // For example, a BASIC row with no rate, net 10000 and setoff 100 adds
                            // 10000 to Nettrunpurch1 and 100 to taxp1.
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (rsPurchase[i]["VATPErcentage"].ToString() == "")
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Mvat_Computation.Validation.getDouble(rsPurchase[i]["VATPErcentage"]) == 0)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Mvat_Computation.Validation.getDouble(Nettrunpurch1) + Mvat_Computation.Validation.getDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Mvat_Computation.Validation.getDouble(taxp1) + Mvat_Computation.Validation.getDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Mvat_Computation.Validation.getDouble(Nettrunpurch1) - Mvat_Computation.Validation.getDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Mvat_Computation.Validation.getDouble(taxp1) - Mvat_Computation.Validation.getDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 1)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 4)
                    {
                        // For example, a BASIC 4% row of net 25000 with setoff 1000, then a RETURN
                        // 4% row of 5000 with setoff 200, leave Nettrunpurch4 at 20000 and taxp4
                        // at 800.
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch4 = Convert.ToDouble(Nettrunpurch4) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp4 = Convert.ToDouble(taxp4) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch4 = Convert.ToDouble(Nettrunpurch4) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp4 = Convert.ToDouble(taxp4) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 12.5)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // 12.5% purchases go to the fields ending in 12. Their setoff goes to
                            // taxp12.
                            Nettrunpurch12 = Convert.ToDouble(Nettrunpurch12) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp12 = Convert.ToDouble(taxp12) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch12 = Convert.ToDouble(Nettrunpurch12) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp12 = Convert.ToDouble(taxp12) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 8)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // 8% rows have their own pair, Nettrunpurch8 and taxp8. Neither pair
                            // exists for sales in the rate buckets above.
                            Nettrunpurch8 = Convert.ToDouble(Nettrunpurch8) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp8 = Convert.ToDouble(taxp8) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch8 = Convert.ToDouble(Nettrunpurch8) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp8 = Convert.ToDouble(taxp8) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 20)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // 20% rows go to Nettrunpurch20 and taxp20 in the same way.
                            Nettrunpurch20 = Convert.ToDouble(Nettrunpurch20) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp20 = Convert.ToDouble(taxp20) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch20 = Convert.ToDouble(Nettrunpurch20) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp20 = Convert.ToDouble(taxp20) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            // An unlisted rate, for example 5, goes to PurchaseWCNT and
                            // PurchaseWCBOTH. Both still count in the NA1 and NA totals below.
                            PurchaseWCNT = Convert.ToDouble(PurchaseWCNT) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            PurchaseWCBOTH = Convert.ToDouble(PurchaseWCBOTH) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            PurchaseWCNT = Convert.ToDouble(PurchaseWCNT) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            PurchaseWCBOTH = Convert.ToDouble(PurchaseWCBOTH) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                }
            }
            // The return-side loop fills NA10Return and the "Return" buckets at 1, 4, 12.5, 8 and
            // 20 percent.
            rsPurchase = Dt_rsDetail.Select("(EntryType ='PURCHASERD' or EntryType ='PURCHASERDEC' or EntryType ='PURCHASEMS') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsPurchase.Length; i++)
            {
                if (Convert.ToDouble(rsPurchase[i]["Setoff"]) != 0)
                {
                    // NA10Return is the return-side tax not set off. It is a local kept apart from
                    // NA10, the audited works-contract balance.
                    if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        NA10Return = Convert.ToDouble(NA10Return) + (Convert.ToDouble(rsPurchase[i]["VatTaxAmount"]) - Convert.ToDouble(rsPurchase[i]["setoff"]));
                    else
                        NA10Return = Convert.ToDouble(NA10Return) - (Convert.ToDouble(rsPurchase[i]["VatTaxAmount"]) - Convert.ToDouble(rsPurchase[i]["setoff"]));
                    if (rsPurchase[i]["VATPercentage"] == DBNull.Value)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (rsPurchase[i]["VATPErcentage"].ToString() == "")
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Mvat_Computation.Validation.getDouble(rsPurchase[i]["VATPErcentage"]) == 0)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 1)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1Return = Convert.ToDouble(Nettrunpurch1Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1Return = Convert.ToDouble(taxp1Return) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1Return = Convert.ToDouble(Nettrunpurch1Return) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp1Return = Convert.ToDouble(taxp1Return) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 4)
                    {
                        // For example, a BASIC 4% row of net 12000 with setoff 480 adds those
                        // amounts to Nettrunpurch4Return and taxp4Return.
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch4Return = Convert.ToDouble(Nettrunpurch4Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp4Return = Convert.ToDouble(taxp4Return) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch4Return = Convert.ToDouble(Nettrunpurch4Return) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp4Return = Convert.ToDouble(taxp4Return) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 12.5)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch12Return = Convert.ToDouble(Nettrunpurch12Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp12Return = Convert.ToDouble(taxp12Return) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch12Return = Convert.ToDouble(Nettrunpurch12Return) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp12Return = Convert.ToDouble(taxp12Return) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 8)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch8Return = Convert.ToDouble(Nettrunpurch8Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp8Return = Convert.ToDouble(taxp8Return) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch8Return = Convert.ToDouble(Nettrunpurch8Return) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp8Return = Convert.ToDouble(taxp8Return) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(rsPurchase[i]["VATPercentage"]) == 20)
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch20Return = Convert.ToDouble(Nettrunpurch20Return) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp20Return = Convert.ToDouble(taxp20Return) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch20Return = Convert.ToDouble(Nettrunpurch20Return) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            taxp20Return = Convert.ToDouble(taxp20Return) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                    else
                    {
                        if (rsPurchase[i]["SUbENtryType"].ToString() != "RETURN")
                        {
                            PurchaseWCNTReturn = Convert.ToDouble(PurchaseWCNTReturn) + Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            PurchaseWCBOTHReturn = Convert.ToDouble(PurchaseWCBOTHReturn) + Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                        else
                        {
                            PurchaseWCNTReturn = Convert.ToDouble(PurchaseWCNTReturn) - Convert.ToDouble(rsPurchase[i]["NetPurchaseAmount"]);
                            PurchaseWCBOTHReturn = Convert.ToDouble(PurchaseWCBOTHReturn) - Convert.ToDouble(rsPurchase[i]["setoff"]);
                        }
                    }
                }
            }
            // NA1 is the total setoff purchase value and NA is the total setoff claimed, both
            // across every rate bucket including the unlisted-rate one.
            NA1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(Nettrunpurch12) + Convert.ToDouble(Nettrunpurch20) + Convert.ToDouble(Nettrunpurch4) + Convert.ToDouble(Nettrunpurch8) + Convert.ToDouble(PurchaseWCNT);
            // For example, setoffs of 100, 800 and 2500 across the buckets give NA 3400.
            NA = Convert.ToDouble(taxp1) + Convert.ToDouble(taxp20) + Convert.ToDouble(taxp4) + Convert.ToDouble(taxp8) + Convert.ToDouble(taxp12) + Convert.ToDouble(PurchaseWCBOTH);
            RO = Convert.ToDouble(NA1);
            TaxO = Convert.ToDouble(NA);
            // NA6 starts at 0, so it equals NA8, the tax paid but not set off. It feeds "other
            // deductions" for 222/232.
            NA6 = Convert.ToDouble(NA6) + Convert.ToDouble(NA8);
            // The return totals add only the Return buckets and PurchaseWCNTReturn, in the same
            // order as NA1.
            NA1Return = Convert.ToDouble(Nettrunpurch1Return) + Convert.ToDouble(Nettrunpurch12Return) + Convert.ToDouble(Nettrunpurch20Return) + Convert.ToDouble(Nettrunpurch4Return) + Convert.ToDouble(Nettrunpurch8Return) + Convert.ToDouble(PurchaseWCNTReturn);
            NAReturn = Convert.ToDouble(taxp1Return) + Convert.ToDouble(taxp20Return) + Convert.ToDouble(taxp4Return) + Convert.ToDouble(taxp8Return) + Convert.ToDouble(taxp12Return) + Convert.ToDouble(PurchaseWCBOTHReturn);
            RR1 = Convert.ToDouble(NA1Return);
            TaxR1 = Convert.ToDouble(NAReturn);
            // NA6Return starts at 0, so it equals NA10Return, the return-side tax not set off.
            NA6Return = Convert.ToDouble(NA6Return) + Convert.ToDouble(NA10Return);

            // The Schedule III fields are set only for 223/233. They keep their earlier values for
            // every other challan type.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
            {
                // PurchaseEC here is the net SALESEC purchase total worked out in the first loop.
                // PurchaseECReturn is its return-side counterpart.
                sch3_1r_1_a = Convert.ToDouble(PurchaseEC);
                sch3_1r_2_a = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesTransit"]);
                sch3_1r_3_a = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesUS3"]);
                sch3_1r_1_r = Convert.ToDouble(PurchaseECReturn);
                sch3_1r_2_r = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesTransit"]);
                sch3_1r_3_r = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesUS3"]);
            }
            SalesWCSubContractor = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
            SalesWCSubContractorReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor1"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor2"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor3"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesWCSubContractor4"]);

            // The same ChallanType pairs are tested again. This ladder must list the same pairs as
            // the box-filling ladder above, or the amounts and the boxes follow different layouts.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                // For 221/231 the amounts are read from the master columns. SetoffRefund adds the
                // refund claimed to the amount carried forward.
                VatAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
                CstAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                SetoffRefund = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
                Setoff = Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
                // The previous-period adjustment is reduced by the ad hoc setoff. The sign sends
                // the difference to Plus or Minus, and a difference of zero leaves both at 0. For
                // example, 3000 - 5000 = -2000 goes to SetoffAdjustedMinus.
                SetoffAdjusted = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
                if (SetoffAdjusted > 0)
                    SetoffAdjustedPlus = SetoffAdjusted;
                else if (SetoffAdjusted < 0)
                    SetoffAdjustedMinus = SetoffAdjusted;
                // Setoff on opening stock is taken out of the setoff claimed. For example, 40000 -
                // 4000 gives 36000.
                SetoffClaimed = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                SetoffCFCST = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
                // The return side reads the same columns from its own master row.
                VatAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcess"]);
                CstAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
                SetoffRefundReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCF"]);
                SetoffReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["Setoff"]);
                SetoffAdjustedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"]);
                // The Plus/Minus split on the return side uses the same sign rule, and a zero
                // difference leaves both Return fields at 0.
                if (SetoffAdjustedReturn > 0)
                    SetoffAdjustedPlusReturn = SetoffAdjustedReturn;
                else if (SetoffAdjustedReturn < 0)
                    SetoffAdjustedMinusReturn = SetoffAdjustedReturn;
                SetoffClaimedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
                SetoffCFCSTReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
            }
            else
            {
                if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
                {
                    // For 222/232, VAT is the composition tax total NA9 (NA15 on the return side),
                    // and every setoff figure is zero.
                    VatAmount = NA9;
                    CstAmount = 0;
                    SetoffRefund = 0;
                    Setoff = 0;
                    // SetoffAdjustedPlus and SetoffAdjustedMinus keep their starting value of 0 in
                    // this branch.
                    SetoffAdjusted = 0;
                    SetoffClaimed = 0;
                    SetoffCFCST = 0;
                    VatAmountReturn = NA15;
                    CstAmountReturn = 0;
                    SetoffRefundReturn = 0;
                    SetoffReturn = 0;
                    SetoffAdjustedReturn = 0;
                    SetoffClaimedReturn = 0;
                    SetoffCFCSTReturn = 0;
                }
                else
                {
                    if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
                    {
                        // For 223/233 the works-contract (WC) columns are used. CST and
                        // opening-stock setoff still come from the ordinary columns. The
                        // Plus/Minus split is not made here.
                        VatAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"]);
                        CstAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                        SetoffRefund = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefundWC"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFWC"]);
                        Setoff = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffWC"]);
                        // For example, a WC previous adjustment of 2000 less a WC ad hoc setoff of
                        // 500 gives 1500.
                        SetoffAdjusted = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]);
                        SetoffClaimed = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimedWC"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                        SetoffCFCST = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
                        VatAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcessWC"]);
                        CstAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
                        SetoffRefundReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefundWC"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"]);
                        SetoffReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffWC"]);
                        SetoffAdjustedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoffWC"]);
                        SetoffClaimedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimedWC"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
                        SetoffCFCSTReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"]);
                    }
                    else
                    {
                        if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
                        {
                            // Each side checks its own EODType. "Exemption" takes the cash-paid
                            // BST and CST columns in place of the VAT and CST totals.
                            if (Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                            {
                                VatAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["BSTCashPaid"]);
                                CstAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTCashPaid"]);
                            }
                            else
                            {
                                VatAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
                                CstAmount = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                            }
                            // The setoff figures for 224/234 come from the ordinary columns,
                            // whatever the EODType is.
                            SetoffRefund = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
                            Setoff = Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
                            SetoffAdjusted = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
                            SetoffClaimed = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                            SetoffCFCST = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
                            // The return row's own EODType decides its columns, so the two sides
                            // can draw on different columns.
                            if (Dt_rsCustomerReturn.Rows[0]["EODType"].ToString() == "Exemption")
                            {
                                VatAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["BSTCashPaid"]);
                                CstAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTCashPaid"]);
                            }
                            else
                            {
                                VatAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["VATPlusExcess"]);
                                CstAmountReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["CSTPlusExcess"]);
                            }
                            SetoffRefundReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCF"]);
                            SetoffReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["Setoff"]);
                            SetoffAdjustedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["AdHocSetoff"]);
                            SetoffClaimedReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffOpeningStock"]);
                            SetoffCFCSTReturn = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"]);
                        }
                    }
                }
            }

            // ChallanType is read from the audited row again, so the return side follows the
            // audited type here too.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                // Purchases not eligible for setoff are the OE amount plus RD/Goods Excluded (NA2)
                // plus TF Goods (NA4). For example, 10000 + 6000 + 4000 gives 20000.
                txtPurchaseNotLiableforSetoff = Convert.ToDouble(pourednot) + Convert.ToDouble(NA2) + Convert.ToDouble(NA4);
                // The return side uses NA7Return (RD/Goods Excluded) and NA9Return (TF Goods), the
                // counterparts of NA2 and NA4.
                txtPurchaseNotLiableforSetoffReturn = Convert.ToDouble(pourednotReturn) + Convert.ToDouble(NA7Return) + Convert.ToDouble(NA9Return);
            }
            else
            {
                if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
                {
                    txtPurchaseNotLiableforSetoff = Convert.ToDouble(pourednot) + Convert.ToDouble(NA2) + Convert.ToDouble(NA4);
                    // txtPurchaseRDURDTF takes NA3, which holds the composition purchases that are
                    // neither RD/Goods Excluded nor TF Goods.
                    txtPurchaseRDURDTF = Convert.ToDouble(NA3);
                    // Other deductions for 222/232 are the tax not set off (NA6) plus labour,
                    // transit and 3 purchases from the master row.
                    txtPurchaseOtherDeductions = Convert.ToDouble(NA6) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseLabour"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseTransit"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
                    txtPurchaseNotLiableforSetoffReturn = Convert.ToDouble(pourednotReturn) + Convert.ToDouble(NA7Return) + Convert.ToDouble(NA9Return);
                    txtPurchaseRDURDTFReturn = Convert.ToDouble(NA8Return);
                    // The return side uses NA6Return and the return master's columns. For example,
                    // 100 + 2000 + 0 + 0 gives 2100.
                    txtPurchaseOtherDeductionsReturn = Convert.ToDouble(NA6Return) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseLabour"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseTransit"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["PurchaseUS3"]);

                }
                else
                {
                    // Only 223/233 fill the Schedule III line fields. For 224/234 none of these
                    // txt fields is set here.
                    if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
                    {
                        // Schedule III lines ii to v take the 8(3), 8(3A), 8(3B) and 8(3C) sales
                        // in that order. The line numbers do not follow the order of the
                        // variables.
                        txtScheduleIII_lii = Convert.ToDouble(SUOus83);
                        txtScheduleIII_liii = Convert.ToDouble(SUROus8);
                        txtScheduleIII_liv = Convert.ToDouble(SUROTHus8);
                        txtScheduleIII_lv = Convert.ToDouble(SUROTHPOs831);
                        txtScheduleIII_liiReturn = Convert.ToDouble(SUOus83Returmn);
                        txtScheduleIII_liiiReturn = Convert.ToDouble(SUROus8Returmn);
                        txtScheduleIII_livReturn = Convert.ToDouble(SUROTHus8Returmn);
                        txtScheduleIII_lvReturn = Convert.ToDouble(SUROTHPOs831Returmn);
                    }
                }
            }

            double SUROut = 0;
            double SUROutReturn = 0;
            // Only SALESUS81 rows whose particular is exactly 'Sales OutSide the State' go into
            // SalesUS8CST. A row that is not BASIC subtracts.
            rsSales = Dt_rsDetail.Select("EntryType='SALESUS81' and particular='Sales OutSide the State' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                // For example, a BASIC row of 30000 and a non-BASIC row of 4000 give SUROut 26000.
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    SUROut = Convert.ToDouble(SUROut) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                else
                    SUROut = Convert.ToDouble(SUROut) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
            }
            // SalesUS8CST is assigned outright from the local, so it needs no reset before each
            // call.
            SalesUS8CST = Convert.ToDouble(SUROut);

            rsSales = Dt_rsDetail.Select("EntryType='SALESUS81' and particular='Sales OutSide the State' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (rsSales[i]["SubEntryType"].ToString() == "BASIC")
                    SUROutReturn = Convert.ToDouble(SUROutReturn) + Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
                else
                    SUROutReturn = Convert.ToDouble(SUROutReturn) - Convert.ToDouble(rsSales[i]["NetSalesAmount"]);
            }
            SalesUS8CSTReturn = Convert.ToDouble(SUROutReturn);
            double page23col3 = 0;
            double total8 = 0;
            double page23col3Return = 0;
            double total8r = 0;
            rsSales = Dt_rsDetail.Select("EntryType='SALESUS81' and particular<>'Sales OutSide the State' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
            // Exempted rows keep the part of NetSalesAmount that PercentageEOD does not cover,
            // rounded twice. Net 10000 at 40 gives 10000 - 4000 = 6000. Net 1005 at 50 gives 1005
            // - Math.Round(502.5) = 1005 - 502 = 503, because Math.Round rounds halves to even.
            for (int i = 0; i < rsSales.Length; i++)
            {
                // Rows not flagged Exempted take the larger of the computed CST and the tax
                // collected. Convert.ToBoolean throws on a DBNull Exempted column.
                if (!Convert.ToBoolean(rsSales[i]["Exempted"]))
                {
                    page23col3 = Fun.setValue(rsSales[i]["NetSalesAmount"].ToString());
                    // For example, CSTTaxamount 400 and TaxCollected 450 give 450. When the two
                    // are equal, TaxCollected is taken.
                    if (Fun.setValue(rsSales[i]["CSTTaxamount"].ToString()) > Fun.setValue(rsSales[i]["TaxCollected"].ToString()))
                        total8 = Fun.setValue(rsSales[i]["CSTTaxamount"].ToString());
                    else
                        total8 = Fun.setValue(rsSales[i]["TaxCollected"].ToString());
                }
                else
                    page23col3 = Math.Round(Fun.setValue(rsSales[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(rsSales[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rsCustomer.Rows[0]["PercentageEOD"].ToString()) / 100));
            }
            rsSales = Dt_rsDetail.Select("EntryType='SALESUS81' and particular<>'Sales OutSide the State' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
            for (int i = 0; i < rsSales.Length; i++)
            {
                if (!Convert.ToBoolean(rsSales[i]["Exempted"]))
                {
                    page23col3Return = Fun.setValue(rsSales[i]["NetSalesAmount"].ToString());
                    if (Fun.setValue(rsSales[i]["CSTTaxamount"].ToString()) > Fun.setValue(rsSales[i]["TaxCollected"].ToString()))
                        total8r = Fun.setValue(rsSales[i]["CSTTaxamount"].ToString());
                    else
                        total8r = Fun.setValue(rsSales[i]["TaxCollected"].ToString());
                }
                else
                    page23col3Return = Math.Round(Fun.setValue(rsSales[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(rsSales[i]["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rsCustomer.Rows[0]["PercentageEOD"].ToString()) / 100));
            }

            double ack = 0;
            double ackreturn = 0;
            DataTable rs1 = new DataTable();
            // An aggregate with no GROUP BY always returns one row. With no matching payments, SUM
            // gives NULL, which shows as an empty string and leaves ack at 0.
            str = "SELECT SUM(Amount) AS AmT,";
            str = str + "SUM(Interest) AS Inte";
            str = str + " FROM Payment ";
            // Every payment type except CST goes into ack. Interest is selected but not read.
            str = str + "where PaymentType<>'CST' ";
            str = str + "and CMasterid=@CMasterID";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            Da.Fill(Ds, "rs1");
            rs1 = Ds.Tables["rs1"];
            // rs1 holds one row for this aggregate, so the last-row index is 0.
            if (rs1.Rows.Count > 0)
            {
                // For example, non-CST payments of 20000 and 5000 give ack 25000.
                if (rs1.Rows[rs1.Rows.Count - 1]["AmT"].ToString() != "")
                    ack = Convert.ToDouble(rs1.Rows[rs1.Rows.Count - 1]["AmT"]);
            }
            // CST payments are summed by the same audited CMasterID into ackreturn. Neither query
            // reads the return master's id.
            str = "SELECT SUM(Amount) AS AmT1,";
            str = str + "SUM(Interest) AS Inte1";
            str = str + " FROM Payment ";
            str = str + "where PaymentType='CST' ";
            str = str + "and CMasterId=@CMasterID";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            Da.Fill(Ds, "rs1");
            rs1 = Ds.Tables["rs1"];
            if (rs1.Rows.Count > 0)
            {
                if (rs1.Rows[rs1.Rows.Count - 1]["AmT1"].ToString() != "")
                    ackreturn = Convert.ToDouble(rs1.Rows[rs1.Rows.Count - 1]["AmT1"]);
            }

            // Box ii is box i less box iii, so box iii must be filled before this line runs. For
            // the four challan pairs it is filled earlier in this method. For example, 500000 -
            // 420000 gives 80000.
            Frm.part1_tb2_ii_r.Text = Convert.ToString(Fun.setValue(((System.Windows.Forms.Control)Frm.part1_tb2_i_r).Text) - Fun.setValue(Frm.part1_tb2_iii_r.Text));
            // The audited side uses the same subtraction on the _a boxes, so box iii_a must also
            // be filled first.
            Frm.part1_tb2_ii_a.Text = Convert.ToString(Fun.setValue(((System.Windows.Forms.Control)Frm.part1_tb2_i_a).Text) - Fun.setValue(Frm.part1_tb2_iii_a.Text));
        }
    }
}
