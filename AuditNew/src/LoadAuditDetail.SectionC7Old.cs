/*
 * Builds the rate-wise sales rows of section "C_7" in the audit detail table, and does so only for
 * challan codes 231 and 221. It selects four sales entry types from rstemp and adjusts each row's
 * net sales and VAT amount according to the EODType setting in the first row of
 * frmPart1.rsAnnualCombined. It then adds each BASIC row into a per-rate running total and
 * subtracts each RETURN row from one. After the loop it copies the grand totals into static fields
 * on Audit13new and appends nine rows, one per listed rate and numbered 1 to 9, to rsAuditDetail.
 * frmPart1.rsAnnualCombined must hold at least one row before this is called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using System.Timers;

namespace AuditNew
{
    internal partial class LoadAuditDetail
    {
        /// <summary>
        /// rstemp must expose the columns entrytype, Exempted, NetSalesAmount, VatTaxAmount,
        /// TaxCollected, subEntryTYpe and VATPErcentage, and rsAuditDetail must accept rate,
        /// taxable, tax, taxable1, tax1, Diff, Section and ID; mixed-case names such as
        /// "VATTaxamount" still resolve because DataRow column lookup falls back to a
        /// case-insensitive match.
        /// </summary>
        private void LoadSection_C_7Old(DataTable rsAuditDetail, DataTable rstemp, string iChallan)
        {

            // Any other challan code returns at once and adds nothing to rsAuditDetail; the
            // non-short-circuit "|" simply evaluates both string comparisons.
            if (iChallan == "231" | iChallan == "221")
            {
                // Grand totals, filled only after the loop from every rate bucket, including
                // buckets that get no output row.
                double totalTaxable = 0;
                double totalTax = 0;
                //taxable 0
                double taxable0 = 0;
                // Each rate has its own pair of taxable and tax totals, named after the rate with
                // "_" for the decimal point (taxable12_5 is 12.5%); some rates also carry a
                // challan total.
                double tax0 = 0;
                double taxable25 = 0;
                double tax25 = 0;
                double challan25 = 0;

                double taxable1 = 0;
                double tax1 = 0;
                double challan1 = 0;
                double taxable1_5 = 0;
                double tax1_5 = 0;
                double challan1_5 = 0;
                double taxable2 = 0;
                double tax2 = 0;
                double challan2 = 0;
                double taxable3 = 0;
                double tax3 = 0;
                double taxable4 = 0;
                double tax4 = 0;
                double challan4 = 0;
                double taxable5 = 0;
                double tax5 = 0;
                double challan5 = 0;
                double taxable6 = 0;
                double tax6 = 0;
                double taxable8 = 0;
                double tax8 = 0;
                double challan8 = 0;
                double taxable10 = 0;
                double tax10 = 0;
                double taxable12_5 = 0;
                double tax12_5 = 0;
                double challan12_5 = 0;
                double taxable15 = 0;
                double tax15 = 0;
                double taxable20 = 0;
                double tax20 = 0;
                double challan20 = 0;
                // Taxable, Tax and ChallanTax are declared outside the loop and reused, so a
                // branch that does not assign one keeps the previous row's value; under Exemption
                // ChallanTax is never assigned and stays 0 for every row.
                int i = 0;
                double Tax = 0;
                double Taxable = 0;
                double ChallanTax = 0;
                // If no row matches, the loop is skipped, every bucket stays 0, and the nine
                // output rows are still added with zero amounts.
                string salesFilter = "entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE'";
                DataRow[] salesRows = rstemp.Select(salesFilter);
                i = 0;
                while (i < salesRows.Length)
                {
                    // EODType is read from the same shared row on every pass, so all sales rows
                    // take the same branch.
                    if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                    {
                        // Rows not flagged Exempted keep their recorded net sales and VAT amounts
                        // unchanged.
                        if (Convert.ToBoolean(salesRows[i]["Exempted"]) != true)
                        {
                            Taxable = Fun.setValue(salesRows[i]["NetSalesAmount"].ToString());
                            Tax = Fun.setValue(salesRows[i]["VatTaxAmount"].ToString());
                        }
                        else
                        {
                            // Exempted rows lose PercentageEOD percent of their amount, with the
                            // deduction rounded before it is subtracted; e.g. net sales 1234 at
                            // 15% gives Round(185.1) = 185, and 1234 - 185 = 1049. Math.Round
                            // rounds halves to the even neighbour.
                            Taxable = Math.Round(Fun.setValue(salesRows[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(salesRows[i]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            Tax = Math.Round(Fun.setValue(salesRows[i]["VatTaxAmount"].ToString()) - Math.Round(Fun.setValue(salesRows[i]["VatTaxAmount"].ToString()) * Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                        }
                    }
                    else
                    {
                        Taxable = Fun.setValue(salesRows[i]["NetSalesAmount"].ToString());
                        Tax = Fun.setValue(salesRows[i]["VatTaxAmount"].ToString());
                        // ChallanTax takes the larger of the VAT amount and the tax collected;
                        // e.g. VAT 500 and collected 520 gives 520, and equal values take
                        // TaxCollected, which is the same number.
                        if (Fun.setValue(salesRows[i]["VATTaxamount"].ToString()) > Fun.setValue(salesRows[i]["TaxCollected"].ToString()))
                        {
                            ChallanTax = Fun.setValue(salesRows[i]["VATTaxamount"].ToString());
                        }
                        else
                        {
                            ChallanTax = Fun.setValue(salesRows[i]["TaxCollected"].ToString());
                        }
                    }
                    // Only BASIC and RETURN subtypes affect the totals: BASIC adds, RETURN
                    // subtracts, and any other subtype is passed over.
                    if (salesRows[i]["subEntryTYpe"].ToString() == "BASIC")
                    {
                        if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 0.0)
                        {
                            taxable0 += Taxable;
                            tax0 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 1.0)
                        {
                            // The 1% bucket and most of the rates below also sum ChallanTax into
                            // their challan total; 3, 6, 10 and 15 have no challan total at all.
                            taxable1 += Taxable;
                            tax1 += Tax;
                            challan1 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 1.5)
                        {
                            taxable1_5 += Taxable;
                            tax1_5 += Tax;
                            challan1_5 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 2.0)
                        {
                            taxable2 += Taxable;
                            tax2 += Tax;
                            challan2 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 3.0)
                        {
                            taxable3 += Taxable;
                            tax3 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 4.0)
                        {
                            taxable4 += Taxable;
                            tax4 += Tax;
                            challan4 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 5.0)
                        {
                            taxable5 += Taxable;
                            tax5 += Tax;
                            challan5 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 6.0)
                        {
                            taxable6 += Taxable;
                            tax6 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 8.0)
                        {
                            taxable8 += Taxable;
                            tax8 += Tax;
                            challan8 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 10.0)
                        {
                            taxable10 += Taxable;
                            tax10 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 12.5)
                        {
                            taxable12_5 += Taxable;
                            tax12_5 += Tax;
                            challan12_5 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 15.0)
                        {
                            taxable15 += Taxable;
                            tax15 += Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 20.0)
                        {
                            taxable20 += Taxable;
                            tax20 += Tax;
                            challan20 += ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 25.0)
                        {
                            taxable25 += Taxable;
                            tax25 += Tax;
                            challan25 += ChallanTax;
                        }
                        else
                        {
                            taxable0 += Taxable;
                            tax0 += Tax;
                        }
                    }
                    else if (salesRows[i]["subEntryTYpe"].ToString() == "RETURN" && salesRows[i]["VATPErcentage"].ToString().ToUpper() != "DISCOUNT")
                    {
                        // Each branch mirrors its BASIC counterpart with subtraction, so a return
                        // of 300 at 5% after sales of 1000 at 5% leaves taxable5 at 700.
                        if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 0.0)
                        {
                            taxable0 -= Taxable;
                            tax0 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 1.0)
                        {
                            taxable1 -= Taxable;
                            tax1 -= Tax;
                            challan1 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 1.5)
                        {
                            taxable1_5 -= Taxable;
                            tax1_5 -= Tax;
                            challan1_5 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 2.0)
                        {
                            taxable2 -= Taxable;
                            tax2 -= Tax;
                            challan2 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 3.0)
                        {
                            taxable3 -= Taxable;
                            tax3 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 4.0)
                        {
                            taxable4 -= Taxable;
                            tax4 -= Tax;
                            challan4 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 5.0)
                        {
                            taxable5 -= Taxable;
                            tax5 -= Tax;
                            challan5 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 6.0)
                        {
                            taxable6 -= Taxable;
                            tax6 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 8.0)
                        {
                            taxable8 -= Taxable;
                            tax8 -= Tax;
                            challan8 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 10.0)
                        {
                            taxable10 -= Taxable;
                            tax10 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 12.5)
                        {
                            taxable12_5 -= Taxable;
                            tax12_5 -= Tax;
                            challan12_5 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 15.0)
                        {
                            taxable15 -= Taxable;
                            tax15 -= Tax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 20.0)
                        {
                            taxable20 -= Taxable;
                            tax20 -= Tax;
                            challan20 -= ChallanTax;
                        }
                        else if (Convert.ToDouble(salesRows[i]["VATPErcentage"]) == 25.0)
                        {
                            taxable25 -= Taxable;
                            tax25 -= Tax;
                            challan25 -= ChallanTax;
                        }
                        else
                        {
                            // Return rows at an unlisted rate reduce the 0% bucket, matching how
                            // unlisted sales rates were added to it.
                            if (salesRows[i]["VATPErcentage"].ToString().ToUpper() != "DISCOUNT")
                            {
                                taxable0 -= Taxable;
                                tax0 -= Tax;
                            }
                        }
                    }
                    // The loop walks salesRows by index because the body reads several columns of
                    // the current row.
                    i++;
                }
                // Three works-contract tax amounts from the shared annual row are added on top of
                // the 4% challan total after all sales rows have been processed.
                challan4 = challan4 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());
                // The next three lines add the remaining works-contract tax amounts from the
                // shared row: one into the 5% challan total, two into the 12.5% total and one into
                // the 8% total.
                challan5 += Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString());
                challan12_5 = challan12_5 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());
                challan8 += Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());
                // All fourteen taxable buckets are summed, including 1.5, 2, 6, 10 and 15, which
                // get no row below; e.g. 1000 sold at 6% raises totalTaxable by 1000 but appears
                // in no C_7 row.
                totalTaxable = taxable1 + taxable1_5 + taxable2 + taxable3 + taxable4 + taxable5 + taxable6 + taxable8 + taxable10 + taxable12_5 + taxable15 + taxable20 + taxable25 + taxable0;
                // totalTax is the sum of the same fourteen rate buckets as totalTaxable, taken
                // from their tax totals.
                totalTax = tax1 + tax1_5 + tax2 + tax3 + tax4 + tax5 + tax6 + tax8 + tax10 + tax12_5 + tax15 + tax20 + tax25 + tax0;
                Audit13new.scheduleI_6b_a_a = Convert.ToDouble(totalTax);
                Audit13new.scheduleI_6b_a_r = Convert.ToDouble(totalTax);
                Audit13new.scheduleI_2_taxable_a = Convert.ToDouble(totalTaxable);
                Audit13new.scheduleI_2_taxable_r = Convert.ToDouble(totalTaxable);
                Audit13new.scheduleI_2_tax_a = Convert.ToDouble(totalTax);
                Audit13new.scheduleI_2_tax_r = Convert.ToDouble(totalTax);
                // Output rows are appended in a fixed order with ID 1 to 9; each row repeats its
                // bucket in taxable/taxable1 and tax/tax1, and Diff is the tax minus itself, which
                // is 0 for any finite total.
                DataRow dataRow = rsAuditDetail.NewRow();
                dataRow["rate"] = 0;
                dataRow["taxable"] = taxable0;
                dataRow["tax"] = tax0;
                dataRow["taxable1"] = taxable0;
                dataRow["tax1"] = tax0;
                dataRow["Diff"] = tax0 - tax0;
                // Every row is tagged "C_7" so this section's rows can be told apart from other
                // sections added to the same table.
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 1;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 2 carries the 1% bucket; the 1.5% and 2% buckets are not written as rows.
                dataRow["rate"] = 1;
                dataRow["taxable"] = taxable1;
                dataRow["tax"] = tax1;
                dataRow["taxable1"] = taxable1;
                dataRow["tax1"] = tax1;
                dataRow["Diff"] = tax1 - tax1;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 2;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 3 carries the 3% bucket.
                dataRow["rate"] = 3;
                dataRow["taxable"] = taxable3;
                dataRow["tax"] = tax3;
                dataRow["taxable1"] = taxable3;
                dataRow["tax1"] = tax3;
                dataRow["Diff"] = tax3 - tax3;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 3;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 4 carries the 4% bucket.
                dataRow["rate"] = 4;
                dataRow["taxable"] = taxable4;
                dataRow["tax"] = tax4;
                dataRow["taxable1"] = taxable4;
                dataRow["tax1"] = tax4;
                dataRow["Diff"] = tax4 - tax4;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 4;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 5 carries the 5% bucket; the 6% bucket is not written as a row.
                dataRow["rate"] = 5;
                dataRow["taxable"] = taxable5;
                dataRow["tax"] = tax5;
                dataRow["taxable1"] = taxable5;
                dataRow["tax1"] = tax5;
                dataRow["Diff"] = tax5 - tax5;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 5;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 6 carries the 8% bucket; the 10% bucket is not written as a row.
                dataRow["rate"] = 8;
                dataRow["taxable"] = taxable8;
                dataRow["tax"] = tax8;
                dataRow["taxable1"] = taxable8;
                dataRow["tax1"] = tax8;
                dataRow["Diff"] = tax8 - tax8;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 6;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 7 carries the 12.5% bucket and is the only row with a fractional rate value.
                dataRow["rate"] = 12.5;
                dataRow["taxable"] = taxable12_5;
                dataRow["tax"] = tax12_5;
                dataRow["taxable1"] = taxable12_5;
                dataRow["tax1"] = tax12_5;
                dataRow["Diff"] = tax12_5 - tax12_5;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 7;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 8 carries the 20% bucket; the 15% bucket is not written as a row.
                dataRow["rate"] = 20;
                dataRow["taxable"] = taxable20;
                dataRow["tax"] = tax20;
                dataRow["taxable1"] = taxable20;
                dataRow["tax1"] = tax20;
                dataRow["Diff"] = tax20 - tax20;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 8;
                rsAuditDetail.Rows.Add(dataRow);
                dataRow = rsAuditDetail.NewRow();
                // ID 9, the last row, carries the 25% bucket.
                dataRow["rate"] = 25;
                dataRow["taxable"] = taxable25;
                dataRow["tax"] = tax25;
                dataRow["taxable1"] = taxable25;
                dataRow["tax1"] = tax25;
                dataRow["Diff"] = tax25 - tax25;
                dataRow["Section"] = "C_7";
                dataRow["ID"] = 9;
                // Rows are added to rsAuditDetail as they are built, so a failure on a later row
                // leaves the earlier C_7 rows already in the table.
                rsAuditDetail.Rows.Add(dataRow);
            }
        }
    }
}
