/*
 * Sums sales and VAT from the rstemp detail rows into rate buckets, first for the master whose ID,
 * EODType and PercentageEOD come from the first row of frmPart1New13.rsAnnualCombined, then into
 * parallel _2 variables for the master taken from rsAnnualCombinedReturn. Works-contract columns
 * from those same first rows are added next. Two parameterized queries through the class members
 * Sql, Da, Con and Ds then bring in half-year retailer composition rows. A last pass over rstemp's
 * composition rows adds baker and caterer amounts and a motor-dealer deduction. That pass adds to
 * buckets the closing sums read, so it must stay ahead of them, and results leave through class
 * fields such as txtMedicine_III.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// This builds per-rate sales and tax totals for one client from rstemp. It does so twice,
        /// keyed by the master IDs in rsAnnualCombined and rsAnnualCombinedReturn, then adds
        /// works-contract balances, reads retailer composition records for each half, and totals
        /// baker, hotel, caterer and motor-dealer sales. Both combined tables must hold at least
        /// one row.
        /// </summary>
        private void LoadScheduleIII_5new13(DataTable rsAuditDetail, DataTable rstemp)
        {
            // Everything from the first Select through the closing sums sits in one try block. An
            // exception at any step therefore skips every later step, including the resets of the
            // retailer fields near the end. Those fields are then left holding whatever the run
            // had reached, or whatever an earlier call left in them.
            try
            {
                // One array variable serves every Select in the method. Each new Select replaces
                // the previous row set, so a loop always walks the rows returned by the Select
                // just above it, and nothing from an earlier selection survives to a later loop.
                DataRow[] dr;
                // These four locals hold the closing sums: amount and tax for the rsAnnualCombined
                // side, then amount and tax for the rsAnnualCombinedReturn side. They are assigned
                // only in the last four statements of the try block, after every bucket below has
                // received its row, works-contract and composition figures.
                double txtSalesMedicine1st3Entered1 = 0, txtSalesMedicine1stA = 0, txtSalesMedicine1st3Entered2 = 0, txtSalesMedicine1stB = 0;

                // Each rate has an Amount and a Tax total, and some also have a New or WC total
                // that collects the per-row New figure. The suffix names the rate text the loop
                // matches, traced from the branches below: 115 holds rate text "1.2", 15 holds
                // "1.5", 515 holds "5.5" and 15Full holds "15". The 13 variables are per-row
                // scratch values, not a rate.
                double totSalesMedicine1stAmount13 = 0, totSalesMedicine1stTax13 = 0, totSalesMedicine1stTax13New = 0;
                // The zero-rate bucket has no New total. It receives genuine zero-rate rows
                // together with every row whose rate text matches none of the listed values, so
                // its amount and tax can both be non-zero even though the rate is zero.
                double totSalesMedicine1stAmount0 = 0, totSalesMedicine1stTax0 = 0;
                double totSalesMedicine1stAmount1 = 0, totSalesMedicine1stTax1 = 0, totSalesMedicine1stTax1New = 0;
                double totSalesMedicine1stAmount115 = 0, totSalesMedicine1stTax115 = 0, totSalesMedicine1stTax115New = 0;
                double totSalesMedicine1stAmount15 = 0, totSalesMedicine1stTax15 = 0, totSalesMedicine1stTax15New = 0;
                double totSalesMedicine1stAmount2 = 0, totSalesMedicine1stTax2 = 0, totSalesMedicine1stTax2New = 0;
                // The 3 percent bucket, like the 10 and 15Full buckets, has no New or WC total.
                // For rows at those rates the per-row New figure is worked out but never added
                // anywhere.
                double totSalesMedicine1stAmount3 = 0, totSalesMedicine1stTax3 = 0;
                double totSalesMedicine1stAmount4 = 0, totSalesMedicine1stTax4 = 0, totSalesMedicine1stTax4New = 0;
                // For the 5 percent rate the New-style total is the variable named Tax95. It
                // collects the per-row New figure in the row loops, and later it also takes the
                // three works-contract tax columns that feed Tax5.
                double totSalesMedicine1stAmount5 = 0, totSalesMedicine1stTax5 = 0, totSalesMedicine1stTax95 = 0;
                double totSalesMedicine1stAmount515 = 0, totSalesMedicine1stTax515 = 0, totSalesMedicine1stTax515New = 0;
                // For rates 6, 8, 30, 35, 50 and 60 the extra total carries the WC suffix instead
                // of New. The row loops still feed it the same per-row New figure, the larger of
                // computed VAT and tax collected, that the New totals receive.
                double totSalesMedicine1stAmount6 = 0, totSalesMedicine1stTax6 = 0, totSalesMedicine1stTax6WC = 0;
                double totSalesMedicine1stAmount8 = 0, totSalesMedicine1stTax8 = 0, totSalesMedicine1stTax8WC = 0;
                // The 10 percent amount also takes Hotelier/Caterer and Caterer composition sales
                // in the last loop. No works-contract column feeds it, and it has no New total.
                double totSalesMedicine1stAmount10 = 0, totSalesMedicine1stTax10 = 0;
                // The 12.5 percent totals take works-contract balances and tax from the columns
                // suffixed 1125 and 2125 after the row loops. Their New total receives the same
                // works-contract tax as the plain tax total.
                double totSalesMedicine1stAmount125 = 0, totSalesMedicine1stTax125 = 0, totSalesMedicine1stTax125New = 0;
                double totSalesMedicine1stAmount135 = 0, totSalesMedicine1stTax135 = 0, totSalesMedicine1stTax135New = 0;
                // The 15Full pair matches the rate text "15" and is distinct from the 15 pair,
                // which matches "1.5". Only detail rows move the 15Full pair; no works-contract
                // column is added to it.
                double totSalesMedicine1stAmount15Full = 0, totSalesMedicine1stTax15Full = 0;
                double totSalesMedicine1stAmount20 = 0, totSalesMedicine1stTax20 = 0, totSalesMedicine1stTax20New = 0;
                // The 30, 35, 50 and 60 percent totals are moved only by BASIC and RETURN detail
                // rows. No works-contract column or composition row reaches them.
                double totSalesMedicine1stAmount30 = 0, totSalesMedicine1stTax30 = 0, totSalesMedicine1stTax30WC = 0;
                double totSalesMedicine1stAmount35 = 0, totSalesMedicine1stTax35 = 0, totSalesMedicine1stTax35WC = 0;
                double totSalesMedicine1stAmount50 = 0, totSalesMedicine1stTax50 = 0, totSalesMedicine1stTax50WC = 0;
                double totSalesMedicine1stAmount60 = 0, totSalesMedicine1stTax60 = 0, totSalesMedicine1stTax60WC = 0;

                // The _2 set mirrors the first set one for one and is filled only from rows of the
                // rsAnnualCombinedReturn master and that master's works-contract columns. The
                // composition loop and the motor-dealer step add nothing to any _2 variable.
                double totSalesMedicine1stAmount13_2 = 0, totSalesMedicine1stTax13_2 = 0, totSalesMedicine1stTax13New_2 = 0;
                double totSalesMedicine1stAmount0_2 = 0, totSalesMedicine1stTax0_2 = 0;
                double totSalesMedicine1stAmount1_2 = 0, totSalesMedicine1stTax1_2 = 0, totSalesMedicine1stTax1New_2 = 0;
                double totSalesMedicine1stAmount115_2 = 0, totSalesMedicine1stTax115_2 = 0, totSalesMedicine1stTax115New_2 = 0;
                double totSalesMedicine1stAmount15_2 = 0, totSalesMedicine1stTax15_2 = 0, totSalesMedicine1stTax15New_2 = 0;
                double totSalesMedicine1stAmount2_2 = 0, totSalesMedicine1stTax2_2 = 0, totSalesMedicine1stTax2New_2 = 0;
                double totSalesMedicine1stAmount3_2 = 0, totSalesMedicine1stTax3_2 = 0;
                // All these totals are locals and start at zero on every call. Nothing carries
                // over between calls except the class fields assigned further down.
                double totSalesMedicine1stAmount4_2 = 0, totSalesMedicine1stTax4_2 = 0, totSalesMedicine1stTax4New_2 = 0;
                double totSalesMedicine1stAmount5_2 = 0, totSalesMedicine1stTax5_2 = 0, totSalesMedicine1stTax95_2 = 0;
                double totSalesMedicine1stAmount515_2 = 0, totSalesMedicine1stTax515_2 = 0, totSalesMedicine1stTax515New_2 = 0;
                double totSalesMedicine1stAmount6_2 = 0, totSalesMedicine1stTax6_2 = 0, totSalesMedicine1stTax6WC_2 = 0;
                double totSalesMedicine1stAmount8_2 = 0, totSalesMedicine1stTax8_2 = 0, totSalesMedicine1stTax8WC_2 = 0;
                double totSalesMedicine1stAmount10_2 = 0, totSalesMedicine1stTax10_2 = 0;
                double totSalesMedicine1stAmount125_2 = 0, totSalesMedicine1stTax125_2 = 0, totSalesMedicine1stTax125New_2 = 0;
                double totSalesMedicine1stAmount135_2 = 0, totSalesMedicine1stTax135_2 = 0, totSalesMedicine1stTax135New_2 = 0;
                double totSalesMedicine1stAmount15Full_2 = 0, totSalesMedicine1stTax15Full_2 = 0;
                double totSalesMedicine1stAmount20_2 = 0, totSalesMedicine1stTax20_2 = 0, totSalesMedicine1stTax20New_2 = 0;
                double totSalesMedicine1stAmount30_2 = 0, totSalesMedicine1stTax30_2 = 0, totSalesMedicine1stTax30WC_2 = 0;
                double totSalesMedicine1stAmount35_2 = 0, totSalesMedicine1stTax35_2 = 0, totSalesMedicine1stTax35WC_2 = 0;
                double totSalesMedicine1stAmount50_2 = 0, totSalesMedicine1stTax50_2 = 0, totSalesMedicine1stTax50WC_2 = 0;
                double totSalesMedicine1stAmount60_2 = 0, totSalesMedicine1stTax60_2 = 0, totSalesMedicine1stTax60WC_2 = 0;

                // The filter takes the master ID from the first row of rsAnnualCombined, so that
                // table must hold at least one row or indexing Rows[0] throws. The ID is an
                // integer joined straight into the filter text.
                dr = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + System.Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]) + "");

                // The counter is an Int16, so the selected row count must stay within 32767 for
                // the loop to index correctly.
                for (Int16 i = 0; i < dr.Length; i++)
                {
                    // EODType is read from the first row of rsAnnualCombined, not from each detail
                    // row, so every row in this loop takes the same branch. Under Exemption the
                    // per-row value that feeds the New and WC totals is never set, so those totals
                    // stay at zero for the whole loop.
                    if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                        // Convert.ToBoolean on the Exempted column throws on DBNull or on text
                        // that is not a Boolean, and that ends the whole method in the catch
                        // block. A row whose flag is false keeps its full net amount and tax.
                        if (System.Convert.ToBoolean(dr[i]["Exempted"]) == false)
                        {
                            // These two variables hold one row's figures, not a running total.
                            // They are overwritten on every pass, and the rate buckets below add
                            // or subtract them.
                            totSalesMedicine1stAmount13 = Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            totSalesMedicine1stTax13 = Fun.setValue(dr[i]["VatTaxAmount"].ToString());
                        }
                        else
                        {
                            // Under Exemption, an exempted row keeps only its non-exempt share.
                            // The code rounds the exempt part first, then rounds the difference.
                            // Example: NetSalesAmount 1,235 at PercentageEOD 15 gives an exempt
                            // part of 185.25, rounded to 185, and the row counts as 1,050.
                            // Math.Round uses banker's rounding here, so an exempt part of exactly
                            // 92.5 becomes 92, not 93.
                            totSalesMedicine1stAmount13 = System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - (System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * (Fun.setValue( frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100))));
                            // The tax is split the same way as the amount on the line above, so
                            // amount and tax for one row are reduced by the same percentage.
                            // Example: tax 61.75 at 15 percent gives an exempt part of 9.2625,
                            // rounded to 9, and the row's tax counts as 53.
                            totSalesMedicine1stTax13 = System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - (System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * (Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100))));
                        }
                    }
                    else
                    {
                        // Outside Exemption the Exempted column is never read. A row flagged as
                        // exempt is therefore counted at its full net amount and VAT, with no
                        // PercentageEOD split.
                        totSalesMedicine1stAmount13 = Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        totSalesMedicine1stTax13 = Fun.setValue(dr[i]["VatTaxAmount"].ToString());
                        // Outside Exemption, the New figure for a row is the larger of the
                        // computed VAT and the tax actually collected. Example: VatTaxAmount 120
                        // with TaxCollected 125 puts 125 into the New total, and 120 with 110 puts
                        // 120.
                        if (Fun.setValue(dr[i]["VATTaxamount"].ToString()) > Fun.setValue(dr[i]["TaxCollected"].ToString()))
                        {
                            // Both comparisons read the value through Fun.setValue, so the New
                            // figure is whatever that call returns for the larger column. When the
                            // two values are equal the else branch runs and stores the same
                            // number.
                            totSalesMedicine1stTax13New = Fun.setValue(dr[i]["VATTaxamount"].ToString());
                        }
                        else
                        {
                            // TaxCollected is read only in this comparison. It affects only the
                            // New and WC totals and never the plain tax totals, which always take
                            // VatTaxAmount.
                            totSalesMedicine1stTax13New = Fun.setValue(dr[i]["TaxCollected"].ToString());
                        }
                    }

                    // Only BASIC and RETURN rows are counted. A row with any other subEntryType is
                    // read above but adds nothing to any bucket.
                    if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        // The rate is compared as text, so the stored value must format exactly as
                        // "0", "1", "1.2" and so on. A value such as "12.50", or a rate not in
                        // this list, falls through to the last else and is counted in the
                        // zero-rate totals.
                        if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "0")
                        {
                            // The bucket step reads the scratch values assigned just above for the
                            // same row, so those assignments must stay ahead of it. Example: two
                            // BASIC rows at rate "0" with amounts 500 and 300, plus a RETURN row
                            // of 100, leave this amount total at 700.
                            totSalesMedicine1stAmount0 = totSalesMedicine1stAmount0 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax0 = totSalesMedicine1stTax0 + totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1")
                        {
                            // Example for a non-Exemption row at rate "1": amount 10,000,
                            // VatTaxAmount 100 and TaxCollected 110 add 10,000 to the amount, 100
                            // to the tax and 110 to the New total.
                            totSalesMedicine1stAmount1 = totSalesMedicine1stAmount1 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax1 = totSalesMedicine1stTax1 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax1New = totSalesMedicine1stTax1New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.2")
                        {
                            // The rate text "1.2" lands in the variables suffixed 115. The suffix
                            // and the matched text differ, so any later code that reads these
                            // totals has to go by this mapping.
                            totSalesMedicine1stAmount115 = totSalesMedicine1stAmount115 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax115 = totSalesMedicine1stTax115 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax115New = totSalesMedicine1stTax115New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.5")
                        {
                            // The rate text "1.5" feeds the 15 bucket. That bucket is separate
                            // from the 15Full bucket, which matches "15" further down.
                            totSalesMedicine1stAmount15 = totSalesMedicine1stAmount15 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax15 = totSalesMedicine1stTax15 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax15New = totSalesMedicine1stTax15New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "2")
                        {
                            totSalesMedicine1stAmount2 = totSalesMedicine1stAmount2 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax2 = totSalesMedicine1stTax2 + totSalesMedicine1stTax13;
                            // This bucket's New total adds the row's computed tax rather than its
                            // New figure. It therefore differs from the other rate buckets in this
                            // loop.
                            totSalesMedicine1stTax2New = totSalesMedicine1stTax2New + totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "3")
                        {
                            // Rows at rate "3" move only amount and tax. When TaxCollected is
                            // above VatTaxAmount the higher figure leaves no trace for this rate.
                            totSalesMedicine1stAmount3 = totSalesMedicine1stAmount3 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax3 = totSalesMedicine1stTax3 + totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "4")
                        {
                            // The rate-4 amount also receives works-contract balances and baker
                            // composition sales after both loops, so the value it holds when this
                            // loop ends is not yet final.
                            totSalesMedicine1stAmount4 = totSalesMedicine1stAmount4 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax4 = totSalesMedicine1stTax4 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax4New = totSalesMedicine1stTax4New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5")
                        {
                            // Example: a BASIC row at rate "5" with VatTaxAmount 50 and
                            // TaxCollected 45, outside Exemption, adds 50 to Tax5 and 50 to Tax95.
                            // With TaxCollected 60 instead, Tax95 would take 60.
                            totSalesMedicine1stAmount5 = totSalesMedicine1stAmount5 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax5 = totSalesMedicine1stTax5 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax95 = totSalesMedicine1stTax95 + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5.5")
                        {
                            // The rate text "5.5" feeds the variables suffixed 515. Works-contract
                            // columns suffixed 14 and 24 are added to this same bucket later.
                            totSalesMedicine1stAmount515 = totSalesMedicine1stAmount515 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax515 = totSalesMedicine1stTax515 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax515New = totSalesMedicine1stTax515New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "6")
                        {
                            // The rate-6 amount is raised again later by baker and caterer
                            // composition sales, but its tax is not. Amount and tax for this rate
                            // can therefore come from different sets of rows.
                            totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax6 = totSalesMedicine1stTax6 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax6WC = totSalesMedicine1stTax6WC + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "8")
                        {
                            // The rate-8 amount also takes Hotelier/Caterer and Caterer
                            // composition sales later. The WC total takes only one of the three
                            // works-contract tax columns that feed the tax total.
                            totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax8 = totSalesMedicine1stTax8 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax8WC = totSalesMedicine1stTax8WC + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "10")
                        {
                            // Rate "10" rows feed amount and tax only. Composition sales at 10
                            // percent add to the amount afterward, not to the tax.
                            totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax10 = totSalesMedicine1stTax10 + totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "12.5")
                        {
                            // The rate text must be exactly "12.5". With a comma decimal separator
                            // in the current culture, Convert.ToString would give "12,5", the row
                            // would fall to the last else, and it would be counted at zero rate.
                            totSalesMedicine1stAmount125 = totSalesMedicine1stAmount125 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax125 = totSalesMedicine1stTax125 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax125New = totSalesMedicine1stTax125New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "13.5")
                        {
                            // Rows at rate "13.5" are joined later by works-contract columns
                            // suffixed 1135 and 2135, which go into amount, tax and New alike.
                            totSalesMedicine1stAmount135 = totSalesMedicine1stAmount135 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax135 = totSalesMedicine1stTax135 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax135New = totSalesMedicine1stTax135New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "15")
                        {
                            // Rate text "15" goes to the 15Full pair, which has no New total.
                            totSalesMedicine1stAmount15Full = totSalesMedicine1stAmount15Full + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax15Full = totSalesMedicine1stTax15Full + totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "20")
                        {
                            // The rate-20 New total takes row figures only. No works-contract tax
                            // is added to it.
                            totSalesMedicine1stAmount20 = totSalesMedicine1stAmount20 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax20 = totSalesMedicine1stTax20 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax20New = totSalesMedicine1stTax20New + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "30")
                        {
                            // The four high-rate buckets starting here differ only in their rate
                            // text and in the variables they update.
                            totSalesMedicine1stAmount30 = totSalesMedicine1stAmount30 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax30 = totSalesMedicine1stTax30 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax30WC = totSalesMedicine1stTax30WC + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "35")
                        {
                            totSalesMedicine1stAmount35 = totSalesMedicine1stAmount35 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax35 = totSalesMedicine1stTax35 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax35WC = totSalesMedicine1stTax35WC + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "50")
                        {
                            totSalesMedicine1stAmount50 = totSalesMedicine1stAmount50 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax50 = totSalesMedicine1stTax50 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax50WC = totSalesMedicine1stTax50WC + totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "60")
                        {
                            totSalesMedicine1stAmount60 = totSalesMedicine1stAmount60 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax60 = totSalesMedicine1stTax60 + totSalesMedicine1stTax13;
                            totSalesMedicine1stTax60WC = totSalesMedicine1stTax60WC + totSalesMedicine1stTax13New;
                        }
                        else
                        {
                            // Unmatched rates land here with their tax, so the zero-rate tax total
                            // can be non-zero. Example: a row at rate "14" with tax 140 adds 140
                            // to it, and its New figure is dropped.
                            totSalesMedicine1stAmount0 = totSalesMedicine1stAmount0 + totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax0 = totSalesMedicine1stTax0 + totSalesMedicine1stTax13;
                        }
                    }
                    else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // A RETURN row subtracts the same scratch figures a BASIC row would add,
                        // so a return equal to a sale brings the bucket back to its earlier value.
                        // When returns outweigh sales a bucket goes negative, and nothing here
                        // clamps it.
                        if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "0")
                        {
                            totSalesMedicine1stAmount0 = totSalesMedicine1stAmount0 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax0 = totSalesMedicine1stTax0 - totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1")
                        {
                            // Under Exemption the New totals subtract the zero held in the per-row
                            // New figure, so returns leave them unchanged, just as sales do.
                            totSalesMedicine1stAmount1 = totSalesMedicine1stAmount1 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax1 = totSalesMedicine1stTax1 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax1New = totSalesMedicine1stTax1New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.2")
                        {
                            totSalesMedicine1stAmount115 = totSalesMedicine1stAmount115 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax115 = totSalesMedicine1stTax115 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax115New = totSalesMedicine1stTax115New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.5")
                        {
                            totSalesMedicine1stAmount15 = totSalesMedicine1stAmount15 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax15 = totSalesMedicine1stTax15 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax15New = totSalesMedicine1stTax15New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "2")
                        {
                            totSalesMedicine1stAmount2 = totSalesMedicine1stAmount2 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax2 = totSalesMedicine1stTax2 - totSalesMedicine1stTax13;
                            // This mirrors the BASIC side: the New total for this rate subtracts
                            // the computed tax, not the New figure.
                            totSalesMedicine1stTax2New = totSalesMedicine1stTax2New - totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "3")
                        {
                            totSalesMedicine1stAmount3 = totSalesMedicine1stAmount3 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax3 = totSalesMedicine1stTax3 - totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "4")
                        {
                            totSalesMedicine1stAmount4 = totSalesMedicine1stAmount4 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax4 = totSalesMedicine1stTax4 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax4New = totSalesMedicine1stTax4New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5")
                        {
                            totSalesMedicine1stAmount5 = totSalesMedicine1stAmount5 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax5 = totSalesMedicine1stTax5 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax95 = totSalesMedicine1stTax95 - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5.5")
                        {
                            totSalesMedicine1stAmount515 = totSalesMedicine1stAmount515 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax515 = totSalesMedicine1stTax515 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax515New = totSalesMedicine1stTax515New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "6")
                        {
                            totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax6 = totSalesMedicine1stTax6 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax6WC = totSalesMedicine1stTax6WC - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "8")
                        {
                            totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax8 = totSalesMedicine1stTax8 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax8WC = totSalesMedicine1stTax8WC - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "10")
                        {
                            totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax10 = totSalesMedicine1stTax10 - totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "12.5")
                        {
                            totSalesMedicine1stAmount125 = totSalesMedicine1stAmount125 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax125 = totSalesMedicine1stTax125 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax125New = totSalesMedicine1stTax125New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "13.5")
                        {
                            totSalesMedicine1stAmount135 = totSalesMedicine1stAmount135 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax135 = totSalesMedicine1stTax135 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax135New = totSalesMedicine1stTax135New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "15")
                        {
                            totSalesMedicine1stAmount15Full = totSalesMedicine1stAmount15Full - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax15Full = totSalesMedicine1stTax15Full - totSalesMedicine1stTax13;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "20")
                        {
                            totSalesMedicine1stAmount20 = totSalesMedicine1stAmount20 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax20 = totSalesMedicine1stTax20 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax20New = totSalesMedicine1stTax20New - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "30")
                        {
                            totSalesMedicine1stAmount30 = totSalesMedicine1stAmount30 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax30 = totSalesMedicine1stTax30 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax30WC = totSalesMedicine1stTax30WC - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "35")
                        {
                            totSalesMedicine1stAmount35 = totSalesMedicine1stAmount35 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax35 = totSalesMedicine1stTax35 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax35WC = totSalesMedicine1stTax35WC - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "50")
                        {
                            totSalesMedicine1stAmount50 = totSalesMedicine1stAmount50 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax50 = totSalesMedicine1stTax50 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax50WC = totSalesMedicine1stTax50WC - totSalesMedicine1stTax13New;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "60")
                        {
                            totSalesMedicine1stAmount60 = totSalesMedicine1stAmount60 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax60 = totSalesMedicine1stTax60 - totSalesMedicine1stTax13;
                            totSalesMedicine1stTax60WC = totSalesMedicine1stTax60WC - totSalesMedicine1stTax13New;
                        }
                        else
                        {
                            // A return at a rate text not listed above reduces the zero-rate
                            // amount and tax. This mirrors how an unmatched sale is added there.
                            totSalesMedicine1stAmount0 = totSalesMedicine1stAmount0 - totSalesMedicine1stAmount13;
                            totSalesMedicine1stTax0 = totSalesMedicine1stTax0 - totSalesMedicine1stTax13;
                        }
                    }
                }

                // The second pass repeats the same totals against rsAnnualCombinedReturn. Its
                // results go only into the _2 variables, and the first-pass totals are left
                // untouched.
                dr = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + System.Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]) + "");

                // This loop uses only the _2 scratch and bucket variables. Its rate list repeats
                // the first loop branch for branch, so both sides bucket a given rate text the
                // same way only while the two lists stay identical.
                for (Int16 i = 0; i < dr.Length; i++)
                {
                    // As in the first pass, EODType comes from one row, so the whole loop takes a
                    // single branch. Under Exemption the _2 New and WC totals stay zero.
                    if (frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption")
                    {

                        // The Exemption test reads rsAnnualCombinedReturn, so the two sides can
                        // take different branches. One side may apply the PercentageEOD split
                        // while the other uses the larger-of rule.
                        if (System.Convert.ToBoolean(dr[i]["Exempted"]) == false)
                        {
                            totSalesMedicine1stAmount13_2 = Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            totSalesMedicine1stTax13_2 = Fun.setValue(dr[i]["VatTaxAmount"].ToString());
                        }
                        else
                        {
                            // This applies the same two-step rounding as the first pass, using the
                            // PercentageEOD from rsAnnualCombinedReturn.
                            totSalesMedicine1stAmount13_2 = System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) - (System.Math.Round(Fun.setValue(dr[i]["NetSalesAmount"].ToString()) * (Fun.setValue( frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100))));
                            // Example: VatTaxAmount 200 at a PercentageEOD of 10 gives an exempt
                            // part of 20, so the row's tax counts as 180.
                            totSalesMedicine1stTax13_2 = System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) - (System.Math.Round(Fun.setValue(dr[i]["VatTaxAmount"].ToString()) * (Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100))));
                        }
                    }
                    else
                    {
                        // Outside Exemption the Exempted flag is ignored on this side too, and the
                        // row counts at its full figures.
                        totSalesMedicine1stAmount13_2 = Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        totSalesMedicine1stTax13_2 = Fun.setValue(dr[i]["VatTaxAmount"].ToString());
                        // The second side chooses its New figure by the same larger-of rule. When
                        // the two values are equal, TaxCollected is taken, which is the same
                        // number.
                        if (Fun.setValue(dr[i]["VATTaxamount"].ToString()) > Fun.setValue(dr[i]["TaxCollected"].ToString()))
                        {
                            totSalesMedicine1stTax13New_2 = Fun.setValue(dr[i]["VATTaxamount"].ToString());
                        }
                        else
                        {
                            totSalesMedicine1stTax13New_2 = Fun.setValue(dr[i]["TaxCollected"].ToString());
                        }
                    }

                    // The C# comparison is ordinal and case-sensitive. Sub-entry text that is not
                    // exactly BASIC or RETURN, including the same word in another case, adds
                    // nothing on this side.
                    if (dr[i]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "0")
                        {
                            // Example: BASIC rows of 1,200 and 800 at rate "0" for the return-side
                            // master leave this amount total at 2,000.
                            totSalesMedicine1stAmount0_2 = totSalesMedicine1stAmount0_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax0_2 = totSalesMedicine1stTax0_2 + totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1")
                        {
                            totSalesMedicine1stAmount1_2 = totSalesMedicine1stAmount1_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax1_2 = totSalesMedicine1stTax1_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax1New_2 = totSalesMedicine1stTax1New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.2")
                        {
                            totSalesMedicine1stAmount115_2 = totSalesMedicine1stAmount115_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax115_2 = totSalesMedicine1stTax115_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax115New_2 = totSalesMedicine1stTax115New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.5")
                        {
                            totSalesMedicine1stAmount15_2 = totSalesMedicine1stAmount15_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax15_2 = totSalesMedicine1stTax15_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax15New_2 = totSalesMedicine1stTax15New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "2")
                        {
                            totSalesMedicine1stAmount2_2 = totSalesMedicine1stAmount2_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax2_2 = totSalesMedicine1stTax2_2 + totSalesMedicine1stTax13_2;
                            // This mirrors the first pass: the New total for this rate adds the
                            // computed tax.
                            totSalesMedicine1stTax2New_2 = totSalesMedicine1stTax2New_2 + totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "3")
                        {
                            totSalesMedicine1stAmount3_2 = totSalesMedicine1stAmount3_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax3_2 = totSalesMedicine1stTax3_2 + totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "4")
                        {
                            totSalesMedicine1stAmount4_2 = totSalesMedicine1stAmount4_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax4_2 = totSalesMedicine1stTax4_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax4New_2 = totSalesMedicine1stTax4New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5")
                        {
                            totSalesMedicine1stAmount5_2 = totSalesMedicine1stAmount5_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax5_2 = totSalesMedicine1stTax5_2 + totSalesMedicine1stTax13_2;
                            // Tax95_2 is the return side's New-style total for rate "5". It
                            // gathers the per-row New figure exactly as Tax95 does on the first
                            // side.
                            totSalesMedicine1stTax95_2 = totSalesMedicine1stTax95_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5.5")
                        {
                            totSalesMedicine1stAmount515_2 = totSalesMedicine1stAmount515_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax515_2 = totSalesMedicine1stTax515_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax515New_2 = totSalesMedicine1stTax515New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "6")
                        {
                            totSalesMedicine1stAmount6_2 = totSalesMedicine1stAmount6_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax6_2 = totSalesMedicine1stTax6_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax6WC_2 = totSalesMedicine1stTax6WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "8")
                        {
                            totSalesMedicine1stAmount8_2 = totSalesMedicine1stAmount8_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax8_2 = totSalesMedicine1stTax8_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax8WC_2 = totSalesMedicine1stTax8WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "10")
                        {
                            totSalesMedicine1stAmount10_2 = totSalesMedicine1stAmount10_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax10_2 = totSalesMedicine1stTax10_2 + totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "12.5")
                        {
                            totSalesMedicine1stAmount125_2 = totSalesMedicine1stAmount125_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax125_2 = totSalesMedicine1stTax125_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax125New_2 = totSalesMedicine1stTax125New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "13.5")
                        {
                            totSalesMedicine1stAmount135_2 = totSalesMedicine1stAmount135_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax135_2 = totSalesMedicine1stTax135_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax135New_2 = totSalesMedicine1stTax135New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "15")
                        {
                            totSalesMedicine1stAmount15Full_2 = totSalesMedicine1stAmount15Full_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax15Full_2 = totSalesMedicine1stTax15Full_2 + totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "20")
                        {
                            totSalesMedicine1stAmount20_2 = totSalesMedicine1stAmount20_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax20_2 = totSalesMedicine1stTax20_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax20New_2 = totSalesMedicine1stTax20New_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "30")
                        {
                            totSalesMedicine1stAmount30_2 = totSalesMedicine1stAmount30_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax30_2 = totSalesMedicine1stTax30_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax30WC_2 = totSalesMedicine1stTax30WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "35")
                        {
                            totSalesMedicine1stAmount35_2 = totSalesMedicine1stAmount35_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax35_2 = totSalesMedicine1stTax35_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax35WC_2 = totSalesMedicine1stTax35WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "50")
                        {
                            totSalesMedicine1stAmount50_2 = totSalesMedicine1stAmount50_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax50_2 = totSalesMedicine1stTax50_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax50WC_2 = totSalesMedicine1stTax50WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "60")
                        {
                            totSalesMedicine1stAmount60_2 = totSalesMedicine1stAmount60_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax60_2 = totSalesMedicine1stTax60_2 + totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax60WC_2 = totSalesMedicine1stTax60WC_2 + totSalesMedicine1stTax13New_2;
                        }
                        else
                        {
                            // Unmatched rate text on this side is also counted in the zero-rate _2
                            // pair, tax included.
                            totSalesMedicine1stAmount0_2 = totSalesMedicine1stAmount0_2 + totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax0_2 = totSalesMedicine1stTax0_2 + totSalesMedicine1stTax13_2;
                        }
                    }
                    else if (dr[i]["subEntryTYpe"].ToString() == "RETURN")
                    {
                        // RETURN rows on the second side reduce the _2 buckets by the same per-row
                        // figures that BASIC rows add.
                        if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "0")
                        {
                            totSalesMedicine1stAmount0_2 = totSalesMedicine1stAmount0_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax0_2 = totSalesMedicine1stTax0_2 - totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1")
                        {
                            totSalesMedicine1stAmount1_2 = totSalesMedicine1stAmount1_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax1_2 = totSalesMedicine1stTax1_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax1New_2 = totSalesMedicine1stTax1New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.2")
                        {
                            totSalesMedicine1stAmount115_2 = totSalesMedicine1stAmount115_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax115_2 = totSalesMedicine1stTax115_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax115New_2 = totSalesMedicine1stTax115New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "1.5")
                        {
                            totSalesMedicine1stAmount15_2 = totSalesMedicine1stAmount15_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax15_2 = totSalesMedicine1stTax15_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax15New_2 = totSalesMedicine1stTax15New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "2")
                        {
                            totSalesMedicine1stAmount2_2 = totSalesMedicine1stAmount2_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax2_2 = totSalesMedicine1stTax2_2 - totSalesMedicine1stTax13_2;
                            // This mirrors the first pass: the New total for this rate subtracts
                            // the computed tax.
                            totSalesMedicine1stTax2New_2 = totSalesMedicine1stTax2New_2 - totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "3")
                        {
                            totSalesMedicine1stAmount3_2 = totSalesMedicine1stAmount3_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax3_2 = totSalesMedicine1stTax3_2 - totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "4")
                        {
                            totSalesMedicine1stAmount4_2 = totSalesMedicine1stAmount4_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax4_2 = totSalesMedicine1stTax4_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax4New_2 = totSalesMedicine1stTax4New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5")
                        {
                            totSalesMedicine1stAmount5_2 = totSalesMedicine1stAmount5_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax5_2 = totSalesMedicine1stTax5_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax95_2 = totSalesMedicine1stTax95_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "5.5")
                        {
                            totSalesMedicine1stAmount515_2 = totSalesMedicine1stAmount515_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax515_2 = totSalesMedicine1stTax515_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax515New_2 = totSalesMedicine1stTax515New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "6")
                        {
                            totSalesMedicine1stAmount6_2 = totSalesMedicine1stAmount6_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax6_2 = totSalesMedicine1stTax6_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax6WC_2 = totSalesMedicine1stTax6WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "8")
                        {
                            totSalesMedicine1stAmount8_2 = totSalesMedicine1stAmount8_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax8_2 = totSalesMedicine1stTax8_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax8WC_2 = totSalesMedicine1stTax8WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "10")
                        {
                            totSalesMedicine1stAmount10_2 = totSalesMedicine1stAmount10_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax10_2 = totSalesMedicine1stTax10_2 - totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "12.5")
                        {
                            totSalesMedicine1stAmount125_2 = totSalesMedicine1stAmount125_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax125_2 = totSalesMedicine1stTax125_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax125New_2 = totSalesMedicine1stTax125New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "13.5")
                        {
                            totSalesMedicine1stAmount135_2 = totSalesMedicine1stAmount135_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax135_2 = totSalesMedicine1stTax135_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax135New_2 = totSalesMedicine1stTax135New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "15")
                        {
                            totSalesMedicine1stAmount15Full_2 = totSalesMedicine1stAmount15Full_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax15Full_2 = totSalesMedicine1stTax15Full_2 - totSalesMedicine1stTax13_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "20")
                        {
                            totSalesMedicine1stAmount20_2 = totSalesMedicine1stAmount20_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax20_2 = totSalesMedicine1stTax20_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax20New_2 = totSalesMedicine1stTax20New_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "30")
                        {
                            totSalesMedicine1stAmount30_2 = totSalesMedicine1stAmount30_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax30_2 = totSalesMedicine1stTax30_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax30WC_2 = totSalesMedicine1stTax30WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "35")
                        {
                            totSalesMedicine1stAmount35_2 = totSalesMedicine1stAmount35_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax35_2 = totSalesMedicine1stTax35_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax35WC_2 = totSalesMedicine1stTax35WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "50")
                        {
                            totSalesMedicine1stAmount50_2 = totSalesMedicine1stAmount50_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax50_2 = totSalesMedicine1stTax50_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax50WC_2 = totSalesMedicine1stTax50WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else if (System.Convert.ToString(dr[i]["VATPErcentage"]) == "60")
                        {
                            totSalesMedicine1stAmount60_2 = totSalesMedicine1stAmount60_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax60_2 = totSalesMedicine1stTax60_2 - totSalesMedicine1stTax13_2;
                            totSalesMedicine1stTax60WC_2 = totSalesMedicine1stTax60WC_2 - totSalesMedicine1stTax13New_2;
                        }
                        else
                        {
                            totSalesMedicine1stAmount0_2 = totSalesMedicine1stAmount0_2 - totSalesMedicine1stAmount13_2;
                            totSalesMedicine1stTax0_2 = totSalesMedicine1stTax0_2 - totSalesMedicine1stTax13_2;
                        }
                    }
                }
                // Works-contract balances from rsAnnualCombined are folded into the rate buckets
                // after the row loop. Each bucket's amount and tax take the columns listed on its
                // line, and several column suffixes feed a single bucket.
                totSalesMedicine1stAmount1 = totSalesMedicine1stAmount1 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance31Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance41Percent"].ToString());
                // Tax for the rate-1 bucket takes the 31 and 41 tax columns, matching the balance
                // columns above. Example: balances of 2,000 and 3,000 raise the amount by 5,000.
                // The rate-1 New total gets nothing from these columns.
                totSalesMedicine1stTax1 = totSalesMedicine1stTax1 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax31Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax41Percent"].ToString());
                // The columns suffixed 515 and 315 both feed the bucket matched by rate text
                // "1.5", not the one matched by "5.5".
                totSalesMedicine1stAmount15 = totSalesMedicine1stAmount15 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance315Percent"].ToString());
                totSalesMedicine1stTax15 = totSalesMedicine1stTax15 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax315Percent"].ToString());
                // The 2 and 3 percent buckets each take a single balance column and a single tax
                // column. Neither bucket's New total is touched here.
                totSalesMedicine1stAmount2 += Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance42Percent"].ToString());
                totSalesMedicine1stTax2 += Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax42Percent"].ToString());
                totSalesMedicine1stAmount3 += Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance43Percent"].ToString());
                totSalesMedicine1stTax3 += Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax43Percent"].ToString());
                // Example: SalesWCBalance44Percent 1,000 and SalesWCBalance54Percent 500 add 1,500
                // to the rate-4 amount, which baker composition sales may raise further later.
                totSalesMedicine1stAmount4 = totSalesMedicine1stAmount4 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance54Percent"].ToString());
                totSalesMedicine1stTax4 = totSalesMedicine1stTax4 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());
                // For this rate the New total also takes the works-contract tax, so the New total
                // stays at least as large as the computed-tax total once those columns are added.
                totSalesMedicine1stTax4New = totSalesMedicine1stTax4New + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());
                // Three balance columns, suffixed 35, 15 and 25, feed the 5 percent amount.
                totSalesMedicine1stAmount5 = totSalesMedicine1stAmount5 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance25Percent"].ToString());
                totSalesMedicine1stTax5 = totSalesMedicine1stTax5 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());
                // All three works-contract tax columns feed both the tax total and this New total
                // for the same rate.
                totSalesMedicine1stTax95 = totSalesMedicine1stTax95 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());
                // Columns suffixed 14 and 24 feed the bucket matched by rate text "5.5", and their
                // tax also reaches its New total on the next lines.
                totSalesMedicine1stAmount515 = totSalesMedicine1stAmount515 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance24Percent"].ToString());
                totSalesMedicine1stTax515 = totSalesMedicine1stTax515 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString());
                totSalesMedicine1stTax515New = totSalesMedicine1stTax515New + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString());
                // Rate 6 takes the balance columns suffixed 16 and 26. Both matching tax columns
                // go into the tax and WC totals, unlike rate 8, where the WC total takes only one
                // column.
                totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance26Percent"].ToString());
                totSalesMedicine1stTax6 = totSalesMedicine1stTax6 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax26Percent"].ToString());
                totSalesMedicine1stTax6WC = totSalesMedicine1stTax6WC + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax26Percent"].ToString());
                // Columns suffixed 1135 and 2135 feed the 13.5 percent bucket, and their tax also
                // reaches its New total.
                totSalesMedicine1stAmount135 = totSalesMedicine1stAmount135 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance2135Percent"].ToString());
                totSalesMedicine1stTax135 = totSalesMedicine1stTax135 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2135Percent"].ToString());
                totSalesMedicine1stTax135New = totSalesMedicine1stTax135New + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2135Percent"].ToString());
                // Columns suffixed 1125 and 2125 feed the 12.5 percent bucket in the same way.
                totSalesMedicine1stAmount125 = totSalesMedicine1stAmount125 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance2125Percent"].ToString());
                totSalesMedicine1stTax125 = totSalesMedicine1stTax125 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());
                totSalesMedicine1stTax125New = totSalesMedicine1stTax125New + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());
                // Three balance columns, suffixed 48, 38 and 28, feed the rate-8 amount.
                totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance38Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCBalance28Percent"].ToString());
                totSalesMedicine1stTax8 = totSalesMedicine1stTax8 + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax28Percent"].ToString());
                // The WC total for this rate takes only one of the three works-contract tax
                // columns that feed the tax total above it.
                totSalesMedicine1stTax8WC = totSalesMedicine1stTax8WC + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());

                //Return

                totSalesMedicine1stAmount1_2 = totSalesMedicine1stAmount1_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance31Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance41Percent"].ToString());
                totSalesMedicine1stTax1_2 = totSalesMedicine1stTax1_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax31Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax41Percent"].ToString());
                totSalesMedicine1stAmount15_2 = totSalesMedicine1stAmount15_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance315Percent"].ToString());
                totSalesMedicine1stTax15_2 = totSalesMedicine1stTax15_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax315Percent"].ToString());
                totSalesMedicine1stAmount2_2 += Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance42Percent"].ToString());
                totSalesMedicine1stTax2_2 += Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax42Percent"].ToString());
                totSalesMedicine1stAmount3_2 += Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance43Percent"].ToString());
                totSalesMedicine1stTax3_2 += Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax43Percent"].ToString());
                totSalesMedicine1stAmount4_2 = totSalesMedicine1stAmount4_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance54Percent"].ToString());
                totSalesMedicine1stTax4_2 = totSalesMedicine1stTax4_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"].ToString());
                // As on the first side, the rate-4 New total on this side takes the 44 and 54 tax
                // columns along with the plain tax total.
                totSalesMedicine1stTax4New_2 = totSalesMedicine1stTax4New_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"].ToString());
                totSalesMedicine1stAmount5_2 = totSalesMedicine1stAmount5_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance25Percent"].ToString());
                totSalesMedicine1stTax5_2 = totSalesMedicine1stTax5_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax25Percent"].ToString());
                // The three works-contract tax columns reach Tax95_2 as well as the 5 percent tax
                // total, as they do on the first side.
                totSalesMedicine1stTax95_2 = totSalesMedicine1stTax95_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax25Percent"].ToString());
                totSalesMedicine1stAmount515_2 = totSalesMedicine1stAmount515_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance24Percent"].ToString());
                totSalesMedicine1stTax515_2 = totSalesMedicine1stTax515_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"].ToString());
                totSalesMedicine1stTax515New_2 = totSalesMedicine1stTax515New_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"].ToString());
                totSalesMedicine1stAmount6_2 = totSalesMedicine1stAmount6_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance26Percent"].ToString());
                totSalesMedicine1stTax6_2 = totSalesMedicine1stTax6_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax26Percent"].ToString());
                totSalesMedicine1stTax6WC_2 = totSalesMedicine1stTax6WC_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax26Percent"].ToString());
                totSalesMedicine1stAmount135_2 = totSalesMedicine1stAmount135_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance2135Percent"].ToString());
                totSalesMedicine1stTax135_2 = totSalesMedicine1stTax135_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2135Percent"].ToString());
                totSalesMedicine1stTax135New_2 = totSalesMedicine1stTax135New_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2135Percent"].ToString());
                totSalesMedicine1stAmount125_2 = totSalesMedicine1stAmount125_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance2125Percent"].ToString());
                totSalesMedicine1stTax125_2 = totSalesMedicine1stTax125_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"].ToString());
                totSalesMedicine1stTax125New_2 = totSalesMedicine1stTax125New_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"].ToString());
                // Three balance columns feed the rate-8 amount on this side too, read from the
                // return-side first row.
                totSalesMedicine1stAmount8_2 = totSalesMedicine1stAmount8_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance38Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCBalance28Percent"].ToString());
                totSalesMedicine1stTax8_2 = totSalesMedicine1stTax8_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax28Percent"].ToString());
                // As on the first side, only one works-contract tax column reaches this WC total.
                totSalesMedicine1stTax8WC_2 = totSalesMedicine1stTax8WC_2 + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"].ToString());

                // This empty table is replaced by the filled one after the first Fill, so only the
                // filled table is ever searched.
                DataTable rsRetailer = new DataTable();
                // The excluded-goods totals are kept separately for each half. The three rate
                // totals are shared between the halves and cleared before the second half.
                double retailerAmount0 = 0, retailerAmount4 = 0, retailerAmount125 = 0, retailerExcluded1 = 0, retailerExcluded2 = 0;
                // These fields are cleared first, so a half with no retailer rows leaves them at
                // zero rather than at a value from an earlier call.
                RetailerRDPurchase1 = 0;
                txtRetailerGross1 = 0;
                retailerExcluded1 = 0;
                RetailerRDPurchase2 = 0;
                txtRetailerGross2 = 0;
                retailerExcluded2 = 0;
                // The baker, restaurant, caterer and motor figures are class fields, so other code
                // in the class can read them after this method returns. They are reset here and
                // again just before the composition loop.
                txtBakerNet = 0;
                txtRestaurantNet = 0;
                txtCatererNet = 0;
                txtMotorDeductions = 0;
                // retailerDeduction is assigned only inside the two half-year blocks, and
                // motorDealerNet only just before the composition loop.
                double retailerDeduction, motorDealerNet;

                // First half-year retailer figures
                Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
                // Customer code and year reach the query as parameters, while the half number,
                // entry types and comptype are fixed in the SQL text. The join returns each
                // CDetail row together with its master's Half and RetailerDeduction.
                Da = new SqlDataAdapter(Sql, Con);
                // AddWithValue infers the SQL parameter type from the .NET type of iCustomerCode
                // and iYearId.
                Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
                Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
                // A new DataSet is created only for the first half. The second half reuses it,
                // which is why both fills end up in one table.
                Ds = new DataSet();
                // DataAdapter.Fill opens the connection itself if it is closed and closes it again
                // afterward. If the connection is already open, Fill leaves it open.
                Da.Fill(Ds, "rsRetailer");
                rsRetailer = Ds.Tables["rsRetailer"];
                // With no retailer rows for the first half, all the first-half retailer totals
                // keep the zero they were given above.
                if (rsRetailer.Rows.Count > 0)
                {
                    // Only SALESCOMPOSITION rows feed the sales totals. The PURCHASERDCOMPOSITION
                    // rows returned by the same query are handled by the next loop.
                    dr = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                    for (Int16 i = 0; i < dr.Length; i++)
                    {
                        // In the retailer loops every sub-entry type other than BASIC is
                        // subtracted. This differs from the loops above, where only RETURN
                        // subtracts.
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // This C# comparison is exact and case-sensitive. Only rows whose
                            // CompType text is exactly Retailer reach the totals, even though the
                            // query already filtered on comptype.
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // Goods Excluded is checked before any rate, so an excluded
                                    // row counts toward the excluded total whatever its
                                    // VatPercentage.
                                    retailerExcluded1 = retailerExcluded1 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                {
                                    retailerAmount0 = retailerAmount0 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                {
                                    // A rate such as 5 matches none of these branches. Such a row
                                    // adds to no retailer total and never reaches the gross.
                                    retailerAmount4 = retailerAmount4 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                                {
                                    // For a numeric value, Convert.ToInt16 rounds to the nearest
                                    // whole number and sends ties to the even one. Rates from 19.5
                                    // up to 20.5 therefore all count alongside 12.5.
                                    retailerAmount125 = retailerAmount125 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // Non-BASIC rows reduce the same total that BASIC rows raise.
                                    // Example: a Goods Excluded sale of 5,000 and a return of
                                    // 1,000 leave 4,000.
                                    retailerExcluded1 = retailerExcluded1 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                {
                                    retailerAmount0 = retailerAmount0 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                {
                                    retailerAmount4 = retailerAmount4 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                                {
                                    retailerAmount125 = retailerAmount125 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                            }
                        }
                    }

                    // On the first fill the query has already limited rows to half 1, so Half=1
                    // here selects every purchase row it returned.
                    dr = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
                    for (Int16 i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // RetailerType, not CompType, decides which purchase rule applies to a
                            // row.
                            if (dr[i]["RetailerType"].ToString() == "Retailer")
                            {
                                // For a Retailer, a purchase counts only when it is TF Goods, RD,
                                // or URD at a rate that rounds to zero, and its gross amount is
                                // used. For any other RetailerType, every purchase counts at its
                                // net amount.
                                if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || (dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                {
                                    // Example: a BASIC purchase of CompSubType RD with a gross of
                                    // 11,000 and a net of 10,000 adds 11,000 when RetailerType is
                                    // Retailer. Under any other RetailerType the branch below
                                    // would add 10,000.
                                    RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                // This branch ignores CompSubType and the rate, so every BASIC
                                // purchase of a non-Retailer type counts at its net amount.
                                RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            if (dr[i]["RetailerType"].ToString() == "Retailer")
                            {
                                // The URD test rounds the rate with Convert.ToInt16. A URD
                                // purchase at 0.4 rounds to 0 and is subtracted, while one at 0.6
                                // rounds to 1 and is not.
                                if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || (dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                {
                                    RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                // Non-BASIC purchase rows of a non-Retailer type subtract their
                                // net amount, without looking at CompSubType.
                                RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                            }
                        }
                    }

                    // The gross is the sum of the three rate totals plus excluded goods for this
                    // half. Example: 40,000 + 25,000 + 10,000 + 5,000 gives 80,000.
                    txtRetailerGross1 = retailerAmount0 + retailerAmount4 + retailerAmount125 + retailerExcluded1;
                    // The half-year gross above comes from sales rows only. Purchases stay in
                    // RetailerRDPurchase1 and never enter it. retailerDeduction is a local, so
                    // this value lasts only until the second half assigns it again.
                    retailerDeduction = 0;
                    if (rsRetailer.Rows.Count > 0)
                    {
                        // The deduction is read only from the first retrieved row, on the
                        // assumption that every row of the half carries the same master value.
                        retailerDeduction = Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                    }
                    else
                    {
                        retailerDeduction = 0;
                    }
                }

                // The rate totals are cleared here so that the second half starts from zero. The
                // excluded goods for the second half use their own variable instead.
                retailerAmount0 = 0;
                retailerAmount4 = 0;
                retailerAmount125 = 0;

                // Second half-year retailer figures
                Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";
                // The second query differs from the first only in half=2.
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
                Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
                // Fill goes into the same DataSet and table name used for the first half. The
                // adapter adds the new rows to that existing table, so it can also hold first-half
                // rows. The purchase filter below names Half=2 explicitly, while the sales filter
                // does not.
                Da.Fill(Ds, "rsRetailer");
                // Fill appended to the same table object, so this reference points to a table that
                // holds the rows of both queries.
                rsRetailer = Ds.Tables["rsRetailer"];
                // This count includes rows from both fills. The block runs whenever either half
                // returned a row, even if the second query returned none.
                if (rsRetailer.Rows.Count > 0)
                {
                    dr = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                    for (Int16 i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    // Second-half excluded goods go to their own variable. It was
                                    // cleared at the top of the retailer section and is touched
                                    // only in this block.
                                    retailerExcluded2 = retailerExcluded2 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                {
                                    // These rate totals restart from the zero they were given just
                                    // before the second query.
                                    retailerAmount0 = retailerAmount0 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                {
                                    retailerAmount4 = retailerAmount4 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                                {
                                    // The same rounding test as in the first half sends any rate
                                    // from 19.5 to 20.5 to this total.
                                    retailerAmount125 = retailerAmount125 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    retailerExcluded2 = retailerExcluded2 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                {
                                    retailerAmount0 = retailerAmount0 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                {
                                    retailerAmount4 = retailerAmount4 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                                {
                                    retailerAmount125 = retailerAmount125 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                                }
                            }
                        }
                    }

                    // Half=2 in this filter keeps any first-half rows that remain in the table out
                    // of the second-half purchase total.
                    dr = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
                    for (Int16 i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (dr[i]["RetailerType"].ToString() == "Retailer")
                            {
                                // Retailer purchases here follow the same rule as the first half:
                                // TF Goods, RD, or URD at a rate that rounds to zero.
                                if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || (dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                {
                                    RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                // A non-Retailer purchase in the second half counts at its net
                                // amount, whatever its CompSubType.
                                RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            if (dr[i]["RetailerType"].ToString() == "Retailer")
                            {
                                if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || (dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                {
                                    RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                                }
                            }
                            else
                            {
                                RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                            }
                        }
                    }

                    // retailerDeduction restarts at zero, so the addition below gives the same
                    // result as a plain assignment.
                    retailerDeduction = 0;
                    if (rsRetailer.Rows.Count > 0)
                    {
                        // Rows[0] is the first row in the table, which may be a first-half row if
                        // earlier rows are still present.
                        retailerDeduction = retailerDeduction + Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                    }
                }

                // These four totals start from zero right before the loop that builds them.
                // motorDealerNet gets its first value here.
                motorDealerNet = 0;
                txtRestaurantNet = 0;
                txtCatererNet = 0;
                txtBakerNet = 0;

                // This filter has no master-ID condition, so composition rows for every master in
                // rstemp are counted together.
                dr = rstemp.Select("EntryType='SALESCOMPOSITION'");

                // rstemp is the method's parameter. This pass reads the same in-memory rows as the
                // two rate loops, not the retailer query results.
                for (Int16 i = 0; i < dr.Length; i++)
                {
                    // As in the retailer loops, any sub-entry type other than BASIC is treated as
                    // a return and subtracted.
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // CompType is compared exactly and case-sensitively. A row of any other
                        // CompType, Retailer included, changes nothing in this loop and never has
                        // its rate converted.
                        if (dr[i]["CompType"].ToString() == "Baker")
                        {
                            txtBakerNet = txtBakerNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            // Baker sales at 4 or 6 percent also raise the matching rate amount,
                            // but not its tax. Other baker rates count only toward the baker net.
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 4)
                            {
                                // Baker amounts land only in the first-side rate-4 or rate-6
                                // amount. Convert.ToInt16 rounds the rate first, so 4.4 matches
                                // here, and a DBNull rate throws.
                                totSalesMedicine1stAmount4 = totSalesMedicine1stAmount4 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                            {
                                totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                        {
                            // Motor-dealer sales feed only this net. They reach the rate buckets
                            // only through the deduction taken from it below.
                            motorDealerNet = motorDealerNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                        {
                            // Example: a BASIC Hotelier/Caterer row of 2,000 at rate 8 adds 2,000
                            // to txtRestaurantNet and 2,000 to the first-side rate-8 amount.
                            txtRestaurantNet = txtRestaurantNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            // Hotelier/Caterer rows add to the 8 or 10 percent amounts. Caterer
                            // rows below also accept 6 percent.
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                            {
                                totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                            {
                                totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (dr[i]["CompType"].ToString() == "Caterer")
                        {
                            // Caterer rows feed their own net, separate from the Hotelier/Caterer
                            // net, and a caterer row at 6 percent also reaches the rate-6 amount.
                            txtCatererNet = txtCatererNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                            {
                                totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                            {
                                totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                            {
                                totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        if (dr[i]["CompType"].ToString() == "Baker")
                        {
                            // A non-BASIC baker row reverses both the baker net and the matching
                            // rate amount, using the same rounded rate test.
                            txtBakerNet = txtBakerNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 4)
                            {
                                totSalesMedicine1stAmount4 = totSalesMedicine1stAmount4 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                            {
                                totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                        {
                            // Example: motor-dealer sales of 100,000 and a return of 10,000 leave
                            // a net of 90,000, which gives a deduction of 76,500 below.
                            motorDealerNet = motorDealerNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                        {
                            txtRestaurantNet = txtRestaurantNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                            {
                                totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                            {
                                totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                        else if (dr[i]["CompType"].ToString() == "Caterer")
                        {
                            txtCatererNet = txtCatererNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            // Converting the text form gives the same rounding test as the other
                            // branches, as long as the value parses as a whole number. A string
                            // such as "6.5" would throw here and not be rounded.
                            if (System.Convert.ToInt16(dr[i]["VatPercentage"].ToString()) == 6)
                            {
                                totSalesMedicine1stAmount6 = totSalesMedicine1stAmount6 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                            {
                                // The 8 and 10 tests convert the raw value rather than its text,
                                // like every branch except the 6 percent test just above.
                                totSalesMedicine1stAmount8 = totSalesMedicine1stAmount8 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                            {
                                totSalesMedicine1stAmount10 = totSalesMedicine1stAmount10 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                }

                // The deduction is 85 percent of the motor-dealer net, rounded to a whole number
                // with banker's rounding. Example: a net of 123,457 gives 104,938.45, which
                // becomes 104,938.
                txtMotorDeductions = System.Math.Round(motorDealerNet * 85 / 100);
                // This adds to txtMedicine_III rather than replacing it, so running this method
                // again adds the deduction again.
                txtMedicine_III = txtMedicine_III + txtMotorDeductions;

                // These fields are zeroed after the composition totals are built, so they hold
                // zero when the method ends.
                RetailerRDPurchase1 = 0;
                // RetailerRDPurchase1 and RetailerRDPurchase2 are built in the retailer loops and
                // reset here, so code that reads them after this method returns sees zero.
                // txtRetailerGross1, txtRestaurantNet, txtCatererNet and txtMotorDeductions are
                // not reset and keep their computed values.
                RetailerRDPurchase2 = 0;
                txtRetailerGross2 = 0;
                // txtBakerNet goes back to zero, while the baker sales it summed remain in the
                // rate-4 and rate-6 amounts that the closing sums read.
                txtBakerNet = 0;

                // The first-side amount total covers sixteen rate buckets, among them the
                // zero-rate and unmatched rows. The 30, 35, 50 and 60 percent buckets are not
                // included.
                txtSalesMedicine1st3Entered1 = totSalesMedicine1stAmount1 + totSalesMedicine1stAmount15 + totSalesMedicine1stAmount2 + totSalesMedicine1stAmount3 + totSalesMedicine1stAmount4 + totSalesMedicine1stAmount5 + totSalesMedicine1stAmount6 + totSalesMedicine1stAmount8 + totSalesMedicine1stAmount10 + totSalesMedicine1stAmount125 + totSalesMedicine1stAmount15Full + totSalesMedicine1stAmount20 + totSalesMedicine1stAmount0 + totSalesMedicine1stAmount135 + totSalesMedicine1stAmount515 + totSalesMedicine1stAmount115;
                // The tax total uses the same sixteen buckets as the amount total above. The New
                // and WC totals are not part of it.
                txtSalesMedicine1stA = totSalesMedicine1stTax1 + totSalesMedicine1stTax15 + totSalesMedicine1stTax2 + totSalesMedicine1stTax3 + totSalesMedicine1stTax4 + totSalesMedicine1stTax5 + totSalesMedicine1stTax6 + totSalesMedicine1stTax8 + totSalesMedicine1stTax10 + totSalesMedicine1stTax125 + totSalesMedicine1stTax15Full + totSalesMedicine1stTax20 + totSalesMedicine1stTax0 + totSalesMedicine1stTax135 + totSalesMedicine1stTax515 + totSalesMedicine1stTax115;

                // The return-side totals add up the same sixteen buckets taken from the _2
                // variables.
                txtSalesMedicine1st3Entered2 = totSalesMedicine1stAmount1_2 + totSalesMedicine1stAmount15_2 + totSalesMedicine1stAmount2_2 + totSalesMedicine1stAmount3_2 + totSalesMedicine1stAmount4_2 + totSalesMedicine1stAmount5_2 + totSalesMedicine1stAmount6_2 + totSalesMedicine1stAmount8_2 + totSalesMedicine1stAmount10_2 + totSalesMedicine1stAmount125_2 + totSalesMedicine1stAmount15Full_2 + totSalesMedicine1stAmount20_2 + totSalesMedicine1stAmount0_2 + totSalesMedicine1stAmount135_2 + totSalesMedicine1stAmount515_2 + totSalesMedicine1stAmount115_2;
                // Example: if the return-side tax buckets hold 400 at rate 4 and 100 at rate 5 and
                // every other bucket in this sum is zero, this total is 500. Any amount left in
                // the 30 to 60 percent _2 buckets does not reach it.
                txtSalesMedicine1stB = totSalesMedicine1stTax1_2 + totSalesMedicine1stTax15_2 + totSalesMedicine1stTax2_2 + totSalesMedicine1stTax3_2 + totSalesMedicine1stTax4_2 + totSalesMedicine1stTax5_2 + totSalesMedicine1stTax6_2 + totSalesMedicine1stTax8_2 + totSalesMedicine1stTax10_2 + totSalesMedicine1stTax125_2 + totSalesMedicine1stTax15Full_2 + totSalesMedicine1stTax20_2 + totSalesMedicine1stTax0_2 + totSalesMedicine1stTax135_2 + totSalesMedicine1stTax515_2 + totSalesMedicine1stTax115_2;
            }
            catch (Exception er)
            {
                // Any exception, including a missing first row or a rate that cannot be converted,
                // stops the method here. Totals already assigned to fields keep whatever values
                // they had reached.
                Fun.RaiseError(er, "LoadScheduleIII_5new13", "LoadAuditDetail.cs");
            }
        }
    }
}
