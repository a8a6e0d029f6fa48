/*
 * Derives schedule III-5 sales figures in two parallel passes, one for the dealer's current-year
 * combined record and one for its return record, by sorting detail rows into per-rate buckets of
 * sales, VAT and tax. Each pass takes the taxable sales rows of its own master id from rstemp,
 * reduces exempted rows by the exemption percentage, then adds BASIC rows and subtracts RETURN
 * rows by VAT rate. Carried-over balance columns from each combined row are then added to matching
 * buckets. Afterwards the method queries composition retailer rows for each half-year into the
 * shared Ds dataset, sums baker, caterer and motor-dealer composition sales from rstemp, and
 * writes several instance fields such as txtMotorDeductions and txtMedicine_III. All work runs
 * inside one try block whose catch reports the error through Fun.RaiseError.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace AuditNew
{
    partial class LoadAuditDetail
    {
         /// <summary>
         /// Builds the schedule III-5 sales figures for the dealer's year and its return. The
         /// current year's totals come from frmPart1New.rsAnnualCombined and the return's from
         /// frmPart1New.rsAnnualCombinedReturn, and only Rows[0] of each is read. Both tables must
         /// hold at least one row, or the first Rows[0] access throws into the catch below. The
         /// rsAuditDetail parameter is not read here. rstemp must carry the detail rows with the
         /// columns named in the Select filters and in the row lookups.
         /// </summary>
         private void LoadScheduleIII_5(System.Data.DataTable rsAuditDetail,System.Data.DataTable rstemp)
        {

            // Any failure, such as a missing column, an unparsable percentage or an empty combined
            // table, ends the whole method in the catch. Totals accumulated up to that point stay
            // as they were and are not rolled back.
            try
            {

                // Reused for every filtered selection in the method. Each Select returns a new
                // array of row references into the source table, so earlier selections are simply
                // replaced, not merged.
                System.Data.DataRow[] theRows;

                // Naming used for the accumulators below: SG holds sales amounts, WC holds VAT
                // amounts and TX holds tax amounts, with one set per rate. The suffix is the rate
                // with "_" for the decimal point. Rates that have no TX variable only collect
                // sales and VAT.
                double TaxDebitSG = 0;

                // Grand VAT total for the current year. It is assigned once at the end from the
                // per-rate VAT buckets rather than accumulated row by row.
                double TaxDebitWC = 0;

                // The 0 percent sales bucket also receives rows whose rate matches none of the
                // listed rates, through the final else branch of each rate chain.
                double TaxDebitSG0 = 0;

                // Paired with TaxDebitSG0, it collects the VAT of zero-rate and unlisted-rate
                // rows. There is no zero-rate tax bucket, so the tax figure of those rows is not
                // kept anywhere.
                double TaxDebitWC0 = 0;

                // The 1 percent sales and VAT buckets collect from the detail rows and also from
                // the SalesWCBalance41Percent and SalesWCTax41Percent columns after the row loops.
                double TaxDebitSG1 = 0;

                double TaxDebitWC1 = 0;

                // Receives only row-level tax values. No carried-over column is added to it,
                // unlike its sales and VAT partners.
                double TaxDebitTX1 = 0;

                // 1.5 percent sales also take two balance columns, 515 and 315, after the row
                // loop.
                double TaxDebitSG1_5 = 0;

                double TaxDebitWC1_5 = 0;

                // Tax at 1.5 percent comes only from detail rows. The balance tax columns for this
                // rate go into the VAT bucket alone.
                double TaxDebitTX1_5 = 0;

                double TaxDebitSG2 = 0;

                double TaxDebitWC2 = 0;

                double TaxDebitTX2 = 0;

                // The 3 percent rate has no tax bucket, so rows at this rate add only to sales and
                // VAT.
                double TaxDebitSG3 = 0;

                double TaxDebitWC3 = 0;

                // 4 percent sales are also raised by baker composition sales at that rate in the
                // composition loop near the end of the method.
                double TaxDebitSG4 = 0;

                double TaxDebitWC4 = 0;

                // Besides detail rows, this bucket takes three of the four carried-over 4 percent
                // tax columns, leaving out SalesWCTax44Percent.
                double TaxDebitTX4 = 0;

                // The 5 percent buckets take three balance columns (35, 15 and 25) in addition to
                // the detail rows.
                double TaxDebitSG5 = 0;

                double TaxDebitWC5 = 0;

                double TaxDebitTX5 = 0;

                // No carried-over columns exist for 5.5 percent, so these buckets hold only
                // detail-row amounts.
                double TaxDebitSG5_5 = 0;

                double TaxDebitWC5_5 = 0;

                double TaxDebitTX5_5 = 0;

                // Besides detail rows, 6 percent sales take two balance columns and the baker and
                // caterer composition sales recorded at 6 percent.
                double TaxDebitSG6 = 0;

                double TaxDebitWC6 = 0;

                double TaxDebitTX6 = 0;

                // 8 percent sales collect detail rows, two balance columns, and hotelier/caterer
                // and caterer composition sales at 8 percent.
                double TaxDebitSG8 = 0;

                double TaxDebitWC8 = 0;

                // Apart from the detail rows, only SalesWCTax38Percent is added to this bucket;
                // SalesWCTax48Percent goes to VAT alone.
                double TaxDebitTX8 = 0;

                // There is no tax bucket at 10 percent. Sales here also include hotelier/caterer
                // and caterer composition sales at that rate.
                double TaxDebitSG10 = 0;

                double TaxDebitWC10 = 0;

                // The 12.5 percent buckets take the 1125 and 2125 balance columns, and their tax
                // columns go into both VAT and tax.
                double TaxDebitSG12_5 = 0;

                double TaxDebitWC12_5 = 0;

                double TaxDebitTX12_5 = 0;

                // The 13.5 percent buckets follow the same pattern as 12.5 percent with the 1135
                // and 2135 balance columns.
                double TaxDebitSG13_5 = 0;

                double TaxDebitWC13_5 = 0;

                double TaxDebitTX13_5 = 0;

                // The 15 percent rate is matched with Convert.ToInt16, which rounds to the nearest
                // whole number, so a stored rate such as 15.4 or 14.6 also lands here. A midpoint
                // rounds to the even neighbour, so 14.5 does not.
                double TaxDebitSG15 = 0;

                double TaxDebitWC15 = 0;

                // Matched with the same rounding as 15 percent, so any rate that rounds to 20,
                // such as 19.7, lands here.
                double TaxDebitSG20 = 0;

                double TaxDebitWC20 = 0;

                double TaxDebitTX20 = 0;

                // Per-row working values. They are reassigned for every row before use, except
                // where a branch below leaves one unchanged.
                double NetSalesAmount = 0;

                // VAT amount of the current row, either as stored or after the exemption
                // reduction.
                double NetPurchasevat = 0;

                // Assigned only in the non-exemption branch, as the larger of the computed VAT and
                // the tax collected.
                double NetPurchaseTax = 0;

                // A parallel set of accumulators for the return's combined row. They are filled in
                // the same way as the current-year set but never mixed with it.
                double TaxDebitSGReturn = 0;

                // Grand VAT total for the return, summed at the end from the return VAT buckets.
                double TaxDebitWCReturn = 0;

                // Return counterpart of the 0 percent buckets. It likewise absorbs rows with
                // unlisted rates from the return pass.
                double TaxDebitSG0Return = 0;

                double TaxDebitWC0Return = 0;

                double TaxDebitSG1Return = 0;

                double TaxDebitWC1Return = 0;

                // Return tax at 1 percent, like the current-year one, receives no balance column.
                double TaxDebitTX1Return = 0;

                double TaxDebitSG1_5Return = 0;

                double TaxDebitWC1_5Return = 0;

                double TaxDebitTX1_5Return = 0;

                double TaxDebitSG2Return = 0;

                double TaxDebitWC2Return = 0;

                double TaxDebitTX2Return = 0;

                double TaxDebitSG3Return = 0;

                double TaxDebitWC3Return = 0;

                // The 4 percent return buckets take the same four balance columns as the current
                // year, read from the return's combined row.
                double TaxDebitSG4Return = 0;

                double TaxDebitWC4Return = 0;

                double TaxDebitTX4Return = 0;

                double TaxDebitSG5Return = 0;

                double TaxDebitWC5Return = 0;

                double TaxDebitTX5Return = 0;

                // The return 5.5 percent buckets take no balance columns, matching the current
                // year.
                double TaxDebitSG5_5Return = 0;

                double TaxDebitWC5_5Return = 0;

                double TaxDebitTX5_5Return = 0;

                // Unlike the current year, the return 6 percent buckets get no balance columns and
                // no composition sales, so they hold detail-row amounts only.
                double TaxDebitSG6Return = 0;

                double TaxDebitWC6Return = 0;

                double TaxDebitTX6Return = 0;

                double TaxDebitSG8Return = 0;

                double TaxDebitWC8Return = 0;

                double TaxDebitTX8Return = 0;

                double TaxDebitSG10Return = 0;

                double TaxDebitWC10Return = 0;

                double TaxDebitSG12_5Return = 0;

                double TaxDebitWC12_5Return = 0;

                double TaxDebitTX12_5Return = 0;

                // No balance columns are added to the return 13.5 percent buckets, although the
                // current-year ones take two.
                double TaxDebitSG13_5Return = 0;

                double TaxDebitWC13_5Return = 0;

                double TaxDebitTX13_5Return = 0;

                // Return 15 percent rows are matched with the same rounded test as the current
                // year.
                double TaxDebitSG15Return = 0;

                double TaxDebitWC15Return = 0;

                double TaxDebitSG20Return = 0;

                double TaxDebitWC20Return = 0;

                double TaxDebitTX20Return = 0;

                // Return-pass working values, kept separate from the current-year ones so the two
                // passes do not share per-row state.
                double NetSalesAmountReturn = 0;

                double NetPurchasevatReturn = 0;

                // Return-pass tax value, the larger of VAT and tax collected, set only when the
                // return is not under exemption.
                double NetPurchasevatReturnTax = 0;


                // Takes only the four taxable sales entry types for the current year's CMasterID.
                // The id is passed through Convert.ToInt32, so the value is concatenated into the
                // filter as a plain integer.
                theRows = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]));

                // Each row contributes once, and the amounts derived in the branches below feed
                // the rate buckets that follow.
                for (Int16 i = 0; i < theRows.Length; i++)
                {

                    // When the year is set up for exemption, only rows flagged Exempted are
                    // reduced by PercentageEOD. All other rows keep their full amounts.
                    if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                        // Convert.ToBoolean throws on DBNull, so every selected row must carry an
                        // Exempted value.
                        if (!Convert.ToBoolean(theRows[i]["Exempted"]))
                        {

                            // A row not flagged Exempted keeps its full recorded sales even in an
                            // exemption year, exactly as in a non-exemption year.
                            NetSalesAmount = Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // Column names in these lookups differ in case from one another, for
                            // example VatTaxAmount and VATTaxamount. DataRow lookup by name falls
                            // back to a case-insensitive match, so both read the same column as
                            // long as no two columns differ only by case.
                            NetPurchasevat = Fun.setValue(theRows[i]["VatTaxAmount"].ToString());
                          }
                        else
                        {

                            // The exempt share is rounded first and then subtracted, and the
                            // result is rounded again. Example: 10000 sales with PercentageEOD 25
                            // gives 10000 - Round(2500) = 7500. With 33.33 it gives 10000 -
                            // Round(3333) = 6667. Math.Round uses banker's rounding by default, so
                            // an exact .5 goes to the even neighbour.
                            NetSalesAmount = Math.Round(Fun.setValue(theRows[i]["NetSalesAmount"].ToString()) - Math.Round (Fun.setValue(theRows[i]["NetSalesAmount"].ToString()) *(Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));


                            // The VAT amount is reduced with the same formula as the sales amount.
                            // Example: VAT 1250 with 25 percent gives 1250 - Round(312.5) = 1250 -
                            // 312 = 938.
                            NetPurchasevat = Math.Round(Fun.setValue(theRows[i]["VatTaxAmount"].ToString()) - Math.Round(Fun.setValue(theRows[i]["VatTaxAmount"].ToString()) *(Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));

                        }
                    }
                    else
                    {

                        // Without exemption, sales and VAT are taken as recorded.
                        NetSalesAmount = Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                        // Unlike the exemption branch, this branch also sets NetPurchaseTax below,
                        // so rows of a non-exemption year feed the tax buckets with a value
                        // computed for that row.
                        NetPurchasevat = Fun.setValue(theRows[i]["VatTaxAmount"].ToString());

                        // The tax figure is the larger of the computed VAT and the tax actually
                        // collected. Example: VAT 180 with 200 collected gives 200. When the two
                        // are equal, TaxCollected is used, which gives the same value.
                        if (Fun.setValue(theRows[i]["VATTaxamount"].ToString()) > Fun.setValue(theRows[i]["TaxCollected"].ToString()))
                        {

                            // The computed VAT exceeds the tax collected, so the computed VAT is
                            // used. Example: VAT 180 against 150 collected gives 180.
                            NetPurchaseTax = Fun.setValue(theRows[i]["VATTaxamount"].ToString());

                        }
                        else
                        {

                            // The tax collected is at least the computed VAT, so the collected
                            // figure is kept. Example: VAT 90 against 100 collected gives 100.
                            NetPurchaseTax = Fun.setValue(theRows[i]["TaxCollected"].ToString());

                        }
                    }




                    // BASIC rows add to the rate bucket. RETURN rows subtract from it. Rows with
                    // any other subEntryType are ignored.
                    if (theRows[i]["subEntryTYpe"].ToString() == "BASIC")
                    {

                        if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 0)
                        {
                            // Zero-rate sales and VAT only; there is no zero-rate tax bucket to
                            // receive NetPurchaseTax.
                            TaxDebitSG0 = TaxDebitSG0 + NetSalesAmount;
                            TaxDebitWC0 = TaxDebitWC0 + NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1)
                        {
                            // Example: a BASIC row of 10000 sales, VAT 100 and tax 100 at 1
                            // percent raises SG1 by 10000, WC1 by 100 and TX1 by 100.
                            TaxDebitSG1 = TaxDebitSG1 + NetSalesAmount;
                            TaxDebitWC1 = TaxDebitWC1 + NetPurchasevat;
                            TaxDebitTX1 = TaxDebitTX1 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1.5)
                        {
                            // Example: a BASIC row of 2000 sales at 1.5 percent with VAT 30 and
                            // collected tax 35 adds 2000, 30 and 35 to the three 1.5 percent
                            // buckets.
                            TaxDebitSG1_5 = TaxDebitSG1_5 + NetSalesAmount;
                            TaxDebitWC1_5 = TaxDebitWC1_5 + NetPurchasevat;
                            TaxDebitTX1_5 = TaxDebitTX1_5 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 2)
                        {
                            TaxDebitSG2 = TaxDebitSG2 + NetSalesAmount;
                            TaxDebitWC2 = TaxDebitWC2 + NetPurchasevat;
                            TaxDebitTX2 = TaxDebitTX2 + NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 3)
                        {
                            // 3 percent rows have no tax bucket, so their NetPurchaseTax is not
                            // used.
                            TaxDebitSG3 = TaxDebitSG3 + NetSalesAmount;
                            TaxDebitWC3 = TaxDebitWC3 + NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 4)
                        {
                            // Example: sales 5000, VAT 200 and collected tax 210 add 5000, 200 and
                            // 210 to the 4 percent buckets.
                            TaxDebitSG4 = TaxDebitSG4 + NetSalesAmount;
                            TaxDebitWC4 = TaxDebitWC4 + NetPurchasevat;
                            TaxDebitTX4 = TaxDebitTX4 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5)
                        {
                            // Rows at exactly 5 percent feed all three 5 percent buckets.
                            TaxDebitSG5 = TaxDebitSG5 + NetSalesAmount;
                            TaxDebitWC5 = TaxDebitWC5 + NetPurchasevat;
                            TaxDebitTX5 = TaxDebitTX5 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5.5)
                        {
                            // Rows at exactly 5.5 percent feed all three 5.5 percent buckets.
                            TaxDebitSG5_5 = TaxDebitSG5_5 + NetSalesAmount;
                            TaxDebitWC5_5 = TaxDebitWC5_5 + NetPurchasevat;
                            TaxDebitTX5_5 = TaxDebitTX5_5 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 6)
                        {
                            // Rows at exactly 6 percent feed all three 6 percent buckets.
                            TaxDebitSG6 = TaxDebitSG6 + NetSalesAmount;
                            TaxDebitWC6 = TaxDebitWC6 + NetPurchasevat;
                            TaxDebitTX6 = TaxDebitTX6 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 8)
                        {
                            // Rows at exactly 8 percent feed all three 8 percent buckets.
                            TaxDebitSG8 = TaxDebitSG8 + NetSalesAmount;
                            TaxDebitWC8 = TaxDebitWC8 + NetPurchasevat;
                            TaxDebitTX8 = TaxDebitTX8 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 10)
                        {
                            // 10 percent rows skip the tax figure, since there is no tax bucket at
                            // this rate.
                            TaxDebitSG10 = TaxDebitSG10 + NetSalesAmount;
                            TaxDebitWC10 = TaxDebitWC10 + NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 12.5)
                        {
                            // Example: sales 8000, VAT 1000 and collected tax 1000 add 8000, 1000
                            // and 1000 to the 12.5 percent buckets.
                            TaxDebitSG12_5 = TaxDebitSG12_5 + NetSalesAmount;
                            TaxDebitWC12_5 = TaxDebitWC12_5 + NetPurchasevat;
                            TaxDebitTX12_5 = TaxDebitTX12_5 + NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 13.5)
                        {
                            // Rows at exactly 13.5 percent feed all three 13.5 percent buckets.
                            TaxDebitSG13_5 = TaxDebitSG13_5 + NetSalesAmount;
                            TaxDebitWC13_5 = TaxDebitWC13_5 + NetPurchasevat;
                            TaxDebitTX13_5 = TaxDebitTX13_5 + NetPurchaseTax;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 15)
                        {
                            // Only sales and VAT are kept at 15 percent; the row's tax figure is
                            // not summed.
                            TaxDebitSG15 = TaxDebitSG15 + NetSalesAmount;
                            TaxDebitWC15 = TaxDebitWC15 + NetPurchasevat;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 20)
                        {
                            // Rows whose rate rounds to 20 feed all three 20 percent buckets.
                            TaxDebitSG20 = TaxDebitSG20 + NetSalesAmount;
                            TaxDebitWC20 = TaxDebitWC20 + NetPurchasevat;
                            TaxDebitTX20 = TaxDebitTX20 + NetPurchaseTax;
                        }
                        else
                        {
                            // Fallback for any rate not listed, for example 7. Such rows are
                            // counted with the zero-rate sales and VAT, and their tax figure is
                            // not kept.
                            TaxDebitSG0 = TaxDebitSG0 + NetSalesAmount;
                            TaxDebitWC0 = TaxDebitWC0 + NetPurchasevat;
                        }
                    }

                    else if (theRows[i]["subEntryTYpe"].ToString() == "RETURN")
                    {

                        // Rate matching here mirrors the BASIC branch, so any change to one rate
                        // list must be made in both.
                        if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 0)
                        {
                            // A RETURN row at 0 percent lowers the zero-rate buckets. Example: SG0
                            // of 5000 less a 500 return gives 4500.
                            TaxDebitSG0 = TaxDebitSG0 - NetSalesAmount;
                            TaxDebitWC0 = TaxDebitWC0 - NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1)
                        {
                            // Example: 1 percent sales of 10000 less a 2000 return leave 8000, and
                            // a tax of 20 on that return lowers TX1 by 20.
                            TaxDebitSG1 = TaxDebitSG1 - NetSalesAmount;
                            TaxDebitWC1 = TaxDebitWC1 - NetPurchasevat;
                            TaxDebitTX1 = TaxDebitTX1 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1.5)
                        {
                            // A return at 1.5 percent lowers all three 1.5 percent buckets by its
                            // own amounts.
                            TaxDebitSG1_5 = TaxDebitSG1_5 - NetSalesAmount;
                            TaxDebitWC1_5 = TaxDebitWC1_5 - NetPurchasevat;
                            TaxDebitTX1_5 = TaxDebitTX1_5 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 2)
                        {
                            TaxDebitSG2 = TaxDebitSG2 - NetSalesAmount;
                            TaxDebitWC2 = TaxDebitWC2 - NetPurchasevat;
                            TaxDebitTX2 = TaxDebitTX2 - NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 3)
                        {
                            // A 3 percent return reduces sales and VAT only, as there is no tax
                            // bucket for this rate.
                            TaxDebitSG3 = TaxDebitSG3 - NetSalesAmount;
                            TaxDebitWC3 = TaxDebitWC3 - NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 4)
                        {
                            // Example: 4 percent VAT of 200 less a returned VAT of 40 leaves 160.
                            TaxDebitSG4 = TaxDebitSG4 - NetSalesAmount;
                            TaxDebitWC4 = TaxDebitWC4 - NetPurchasevat;
                            TaxDebitTX4 = TaxDebitTX4 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5)
                        {
                            // A 5 percent return lowers all three 5 percent buckets.
                            TaxDebitSG5 = TaxDebitSG5 - NetSalesAmount;
                            TaxDebitWC5 = TaxDebitWC5 - NetPurchasevat;
                            TaxDebitTX5 = TaxDebitTX5 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5.5)
                        {
                            // A 5.5 percent return lowers all three 5.5 percent buckets.
                            TaxDebitSG5_5 = TaxDebitSG5_5 - NetSalesAmount;
                            TaxDebitWC5_5 = TaxDebitWC5_5 - NetPurchasevat;
                            TaxDebitTX5_5 = TaxDebitTX5_5 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 6)
                        {
                            // A 6 percent return lowers all three 6 percent buckets.
                            TaxDebitSG6 = TaxDebitSG6 - NetSalesAmount;
                            TaxDebitWC6 = TaxDebitWC6 - NetPurchasevat;
                            TaxDebitTX6 = TaxDebitTX6 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 8)
                        {
                            // An 8 percent return lowers all three 8 percent buckets.
                            TaxDebitSG8 = TaxDebitSG8 - NetSalesAmount;
                            TaxDebitWC8 = TaxDebitWC8 - NetPurchasevat;
                            TaxDebitTX8 = TaxDebitTX8 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 10)
                        {
                            // A 10 percent return reduces sales and VAT only.
                            TaxDebitSG10 = TaxDebitSG10 - NetSalesAmount;
                            TaxDebitWC10 = TaxDebitWC10 - NetPurchasevat;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 12.5)
                        {
                            // Example: 12.5 percent sales of 8000 less a 1000 return leave 7000,
                            // and VAT of 1000 less 125 leaves 875.
                            TaxDebitSG12_5 = TaxDebitSG12_5 - NetSalesAmount;
                            TaxDebitWC12_5 = TaxDebitWC12_5 - NetPurchasevat;
                            TaxDebitTX12_5 = TaxDebitTX12_5 - NetPurchaseTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 13.5)
                        {
                            // A 13.5 percent return lowers all three 13.5 percent buckets.
                            TaxDebitSG13_5 = TaxDebitSG13_5 - NetSalesAmount;
                            TaxDebitWC13_5 = TaxDebitWC13_5 - NetPurchasevat;
                            TaxDebitTX13_5 = TaxDebitTX13_5 - NetPurchaseTax;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 15)
                        {
                            // Uses the same rounded test as the BASIC branch, so a return at 15.4
                            // percent also reduces these buckets.
                            TaxDebitSG15 = TaxDebitSG15 - NetSalesAmount;
                            TaxDebitWC15 = TaxDebitWC15 - NetPurchasevat;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 20)
                        {
                            // A return whose rate rounds to 20 lowers all three 20 percent
                            // buckets.
                            TaxDebitSG20 = TaxDebitSG20 - NetSalesAmount;
                            TaxDebitWC20 = TaxDebitWC20 - NetPurchasevat;
                            TaxDebitTX20 = TaxDebitTX20 - NetPurchaseTax;
                        }
                        else
                        {
                            // Returns at unlisted rates reduce the zero-rate buckets, matching
                            // where the BASIC branch put such sales.
                            TaxDebitSG0 = TaxDebitSG0 - NetSalesAmount;
                            TaxDebitWC0 = TaxDebitWC0 - NetPurchasevat;
                        }
                    }
                }

                // The same selection as for the current year, but against the return's CMasterID.
                // Both passes read from one rstemp, so it must contain rows for both ids.
                theRows = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));

                // Mirrors the current-year loop but writes only to the *Return accumulators.
                for (Int16 i = 0; i < theRows.Length; i++)
                {

                    // The exemption setting and PercentageEOD are taken from the return's own
                    // combined row, not from the current year's row.
                    if (frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                        // As in the current-year pass, a DBNull Exempted value throws and abandons
                        // the rest of the method, including the retailer and composition parts.
                        if (!Convert.ToBoolean(theRows[i]["Exempted"]))

                        {
                            // Return rows not flagged Exempted keep their stored sales.
                            NetSalesAmountReturn = Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // The VAT of such rows is taken as stored.
                            NetPurchasevatReturn = Fun.setValue(theRows[i]["VatTaxAmount"].ToString());
                        }

                        else
                        {

                            // Same rounding as the current year. Example: 8000 sales with 10
                            // percent gives 8000 - Round(800) = 7200.
                            NetSalesAmountReturn = Math.Round(Fun.setValue(theRows[i]["NetSalesAmount"].ToString()) - Math.Round( Fun.setValue(theRows[i]["NetSalesAmount"].ToString()) * (Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));

                            // VAT of an exempted return row is cut by the return's PercentageEOD.
                            // Example: 400 at 10 percent gives 400 - Round(40) = 360.
                            NetPurchasevatReturn = Math.Round(Fun.setValue(theRows[i]["VatTaxAmount"].ToString()) - Math.Round(Fun.setValue(theRows[i]["VatTaxAmount"].ToString()) * (Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                        }

                    }
                    else
                    {

                        // Without exemption on the return, stored sales and VAT are used directly.
                        NetSalesAmountReturn = Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                        // Read before the tax comparison below, which reads the same column again.
                        NetPurchasevatReturn = Fun.setValue(theRows[i]["VatTaxAmount"].ToString());

                        // Uses the larger of VAT and tax collected, as in the current-year pass.
                        if (Fun.setValue(theRows[i]["VATTaxamount"].ToString()) > Fun.setValue(theRows[i]["TaxCollected"].ToString()))
                        {

                            // Example: VAT 90 against 75 collected gives 90.
                            NetPurchasevatReturnTax = Fun.setValue(theRows[i]["VATTaxamount"].ToString());

                        }

                        else
                        {

                            // Example: VAT 90 against 100 collected gives 100; equal values give
                            // the same result either way.
                            NetPurchasevatReturnTax = Fun.setValue(theRows[i]["TaxCollected"].ToString());

                        }
                    }


                    // BASIC rows add to the return buckets and RETURN rows subtract from them.
                    if (theRows[i]["subEntryTYpe"].ToString() == "BASIC")
                    {

                        // The rate tests are repeated for each row, and a DBNull rate throws here
                        // into the catch.
                        if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 0)
                        {
                            // Zero-rate return-pass sales and VAT; their tax figure is not kept.
                            TaxDebitSG0Return = TaxDebitSG0Return + NetSalesAmountReturn;
                            TaxDebitWC0Return = TaxDebitWC0Return + NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1)
                        {
                            // Example: a return-pass BASIC row of 4000 at 1 percent with VAT 40
                            // and collected tax 45 adds 4000, 40 and 45.
                            TaxDebitSG1Return = TaxDebitSG1Return + NetSalesAmountReturn;
                            TaxDebitWC1Return = TaxDebitWC1Return + NetPurchasevatReturn;
                            TaxDebitTX1Return = TaxDebitTX1Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1.5)
                        {
                            // Rows at exactly 1.5 percent feed all three return 1.5 percent
                            // buckets.
                            TaxDebitSG1_5Return = TaxDebitSG1_5Return + NetSalesAmountReturn;
                            TaxDebitWC1_5Return = TaxDebitWC1_5Return + NetPurchasevatReturn;
                            TaxDebitTX1_5Return = TaxDebitTX1_5Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 2)
                        {
                            TaxDebitSG2Return = TaxDebitSG2Return + NetSalesAmountReturn;
                            TaxDebitWC2Return = TaxDebitWC2Return + NetPurchasevatReturn;
                            TaxDebitTX2Return = TaxDebitTX2Return + NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 3)
                        {
                            // The return 3 percent rate has no tax bucket either.
                            TaxDebitSG3Return = TaxDebitSG3Return + NetSalesAmountReturn;
                            TaxDebitWC3Return = TaxDebitWC3Return + NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 4)
                        {
                            // Rows at 4 percent feed all three return 4 percent buckets.
                            TaxDebitSG4Return = TaxDebitSG4Return + NetSalesAmountReturn;
                            TaxDebitWC4Return = TaxDebitWC4Return + NetPurchasevatReturn;
                            TaxDebitTX4Return = TaxDebitTX4Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5)
                        {
                            // Rows at 5 percent feed all three return 5 percent buckets.
                            TaxDebitSG5Return = TaxDebitSG5Return + NetSalesAmountReturn;
                            TaxDebitWC5Return = TaxDebitWC5Return + NetPurchasevatReturn;
                            TaxDebitTX5Return = TaxDebitTX5Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5.5)
                        {
                            // Rows at 5.5 percent feed all three return 5.5 percent buckets.
                            TaxDebitSG5_5Return = TaxDebitSG5_5Return + NetSalesAmountReturn;
                            TaxDebitWC5_5Return = TaxDebitWC5_5Return + NetPurchasevatReturn;
                            TaxDebitTX5_5Return = TaxDebitTX5_5Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 6)
                        {
                            // Rows at 6 percent feed all three return 6 percent buckets.
                            TaxDebitSG6Return = TaxDebitSG6Return + NetSalesAmountReturn;
                            TaxDebitWC6Return = TaxDebitWC6Return + NetPurchasevatReturn;
                            TaxDebitTX6Return = TaxDebitTX6Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 8)
                        {
                            // Rows at 8 percent feed all three return 8 percent buckets.
                            TaxDebitSG8Return = TaxDebitSG8Return + NetSalesAmountReturn;
                            TaxDebitWC8Return = TaxDebitWC8Return + NetPurchasevatReturn;
                            TaxDebitTX8Return = TaxDebitTX8Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 10)
                        {
                            // No return tax bucket exists at 10 percent.
                            TaxDebitSG10Return = TaxDebitSG10Return + NetSalesAmountReturn;
                            TaxDebitWC10Return = TaxDebitWC10Return + NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 12.5)
                        {
                            // Rows at 12.5 percent feed all three return 12.5 percent buckets.
                            TaxDebitSG12_5Return = TaxDebitSG12_5Return + NetSalesAmountReturn;
                            TaxDebitWC12_5Return = TaxDebitWC12_5Return + NetPurchasevatReturn;
                            TaxDebitTX12_5Return = TaxDebitTX12_5Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 13.5)
                        {
                            // Rows at 13.5 percent feed all three return 13.5 percent buckets.
                            TaxDebitSG13_5Return = TaxDebitSG13_5Return + NetSalesAmountReturn;
                            TaxDebitWC13_5Return = TaxDebitWC13_5Return + NetPurchasevatReturn;
                            TaxDebitTX13_5Return = TaxDebitTX13_5Return + NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 15)
                        {
                            // Return rows whose rate rounds to 15 add sales and VAT only.
                            TaxDebitSG15Return = TaxDebitSG15Return + NetSalesAmountReturn;
                            TaxDebitWC15Return = TaxDebitWC15Return + NetPurchasevatReturn;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 20)
                        {
                            // Return rows whose rate rounds to 20 feed all three return 20 percent
                            // buckets.
                            TaxDebitSG20Return = TaxDebitSG20Return + NetSalesAmountReturn;
                            TaxDebitWC20Return = TaxDebitWC20Return + NetPurchasevatReturn;
                            TaxDebitTX20Return = TaxDebitTX20Return + NetPurchasevatReturnTax;
                        }
                        else
                        {
                            // Unlisted rates in the return pass fall into the return zero-rate
                            // buckets.
                            TaxDebitSG0Return = TaxDebitSG0Return + NetSalesAmountReturn;
                            TaxDebitWC0Return = TaxDebitWC0Return + NetPurchasevatReturn;
                        }
                    }

                    else if (theRows[i]["subEntryTYpe"].ToString() == "RETURN")
                    {

                        // RETURN rows in the return pass subtract from the return buckets.
                        // Example: SG0Return of 3000 less a 300 return gives 2700.
                        if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 0)
                        {
                            TaxDebitSG0Return = TaxDebitSG0Return - NetSalesAmountReturn;
                            TaxDebitWC0Return = TaxDebitWC0Return - NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1)
                        {
                            // A 1 percent return lowers all three return 1 percent buckets.
                            TaxDebitSG1Return = TaxDebitSG1Return - NetSalesAmountReturn;
                            TaxDebitWC1Return = TaxDebitWC1Return - NetPurchasevatReturn;
                            TaxDebitTX1Return = TaxDebitTX1Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 1.5)
                        {
                            // A 1.5 percent return lowers all three return 1.5 percent buckets.
                            TaxDebitSG1_5Return = TaxDebitSG1_5Return - NetSalesAmountReturn;
                            TaxDebitWC1_5Return = TaxDebitWC1_5Return - NetPurchasevatReturn;
                            TaxDebitTX1_5Return = TaxDebitTX1_5Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 2)
                        {
                            TaxDebitSG2Return = TaxDebitSG2Return - NetSalesAmountReturn;
                            TaxDebitWC2Return = TaxDebitWC2Return - NetPurchasevatReturn;
                            TaxDebitTX2Return = TaxDebitTX2Return - NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 3)
                        {
                            // A 3 percent return lowers return sales and VAT only.
                            TaxDebitSG3Return = TaxDebitSG3Return - NetSalesAmountReturn;
                            TaxDebitWC3Return = TaxDebitWC3Return - NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 4)
                        {
                            // A 4 percent return lowers all three return 4 percent buckets.
                            TaxDebitSG4Return = TaxDebitSG4Return - NetSalesAmountReturn;
                            TaxDebitWC4Return = TaxDebitWC4Return - NetPurchasevatReturn;
                            TaxDebitTX4Return = TaxDebitTX4Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5)
                        {
                            // A 5 percent return lowers all three return 5 percent buckets.
                            TaxDebitSG5Return = TaxDebitSG5Return - NetSalesAmountReturn;
                            TaxDebitWC5Return = TaxDebitWC5Return - NetPurchasevatReturn;
                            TaxDebitTX5Return = TaxDebitTX5Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 5.5)
                        {
                            // A 5.5 percent return lowers all three return 5.5 percent buckets.
                            TaxDebitSG5_5Return = TaxDebitSG5_5Return - NetSalesAmountReturn;
                            TaxDebitWC5_5Return = TaxDebitWC5_5Return - NetPurchasevatReturn;
                            TaxDebitTX5_5Return = TaxDebitTX5_5Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 6)
                        {
                            // A 6 percent return lowers all three return 6 percent buckets.
                            TaxDebitSG6Return = TaxDebitSG6Return - NetSalesAmountReturn;
                            TaxDebitWC6Return = TaxDebitWC6Return - NetPurchasevatReturn;
                            TaxDebitTX6Return = TaxDebitTX6Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 8)
                        {
                            // An 8 percent return lowers all three return 8 percent buckets.
                            TaxDebitSG8Return = TaxDebitSG8Return - NetSalesAmountReturn;
                            TaxDebitWC8Return = TaxDebitWC8Return - NetPurchasevatReturn;
                            TaxDebitTX8Return = TaxDebitTX8Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 10)
                        {
                            // A 10 percent return lowers return sales and VAT only.
                            TaxDebitSG10Return = TaxDebitSG10Return - NetSalesAmountReturn;
                            TaxDebitWC10Return = TaxDebitWC10Return - NetPurchasevatReturn;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 12.5)
                        {
                            // A 12.5 percent return lowers all three return 12.5 percent buckets.
                            TaxDebitSG12_5Return = TaxDebitSG12_5Return - NetSalesAmountReturn;
                            TaxDebitWC12_5Return = TaxDebitWC12_5Return - NetPurchasevatReturn;
                            TaxDebitTX12_5Return = TaxDebitTX12_5Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToDouble(theRows[i]["VATPErcentage"]) == 13.5)
                        {
                            // A 13.5 percent return lowers all three return 13.5 percent buckets.
                            TaxDebitSG13_5Return = TaxDebitSG13_5Return - NetSalesAmountReturn;
                            TaxDebitWC13_5Return = TaxDebitWC13_5Return - NetPurchasevatReturn;
                            TaxDebitTX13_5Return = TaxDebitTX13_5Return - NetPurchasevatReturnTax;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 15)
                        {
                            // A return whose rate rounds to 15 lowers return sales and VAT only.
                            TaxDebitSG15Return = TaxDebitSG15Return - NetSalesAmountReturn;
                            TaxDebitWC15Return = TaxDebitWC15Return - NetPurchasevatReturn;
                        }
                        else if (Convert.ToInt16(theRows[i]["VATPErcentage"]) == 20)
                        {
                            // A return whose rate rounds to 20 lowers all three return 20 percent
                            // buckets.
                            TaxDebitSG20Return = TaxDebitSG20Return - NetSalesAmountReturn;
                            TaxDebitWC20Return = TaxDebitWC20Return - NetPurchasevatReturn;
                            TaxDebitTX20Return = TaxDebitTX20Return - NetPurchasevatReturnTax;
                        }
                        else
                        {
                            // Returns at unlisted rates reduce the return zero-rate buckets.
                            TaxDebitSG0Return = TaxDebitSG0Return - NetSalesAmountReturn;
                            TaxDebitWC0Return = TaxDebitWC0Return - NetPurchasevatReturn;
                        }
                    }
                }

                // Adds the carried-over balances stored on the current year's combined row to the
                // matching rate buckets. Fun.setValue converts each stored column value into a
                // number.
                TaxDebitSG1 = TaxDebitSG1 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance41Percent"].ToString());


                // The 1 percent tax balance goes into the VAT bucket only, so TX1 stays as the
                // detail rows left it.
                TaxDebitWC1 = TaxDebitWC1 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax41Percent"].ToString());


                // Two balance columns are added into the 1.5 percent bucket.
                TaxDebitSG1_5 = TaxDebitSG1_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance315Percent"].ToString());


                // The two matching tax columns, 515 and 315, raise the 1.5 percent VAT bucket.
                // Example: 30 and 20 add 50.
                TaxDebitWC1_5 = TaxDebitWC1_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax315Percent"].ToString());


                // One balance column feeds the 2 percent sales bucket.
                TaxDebitSG2 = TaxDebitSG2 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance42Percent"].ToString());


                // The 2 percent tax balance is added to VAT only.
                TaxDebitWC2 = TaxDebitWC2 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax42Percent"].ToString());


                // One balance column feeds the 3 percent sales bucket, which has no tax partner.
                TaxDebitSG3 = TaxDebitSG3 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance43Percent"].ToString());


                // The 3 percent tax balance is added to VAT only.
                TaxDebitWC3 = TaxDebitWC3 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax43Percent"].ToString());


                // Four balance columns are added into the 4 percent sales bucket, and their four
                // tax columns are added into the 4 percent VAT bucket.
                TaxDebitSG4 = TaxDebitSG4 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance54Percent"].ToString());

                // Example: tax columns 14, 24, 44 and 54 holding 10, 20, 30 and 40 raise WC4 by
                // 100, while TX4 below rises by 70.
                TaxDebitWC4 = TaxDebitWC4 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());


                // The 4 percent tax bucket takes three of the four tax columns that were added to
                // the VAT bucket above.
                TaxDebitTX4 = TaxDebitTX4 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());


                // Three balance columns feed the 5 percent bucket. The same three tax columns go
                // into both the VAT and the tax totals.
                TaxDebitSG5 = TaxDebitSG5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance25Percent"].ToString());


                // The tax columns are named 35, 15 and 25, in the same order as the balance
                // columns above.
                TaxDebitWC5 = TaxDebitWC5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());


                // Example: tax columns of 100, 50 and 25 add 175 to both WC5 and TX5.
                TaxDebitTX5 = TaxDebitTX5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());


                // Two 6 percent balance columns, 16 and 26, are added to the sales bucket.
                TaxDebitSG6 = TaxDebitSG6 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance26Percent"].ToString());

                // The matching 16 and 26 tax columns are added to the 6 percent VAT bucket.
                TaxDebitWC6 = TaxDebitWC6 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax26Percent"].ToString());


                TaxDebitTX6 = TaxDebitTX5_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax26Percent"].ToString());


                // Two balance columns each feed the 12.5 and 13.5 percent buckets, and their tax
                // columns go into both VAT and tax.
                TaxDebitSG12_5 = TaxDebitSG12_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance2125Percent"].ToString());


                // Example: tax columns of 125 and 250 raise WC12_5 by 375, and the same 375 is
                // added to TX12_5 below.
                TaxDebitWC12_5 = TaxDebitWC12_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());


                // Same two tax columns as the VAT line above.
                TaxDebitTX12_5 = TaxDebitTX12_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());


                // Two 13.5 percent balance columns, 1135 and 2135, are added to sales.
                TaxDebitSG13_5 = TaxDebitSG13_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance2135Percent"].ToString());

                // The matching 13.5 percent tax columns are added to VAT.
                TaxDebitWC13_5 = TaxDebitWC13_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax2135Percent"].ToString());


                // The same two columns also raise the 13.5 percent tax bucket.
                TaxDebitTX13_5 = TaxDebitTX13_5 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax2135Percent"].ToString());


                // Both balance columns are added to the 8 percent sales bucket and both tax
                // columns to its VAT bucket. The tax bucket takes only one of them.
                TaxDebitSG8 = TaxDebitSG8 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCBalance38Percent"].ToString());


                // Example: tax columns 48 at 80 and 38 at 20 raise WC8 by 100, while TX8 below
                // rises only by 20.
                TaxDebitWC8 = TaxDebitWC8 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());


                TaxDebitTX8 = TaxDebitTX8 + Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());

                // The same carried-over balance columns are read from the return's combined row
                // into the *Return buckets.
                TaxDebitSG1Return = TaxDebitSG1Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance41Percent"].ToString());


                // The return 1 percent tax balance, like the current year's, goes to VAT only.
                TaxDebitWC1Return = TaxDebitWC1Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax41Percent"].ToString());


                // Two balance columns from the return row feed the return 1.5 percent sales
                // bucket.
                TaxDebitSG1_5Return = TaxDebitSG1_5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance315Percent"].ToString());


                // The matching return tax columns feed the return 1.5 percent VAT bucket.
                TaxDebitWC1_5Return = TaxDebitWC1_5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax315Percent"].ToString());


                // One return balance column feeds the 2 percent sales bucket.
                TaxDebitSG2Return = TaxDebitSG2Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance42Percent"].ToString());


                // The return 2 percent tax balance is added to VAT only.
                TaxDebitWC2Return = TaxDebitWC2Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax42Percent"].ToString());


                // One return balance column feeds the 3 percent sales bucket.
                TaxDebitSG3Return = TaxDebitSG3Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance43Percent"].ToString());


                // The return 3 percent tax balance is added to VAT only.
                TaxDebitWC3Return = TaxDebitWC3Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax43Percent"].ToString());


                // Example: return balances of 100, 200, 300 and 400 raise SG4Return by 1000.
                TaxDebitSG4Return = TaxDebitSG4Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance54Percent"].ToString());

                // All four return 4 percent tax columns raise the return VAT bucket.
                TaxDebitWC4Return = TaxDebitWC4Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"].ToString());

                // As for the current year, the 4 percent return tax takes three of the four
                // columns.
                TaxDebitTX4Return = TaxDebitTX4Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"].ToString());


                // Three return balance columns feed the return 5 percent sales bucket.
                TaxDebitSG5Return = TaxDebitSG5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance25Percent"].ToString());

                // The matching three return tax columns feed the return 5 percent VAT bucket.
                TaxDebitWC5Return = TaxDebitWC5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax25Percent"].ToString());


                // The same three columns also raise the return 5 percent tax bucket, as for the
                // current year.
                TaxDebitTX5Return = TaxDebitTX5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax25Percent"].ToString());


                // Two return balance columns feed the return 12.5 percent sales bucket.
                TaxDebitSG12_5Return = TaxDebitSG12_5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance2125Percent"].ToString());


                // The matching return tax columns go into VAT here and into tax on the next step.
                TaxDebitWC12_5Return = TaxDebitWC12_5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"].ToString());


                // Same two columns as the VAT line above.
                TaxDebitTX12_5Return = TaxDebitTX12_5Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"].ToString());


                // Two return balance columns feed the return 8 percent sales bucket.
                TaxDebitSG8Return = TaxDebitSG8Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance38Percent"].ToString());


                // Both return 8 percent tax columns raise the VAT bucket; only the 38 column is
                // then added to tax.
                TaxDebitWC8Return = TaxDebitWC8Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"].ToString());


                // The 8 percent return tax takes one of the two columns, as for the current year.
                TaxDebitTX8Return = TaxDebitTX8Return + Fun.setValue(frmPart1New.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"].ToString());


                // Composition retailer figures are built separately for the first half-year
                // (half=1) and the second half-year (half=2).
                System.Data.DataTable rsRetailer = new System.Data.DataTable();

                // Retailer sales at 0 percent for the current half, cleared and reused for half 2.
                double TaxDebitSGRETAILER0 = 0;

                // Retailer sales at 4 percent for the current half.
                double TaxDebitSGRETAILER4 = 0;

                // Holds both 12.5 and 20 percent retailer sales in one bucket.
                double TaxDebitSGRETAILER12 = 0;

                // Goods Excluded retailer sales for half 1; half 2 uses TaxDebitSGRETAILERW1.
                double TaxDebitSGRETAILERW = 0;

                // Goods Excluded retailer sales for half 2, kept apart so the half-1 figure is not
                // lost when the rate buckets are cleared.
                double TaxDebitSGRETAILERW1 = 0;

                // These instance fields are reset here so that a repeated call does not add to the
                // previous totals.
                RetailerRDPurchase1 = 0;

                // Half-1 retailer gross, assigned only when half-1 rows are loaded.
                txtRetailerGross1 = 0;

                TaxDebitSGRETAILERW = 0;

                // Half-2 registered-dealer purchase total, built in the second retailer pass.
                RetailerRDPurchase2 = 0;

                txtRetailerGross2 = 0;

                TaxDebitSGRETAILERW1 = 0;

                // Baker, restaurant and caterer totals are reset here and again just before the
                // composition loop.
                txtBakerNet = 0;

                txtRestaurantNet = 0;

                txtCatererNet = 0;

                // Motor deductions are recomputed on each call, while txtMedicine_III keeps
                // accumulating across calls.
                txtMotorDeductions = 0;

                // Retailer deduction read from the first loaded row; it stays zero when no rows
                // come back.
                double Retailerded = 0;


                // Customer and year are passed as parameters. The entry types, comptype and half
                // are fixed in the SQL text. Only rows with consider equal to 1 are loaded.
                Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN " + "   dbo.CDetail ON " + "   dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";

                // A fresh adapter is made for each query, with the customer code and year bound as
                // parameters rather than concatenated.
                Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);

                // AddWithValue takes the SQL type from the .NET type of iCustomerCode.
                Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);

                Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);

                // Fill adds the rows to the Ds table named rsRetailer, creating the table if it
                // does not exist yet.
                Da.Fill(Ds, "rsRetailer");

                // This is the table object inside Ds, so rows added by later fills under the same
                // name appear through this reference too.
                rsRetailer = Ds.Tables["rsRetailer"];

                // With no half-1 rows, the half-1 totals and the deduction stay at zero.
                if (rsRetailer.Rows.Count>0)
                {

                    // The SQL already restricts rows to half 1, so this filter only separates
                    // sales rows from purchase rows.
                    theRows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");

                    // One iteration per composition sales row in the table.
                    for (Int16 i = 0; i < theRows.Length; i++)
                    {

                        // BASIC rows add to the retailer totals and all other sub-entry types
                        // subtract from them. Unlike the schedule loop above, any non-BASIC value
                        // counts as a reversal here.
                        if (theRows[i]["SubEntryType"].ToString() == "BASIC")
                        {

                            // CompType is checked again here with a case-sensitive string
                            // comparison, so only an exact Retailer value is summed.
                            if (theRows[i]["CompType"].ToString() == "Retailer")
                            {

                                // Goods Excluded rows are summed regardless of their rate, so the
                                // subtype check must stay ahead of the rate checks.
                                if (theRows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {

                                    // Example: Goods Excluded sales of 500 go into this bucket
                                    // whatever their VatPercentage.
                                    TaxDebitSGRETAILERW = TaxDebitSGRETAILERW + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 0) {

                                    // Zero-rate retailer sales.
                                    TaxDebitSGRETAILER0 = TaxDebitSGRETAILER0 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 4)
                                {

                                    // Retailer sales at exactly 4 percent.
                                    TaxDebitSGRETAILER4 = TaxDebitSGRETAILER4 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 12.5 || Convert.ToInt16(theRows[i]["VatPercentage"]) == 20)
                                {

                                    // 12.5 is matched exactly and 20 after rounding, so both land
                                    // in one bucket. BASIC retailer rows at any other rate, such
                                    // as 8, are not summed into any retailer bucket.
                                    TaxDebitSGRETAILER12 = TaxDebitSGRETAILER12 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                            }
                        }
                        else
                        {

                            // Reversal rows, whatever their SubEntryType, mirror the BASIC tests
                            // with subtraction.
                            if (theRows[i]["CompType"].ToString() == "Retailer")
                            {

                                if (theRows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {

                                    // Example: Goods Excluded sales of 500 less a 100 reversal
                                    // leave 400.
                                    TaxDebitSGRETAILERW = TaxDebitSGRETAILERW - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 0)
                                {

                                    // Reversals at 0 percent lower the zero-rate retailer bucket.
                                    TaxDebitSGRETAILER0 = TaxDebitSGRETAILER0 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 4)
                                {

                                    // Reversals at 4 percent lower the 4 percent retailer bucket.
                                    TaxDebitSGRETAILER4 = TaxDebitSGRETAILER4 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 12.5 || Convert.ToInt16(theRows[i]["VatPercentage"]) == 20)
                                {

                                    // Reversals at 12.5 percent or rounding to 20 lower the
                                    // combined bucket; other rates are ignored as in the BASIC
                                    // branch.
                                    TaxDebitSGRETAILER12 = TaxDebitSGRETAILER12 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                            }
                        }
                    }

                    // Purchases from registered dealers for half 1.
                    theRows = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");

                    // One iteration per half-1 registered-dealer purchase row.
                    for (Int16 i = 0; i < theRows.Length; i++)
                    {

                        // BASIC purchases add to the half-1 total and every other SubEntryType
                        // subtracts.
                        if (theRows[i]["SubEntryType"].ToString() == "BASIC")
                        {

                            // For a retailer row, the gross amount counts only for TF Goods, RD,
                            // or URD at 0 percent. Rows of any other RetailerType count at their
                            // net amount with no subtype test.
                            if (theRows[i]["RetailerType"].ToString() == "Retailer")
                            {

                                // Example: an URD row at 0 percent is counted, while an URD row at
                                // 4 percent is not. TF Goods and RD rows count at any rate.
                                if (theRows[i]["CompSubType"].ToString() == "TF Goods" || theRows[i]["CompSubType"].ToString() == "RD" || (theRows[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(theRows[i]["VAtPercentage"]) == 0))
                                {

                                    // Retailer purchases are taken at their gross amount.
                                    RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(theRows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {

                                // Rows of another RetailerType count at their net purchase amount.
                                // Example: a BASIC row with net 3000 adds 3000.
                                RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(theRows[i]["NETPURCHASEAMOUNT"].ToString());


                            }
                        }

                        else
                        {

                            // Reversals use the same RetailerType and subtype tests as BASIC rows.
                            if (theRows[i]["RetailerType"].ToString() == "Retailer")
                            {

                                if (theRows[i]["CompSubType"].ToString() == "TF Goods" || theRows[i]["CompSubType"].ToString() == "RD" || (theRows[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(theRows[i]["VAtPercentage"]) == 0))
                                {

                                    // Qualifying retailer reversals subtract their gross amount.
                                    RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(theRows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {

                                // Other reversals subtract their net amount. Example: 3000 added
                                // less a 500 reversal leaves 2500.
                                RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(theRows[i]["NETPURCHASEAMOUNT"].ToString());


                            }
                        }
                    }

                    // The half-1 gross is the sum of the four sales buckets. Example: 0 percent
                    // 1000, 4 percent 5000, 12.5/20 percent 2000 and Goods Excluded 500 give 8500.
                    txtRetailerGross1 = TaxDebitSGRETAILER0 + TaxDebitSGRETAILER4 + TaxDebitSGRETAILER12 + TaxDebitSGRETAILERW;

                    Retailerded = 0;

                    // Reads RetailerDeduction from the first loaded row only. The value comes from
                    // the CMaster side of the join, so it is the same on every row of one master.
                    if (rsRetailer.Rows.Count > 0)
                    {

                      // Assigned, not added, so only one master's deduction is held.
                      Retailerded = Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                    }
                    else
                    {

                        Retailerded = 0;

                    }
                }

                // The rate buckets are reused for half 2, so they are cleared after the half-1
                // gross has been taken. Goods Excluded uses a separate variable for each half.
                TaxDebitSGRETAILER0 = 0;

                TaxDebitSGRETAILER4 = 0;

                TaxDebitSGRETAILER12 = 0;

                // Same query as for half 1, restricted to half=2.
                Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN " + "   dbo.CDetail ON " + "   dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";

                // New adapter for the half-2 query with the same two parameters.
                Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);

                Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);

                Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);

                // Filling the existing rsRetailer table again adds these rows to the ones already
                // loaded. The table can therefore hold rows from both halves at the same time.
                Da.Fill(Ds, "rsRetailer");

                // Same table object as before, now holding the rows from both fills.
                rsRetailer = Ds.Tables["rsRetailer"];

                // This count includes any half-1 rows that are already in the table.
                if (rsRetailer.Rows.Count > 0)
                {

                    // This filter has no Half condition, so it selects the sales rows from both
                    // fills that are in the table.
                    theRows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");

                    // One iteration per selected composition sales row.
                    for (Int16 i = 0; i < theRows.Length; i++)
                    {

                        // BASIC rows add to the half-2 buckets and all other SubEntryTypes
                        // subtract.
                        if (theRows[i]["SubEntryType"].ToString() == "BASIC")
                        {

                            // The same case-sensitive CompType check as in half 1.
                            if (theRows[i]["CompType"].ToString() == "Retailer")
                            {

                                // Goods Excluded rows in this pass are summed into the half-2
                                // variable.
                                if (theRows[i]["CompSubType"].ToString() == "Goods Excluded")
                               {

                                    // Example: half-2 Goods Excluded sales of 700 raise
                                    // TaxDebitSGRETAILERW1 by 700.
                                    TaxDebitSGRETAILERW1 = TaxDebitSGRETAILERW1 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 0) {

                                    // Zero-rate retailer sales for this pass, added to the cleared
                                    // bucket.
                                    TaxDebitSGRETAILER0 = TaxDebitSGRETAILER0 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 4)
                                {

                                    // 4 percent retailer sales for this pass.
                                    TaxDebitSGRETAILER4 = TaxDebitSGRETAILER4 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 12.5 || Convert.ToInt16(theRows[i]["VatPercentage"]) == 20)
                                {

                                    // 12.5 percent and rounded-20 retailer sales for this pass
                                    // share one bucket.
                                    TaxDebitSGRETAILER12 = TaxDebitSGRETAILER12 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                            }
                        }
                        else
                        {

                            // Reversal rows mirror the BASIC tests with subtraction.
                            if (theRows[i]["CompType"].ToString() == "Retailer")
                            {

                                if (theRows[i]["CompSubType"].ToString() == "Goods Excluded")
                                {

                                    // Goods Excluded reversals lower the half-2 variable.
                                    TaxDebitSGRETAILERW1 = TaxDebitSGRETAILERW1 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 0)
                                {

                                    // Zero-rate reversals lower the cleared zero-rate bucket.
                                    TaxDebitSGRETAILER0 = TaxDebitSGRETAILER0 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 4)
                                {

                                    // 4 percent reversals lower the 4 percent bucket.
                                    TaxDebitSGRETAILER4 = TaxDebitSGRETAILER4 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                                else if (Convert.ToDouble(theRows[i]["VatPercentage"]) == 12.5 || Convert.ToInt16(theRows[i]["VatPercentage"]) == 20)
                                {

                                    // Reversals at 12.5 or rounded-20 percent lower the combined
                                    // bucket.
                                    TaxDebitSGRETAILER12 = TaxDebitSGRETAILER12 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                                }
                            }
                        }
                    }

                    // The Half=2 condition keeps half-1 purchase rows that are still in the shared
                    // table out of the half-2 total.
                    theRows = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");

                    // One iteration per half-2 purchase row.
                    for (Int16 i = 0; i < theRows.Length; i++)
                    {

                        // BASIC purchases add to the half-2 total, all others subtract.
                        if (theRows[i]["SubEntryType"].ToString() == "BASIC")
                        {

                            // The RetailerType test decides between gross and net amounts, as in
                            // half 1.
                            if (theRows[i]["RetailerType"].ToString() == "Retailer")
                            {

                                // Same subtype rule as half 1: TF Goods and RD at any rate, URD
                                // only at a rounded rate of 0.
                                if (theRows[i]["CompSubType"].ToString() == "TF Goods" || theRows[i]["CompSubType"].ToString() == "RD" || (theRows[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(theRows[i]["VAtPercentage"]) == 0))
                                {

                                    // Qualifying retailer purchases count at gross amount.
                                    RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(theRows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {

                                // Rows of another RetailerType count at net amount.
                                RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(theRows[i]["NETPURCHASEAMOUNT"].ToString());


                            }
                        }

                        else
                        {

                            // Reversal purchase rows mirror the BASIC tests.
                            if (theRows[i]["RetailerType"].ToString() == "Retailer")
                            {

                                // Same subtype rule as the BASIC branch.
                                if (theRows[i]["CompSubType"].ToString() == "TF Goods" || theRows[i]["CompSubType"].ToString() == "RD" || (theRows[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(theRows[i]["VAtPercentage"]) == 0))
                                {

                                    // Qualifying retailer reversals subtract their gross amount.
                                    RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(theRows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {

                                // Other reversals subtract their net amount.
                                RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(theRows[i]["NETPURCHASEAMOUNT"].ToString());


                            }
                        }
                    }

                    // The deduction is reset and then read from the first row of the table. After
                    // the second Fill, that row can come from either half.
                    Retailerded = 0;

                    // Retailerded was just set to zero, so adding the first row's value gives that
                    // value alone.
                    if (rsRetailer.Rows.Count > 0)
                    {

                        Retailerded = Retailerded + Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                    }
                   

                }



                // Baker, caterer and motor-dealer composition sales come from rstemp for every
                // CMasterID, because this filter has no id condition.
                double TaxDebitSGMOTOR = 0;

                // These totals are reset before summing.
                txtRestaurantNet = 0;

                txtCatererNet = 0;

                txtBakerNet = 0;

                // Selects composition sales of every CompType, but only Baker, Motor Dealer,
                // Hotelier/Caterer and Caterer rows are summed; rows of other types pass through
                // unchanged.
                theRows = rstemp.Select("EntryType='SALESCOMPOSITION'");

                // One iteration per composition sales row across all masters in rstemp.
                for (Int16 i = 0; i < theRows.Length; i++)
                {

                    // BASIC rows add to the totals and every other sub-entry type subtracts from
                    // them.
                    if (theRows[i]["SubEntryType"].ToString() == "BASIC")
                    {

                        // Baker sales always go into the baker total. They also add to the
                        // schedule's 4 or 6 percent sales bucket, but only at those rates.
                        if (theRows[i]["CompType"].ToString() == "Baker")
                        {

                            // Example: baker sales of 3000 at 4 percent add 3000 to txtBakerNet
                            // and to TaxDebitSG4; at 12.5 percent they add only to txtBakerNet.
                            txtBakerNet = txtBakerNet + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // Convert.ToInt16 rounds the stored rate, so a value such as 4.4 also
                            // matches 4.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 4)
                            {

                                // Baker sales at 4 percent also raise the schedule's 4 percent
                                // sales bucket.
                                TaxDebitSG4 = TaxDebitSG4 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 6)
                            {

                                // Baker sales at 6 percent raise the schedule's 6 percent sales
                                // bucket.
                                TaxDebitSG6 = TaxDebitSG6 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                        }
                        else if (theRows[i]["CompType"].ToString() == "Motor Dealer")
                        {

                            // Motor-dealer sales are only totalled here. Their deduction is
                            // derived after the loop.
                            TaxDebitSGMOTOR = TaxDebitSGMOTOR + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                        }
                        else if (theRows[i]["CompType"].ToString() == "Hotelier/Caterer")
                        {

                            // Hotelier/Caterer sales go to the restaurant total, and at 8 or 10
                            // percent also to those schedule buckets.
                            txtRestaurantNet = txtRestaurantNet + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                            // The rate is rounded before comparison, as in the baker test.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 8)
                            {

                                // Hotelier/Caterer sales at 8 percent raise the 8 percent sales
                                // bucket.
                                TaxDebitSG8 = TaxDebitSG8 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                            }

                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 10)
                            {

                                // Hotelier/Caterer sales at 10 percent raise the 10 percent sales
                                // bucket.
                                TaxDebitSG10 = TaxDebitSG10 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (theRows[i]["CompType"].ToString() == "Caterer")
                        {

                            // Caterer sales go to the caterer total and, at 6, 8 or 10 percent,
                            // also to the matching schedule bucket.
                            txtCatererNet = txtCatererNet + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // The caterer rate list has one more entry than the hotelier/caterer
                            // list, 6 percent.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 6)
                            {

                                // Caterer sales at 6 percent raise the 6 percent sales bucket.
                                TaxDebitSG6 = TaxDebitSG6 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 8)
                            {

                                // Caterer sales at 8 percent raise the 8 percent sales bucket.
                                TaxDebitSG8 = TaxDebitSG8 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 10)
                            {

                                // Caterer sales at 10 percent raise the 10 percent sales bucket.
                                TaxDebitSG10 = TaxDebitSG10 + Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                        }
                    }
                    else
                    {

                        // Reversals use the same comp types and rate lists as the BASIC branch,
                        // with the sign reversed.
                        if (theRows[i]["CompType"].ToString() == "Baker")
                        {

                            // Example: baker sales of 3000 less a 400 reversal leave txtBakerNet
                            // at 2600.
                            txtBakerNet = txtBakerNet - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // A reversed baker row at 4 percent also lowers the 4 percent bucket.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 4)
                            {

                                // Reversed 4 percent baker sales.
                                TaxDebitSG4 = TaxDebitSG4 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 6)
                            {

                                // Reversed 6 percent baker sales.
                                TaxDebitSG6 = TaxDebitSG6 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                        }
                        else if (theRows[i]["CompType"].ToString() == "Motor Dealer")
                        {

                            // Reversed motor-dealer sales lower the total from which the 85
                            // percent deduction is taken.
                            TaxDebitSGMOTOR = TaxDebitSGMOTOR - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                        }
                        else if (theRows[i]["CompType"].ToString() == "Hotelier/Caterer")
                        {

                            // Reversed hotelier/caterer sales lower the restaurant total.
                            txtRestaurantNet = txtRestaurantNet - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());


                            // At 8 or 10 percent the reversal also lowers the matching bucket.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 8)
                            {

                                // Reversed 8 percent hotelier/caterer sales.
                                TaxDebitSG8 = TaxDebitSG8 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                            }

                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 10)
                            {

                                // Reversed 10 percent hotelier/caterer sales.
                                TaxDebitSG10 = TaxDebitSG10 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (theRows[i]["CompType"].ToString() == "Caterer")
                        {

                            // Reversed caterer sales lower the caterer total.
                            txtCatererNet = txtCatererNet - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            // Here the rate is converted through its string form, which
                            // Convert.ToInt16 must parse as a whole number; a value such as 6.00
                            // throws a FormatException into the catch.
                            if (Convert.ToInt16(theRows[i]["VatPercentage"].ToString()) == 6)
                            {

                                // Reversed 6 percent caterer sales.
                                TaxDebitSG6 = TaxDebitSG6 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 8)
                            {

                                // Reversed 8 percent caterer sales.
                                TaxDebitSG8 = TaxDebitSG8 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                            else if (Convert.ToInt16(theRows[i]["VatPercentage"]) == 10)
                            {

                                // Reversed 10 percent caterer sales.
                                TaxDebitSG10 = TaxDebitSG10 - Fun.setValue(theRows[i]["NetSalesAmount"].ToString());

                            }
                        }
                    }
                }

                // 85 percent of the net motor-dealer sales is deducted. Example: 200000 gives
                // Round(170000) = 170000, and 1234 gives Round(1048.9) = 1049.
                txtMotorDeductions = Math.Round(TaxDebitSGMOTOR * 85 / 100);

                // The deduction is added to txtMedicine_III rather than assigned, so that field
                // keeps whatever value it held before this call.
                txtMedicine_III = txtMedicine_III + txtMotorDeductions;

                RetailerRDPurchase1 = 0;

                RetailerRDPurchase2 = 0;

                txtRetailerGross2 = 0;

                txtBakerNet = 0;


                // Grand totals across all rate buckets. Each includes the 0 percent bucket, which
                // also holds any unlisted rates.
                TaxDebitSG = TaxDebitSG1 + TaxDebitSG1_5 + TaxDebitSG2 + TaxDebitSG3 + TaxDebitSG4 + TaxDebitSG5 + TaxDebitSG6 + TaxDebitSG8 + TaxDebitSG10 + TaxDebitSG12_5 + TaxDebitSG15 + TaxDebitSG20 + TaxDebitSG0 + TaxDebitSG5_5 + TaxDebitSG13_5;

                // Example: WC4 of 400 and WC12_5 of 1250 with all other buckets at zero give a VAT
                // total of 1650.
                TaxDebitWC = TaxDebitWC1 + TaxDebitWC1_5 + TaxDebitWC2 + TaxDebitWC3 + TaxDebitWC4 + TaxDebitWC5 + TaxDebitWC6 + TaxDebitWC8 + TaxDebitWC10 + TaxDebitWC12_5 + TaxDebitWC15 + TaxDebitWC20 + TaxDebitWC0 + TaxDebitWC5_5 + TaxDebitWC13_5;

                // The return totals are added up the same way from the *Return buckets.
                TaxDebitWCReturn = TaxDebitWC1Return + TaxDebitWC1_5Return + TaxDebitWC2Return + TaxDebitWC3Return + TaxDebitWC4Return + TaxDebitWC5Return + TaxDebitWC6Return + TaxDebitWC8Return + TaxDebitWC10Return + TaxDebitWC12_5Return + TaxDebitWC15Return + TaxDebitWC20Return + TaxDebitWC0Return + TaxDebitWC5_5Return + TaxDebitWC13_5Return;

                // Sales total for the return, summed over the same fifteen buckets as the current
                // year.
                TaxDebitSGReturn = TaxDebitSG1Return + TaxDebitSG1_5Return + TaxDebitSG2Return + TaxDebitSG3Return + TaxDebitSG4Return + TaxDebitSG5Return + TaxDebitSG6Return + TaxDebitSG8Return + TaxDebitSG10Return + TaxDebitSG12_5Return + TaxDebitSG15Return + TaxDebitSG20Return + TaxDebitSG0Return + TaxDebitSG5_5Return + TaxDebitSG13_5Return;

            }
            catch (System.Exception excep)
            {

                // Reports the failure with this method's and file's names, and the method then
                // returns normally.
                Fun.RaiseError(excep, "LoadScheduleIII_5", "LoadAuditDetail.cs");
            }


        }
    }
}
