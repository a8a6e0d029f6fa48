/*
 * Builds section C_7 of an audit detail table by comparing sales for each tax rate from two
 * sources: the books, read through frmPart1New13.rsAnnualCombined, and the filed returns, read
 * through frmPart1New13.rsAnnualCombinedReturn. Four passes over rows picked from rstemp fill one
 * set of local rate buckets per source, adding BASIC rows and subtracting RETURN rows. The first
 * two passes handle single-rate sales entries, and the last two handle SALESTAXABLELQ entries
 * whose two percentages and two tax amounts are summed. Row 0 of each combined table is shared
 * state: it supplies the CMasterID filter, the EODType and PercentageEOD exemption rule, and extra
 * collected amounts. After the passes, grand totals go to static fields on Audit13, and one row
 * per listed rate is appended to rsAuditDetail with the filed figures, the book figures and their
 * tax difference.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    internal partial class LoadAuditDetail
    {
        #region
        /// <summary>
        /// Fills rsAuditDetail with the C_7 comparison rows and sets four Audit13 totals; nothing
        /// is returned. rstemp is only read through Select, and rsAuditDetail must already have the
        /// columns rate, taxable, tax, taxable1, tax1, Diff, Section and ID. Both frmPart1New13
        /// combined tables must hold at least one row, because row 0 of each is read without a
        /// count check. The method gets its result by summing amounts into fixed rate buckets, then
        /// copying those buckets into rows in a fixed order.
        /// </summary>
        private void LoadSection_C_7new13(DataTable rsAuditDetail, DataTable rstemp, string iChallan)
        {

            // Any failure inside, such as an empty combined table, a missing column or a
            // non-numeric cell, jumps straight to the catch. All the bucket work happens before
            // anything is written, so a failure during the four passes leaves rsAuditDetail and
            // Audit13 unchanged. A failure while the output rows are being added can leave the
            // rows added before it in place.
            try
            {
                // Only the challan codes "231" and "221" do any work. Any other string, including
                // null, skips the whole body: no rows are added and the Audit13 fields keep their
                // old values. The comparison is an exact, case-sensitive string match, so " 231"
                // with a space does not qualify.
                if (iChallan == "231" || iChallan == "221")
                {
                    // figures from the books
                    double i_0pc_s_taxable = 0;
                    // Zero-rate book bucket. It collects rows whose percentage is null, empty or
                    // 0, and in the first two passes it also takes any numeric rate with no branch
                    // of its own. It has no collected counterpart, and it becomes output row ID 1.
                    double i_0pc_s_tax = 0;

                    // Book bucket for rate 1, holding net taxable, VAT and collected tax. It is
                    // fed by single-rate rows at exactly 1 and by SALESTAXABLELQ rows whose two
                    // percentages add up to 1. It becomes output row ID 2.
                    double c1833_1_0pc_s_taxable = 0;
                    double c1833_1_0pc_s_tax = 0;
                    double c1833_1_0pc_s_collected = 0;

                    // Book bucket for rate 1.5. It counts toward the grand sums, but no output row
                    // below carries it.
                    double c1833_1_5pc_s_taxable = 0;
                    double c1833_1_5pc_s_tax = 0;
                    double c1833_1_5pc_s_collected = 0;

                    // Book bucket for rate 2. It becomes output row ID 14, which is placed after
                    // the 45 row rather than in rate order.
                    double c1833_2_0pc_s_taxable = 0;
                    double c1833_2_0pc_s_tax = 0;
                    double c1833_2_0pc_s_collected = 0;

                    // Rate 3 keeps only taxable and tax; no branch fills a collected figure for
                    // it. It becomes output row ID 3.
                    double c1833_3_0pc_s_taxable = 0;
                    double c1833_3_0pc_s_tax = 0;

                    // Book bucket for rate 4. Besides the row passes, its collected figure later
                    // also takes three SalesWCTax fields from the books row. It becomes output row
                    // ID 4.
                    double c1833_4_0pc_s_taxable = 0;
                    double c1833_4_0pc_s_tax = 0;
                    double c1833_4_0pc_s_collected = 0;

                    // Book bucket for rate 5; its collected figure also takes SalesWCTax35Percent
                    // after the passes. It becomes output row ID 5.
                    double c1833_5_0pc_s_taxable = 0;
                    double c1833_5_0pc_s_tax = 0;
                    double c1833_5_0pc_s_collected = 0;

                    // The "55" in these names stands for rate 5.5, the value the branches compare
                    // against. It becomes output row ID 25.
                    double c1833_55_0pc_s_taxable = 0;
                    double c1833_55_0pc_s_tax = 0;
                    double c1833_55_0pc_s_collected = 0;

                    // Book bucket for rate 6; its collected figure later adds SalesWCTax16Percent
                    // and SalesWCTax26Percent. It becomes output row ID 17.
                    double c1833_6_0pc_s_taxable = 0;
                    double c1833_6_0pc_s_tax = 0;
                    double c1833_6_0pc_s_collected = 0;

                    // Book bucket for rate 8; its collected figure later adds SalesWCTax38Percent.
                    // It becomes output row ID 6.
                    double c1833_8_0pc_s_taxable = 0;
                    double c1833_8_0pc_s_tax = 0;
                    double c1833_8_0pc_s_collected = 0;

                    // Rate 10 has taxable and tax only. It enters the grand sums but has no output
                    // row of its own.
                    double c1833_10pc_s_taxable = 0;
                    double c1833_10pc_s_tax = 0;

                    // Book bucket for rate 12.5; its collected figure later adds
                    // SalesWCTax1125Percent and SalesWCTax2125Percent. It becomes output row ID 7.
                    double c1833_12_5pc_s_taxable = 0;
                    double c1833_12_5pc_s_tax = 0;
                    double c1833_12_5pc_s_collected = 0;

                    // Rate 15, like rate 10, has no collected figure and no output row, but it
                    // counts in the grand sums.
                    double c1833_15_pc_s_taxable = 0;
                    double c1833_15_pc_s_tax = 0;

                    // Book bucket for rate 20, output row ID 8.
                    double c1833_20pc_s_taxable = 0;
                    double c1833_20pc_s_tax = 0;
                    double c1833_20pc_s_collected = 0;

                    // Book bucket for rate 25, output row ID 9.
                    double c1833_25pc_s_taxable = 0;
                    double c1833_25pc_s_tax = 0;
                    double c1833_25pc_s_collected = 0;

                    // Book bucket for rate 23, output row ID 10.
                    double c1833_23pc_s_taxable = 0;
                    double c1833_23pc_s_tax = 0;
                    double c1833_23pc_s_collected = 0;

                    // Book bucket for rate 26, output row ID 11.
                    double c1833_26pc_s_taxable = 0;
                    double c1833_26pc_s_tax = 0;
                    double c1833_26pc_s_collected = 0;

                    // Book bucket for rate 27, output row ID 26, the last row written.
                    double c1833_27pc_s_taxable = 0;
                    double c1833_27pc_s_tax = 0;
                    double c1833_27pc_s_collected = 0;

                    // Book bucket for rate 30, output row ID 12. It uses the i_ prefix like the
                    // zero bucket, but it is filled the same way as the c1833_ buckets.
                    double i_30pc_s_taxable = 0;
                    double i_30pc_s_tax = 0;
                    double i_30pc_s_collected = 0;

                    // Rate 45 is matched only in the SALESTAXABLELQ passes. In the first two
                    // passes a single-rate row at 45 has no branch and falls into the zero bucket.
                    // It becomes output row ID 13.
                    double c1833_45_pc_s_taxable = 0;
                    double c1833_45_pc_s_tax = 0;
                    double c1833_45_pc_s_collected = 0;

                    // Book bucket for rate 1.1, output row ID 15.
                    double c1833_1_1pc_s_taxable = 0;
                    double c1833_1_1pc_s_tax = 0;
                    double c1833_1_1pc_s_collected = 0;

                    // Book bucket for rate 1.2, output row ID 16.
                    double c1833_1_2pc_s_taxable = 0;
                    double c1833_1_2pc_s_tax = 0;
                    double c1833_1_2pc_s_collected = 0;

                    // Book bucket for rate 13.5; its collected figure later adds
                    // SalesWCTax1135Percent and SalesWCTax2135Percent. It becomes output row ID
                    // 18.
                    double c1833_13_5pc_s_taxable = 0;
                    double c1833_13_5pc_s_tax = 0;
                    double c1833_13_5pc_s_collected = 0;

                    // Book bucket for rate 33, output row ID 19.
                    double c1833_33_pc_s_taxable = 0;
                    double c1833_33_pc_s_tax = 0;
                    double c1833_33_pc_s_collected = 0;

                    // Book bucket for rate 34, output row ID 20.
                    double c1833_34_pc_s_taxable = 0;
                    double c1833_34_pc_s_tax = 0;
                    double c1833_34_pc_s_collected = 0;

                    // Book bucket for rate 35, output row ID 21.
                    double c1833_35_pc_s_taxable = 0;
                    double c1833_35_pc_s_tax = 0;
                    double c1833_35_pc_s_collected = 0;

                    // Book bucket for rate 40, output row ID 22.
                    double c1833_40_pc_s_taxable = 0;
                    double c1833_40_pc_s_tax = 0;
                    double c1833_40_pc_s_collected = 0;

                    // Book bucket for rate 50, output row ID 23.
                    double c1833_50_pc_s_taxable = 0;
                    double c1833_50_pc_s_tax = 0;
                    double c1833_50_pc_s_collected = 0;

                    // Book bucket for rate 60, output row ID 24.
                    double c1833_60_pc_s_taxable = 0;
                    double c1833_60_pc_s_tax = 0;
                    double c1833_60_pc_s_collected = 0;

                    // figures from the filed returns
                    double i_0pc_s_taxable_r = 0;
                    // Each _r variable mirrors the book bucket of the same name. It is filled only
                    // by the second and fourth passes, which select rows by the CMasterID of
                    // rsAnnualCombinedReturn. In the output rows the _r values go to the taxable
                    // and tax columns, and the book values go to taxable1 and tax1.
                    double i_0pc_s_tax_r = 0;

                    // Filed-return bucket for rate 1, paired with output row ID 2.
                    double c1833_1_0pc_s_taxable_r = 0;
                    double c1833_1_0pc_s_tax_r = 0;
                    double c1833_1_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 1.5. Like its book twin, it reaches only the
                    // grand sum.
                    double c1833_1_5pc_s_taxable_r = 0;
                    double c1833_1_5pc_s_tax_r = 0;
                    double c1833_1_5pc_s_collected_r = 0;

                    // Filed-return bucket for rate 2, paired with output row ID 14.
                    double c1833_2_0pc_s_taxable_r = 0;
                    double c1833_2_0pc_s_tax_r = 0;
                    double c1833_2_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 3, with no collected figure; paired with output
                    // row ID 3.
                    double c1833_3_0pc_s_taxable_r = 0;
                    double c1833_3_0pc_s_tax_r = 0;

                    // Filed-return bucket for rate 4. It also receives the three SalesWCTax
                    // fields, taken from the returns row rather than the books row.
                    double c1833_4_0pc_s_taxable_r = 0;
                    double c1833_4_0pc_s_tax_r = 0;
                    double c1833_4_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 5, paired with output row ID 5.
                    double c1833_5_0pc_s_taxable_r = 0;
                    double c1833_5_0pc_s_tax_r = 0;
                    double c1833_5_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 5.5, paired with output row ID 25.
                    double c1833_55_0pc_s_taxable_r = 0;
                    double c1833_55_0pc_s_tax_r = 0;
                    double c1833_55_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 6, paired with output row ID 17.
                    double c1833_6_0pc_s_taxable_r = 0;
                    double c1833_6_0pc_s_tax_r = 0;
                    double c1833_6_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 8, paired with output row ID 6.
                    double c1833_8_0pc_s_taxable_r = 0;
                    double c1833_8_0pc_s_tax_r = 0;
                    double c1833_8_0pc_s_collected_r = 0;

                    // Filed-return bucket for rate 10; it reaches only the grand sums.
                    double c1833_10pc_s_taxable_r = 0;
                    double c1833_10pc_s_tax_r = 0;

                    // Filed-return bucket for rate 12.5, paired with output row ID 7.
                    double c1833_12_5pc_s_taxable_r = 0;
                    double c1833_12_5pc_s_tax_r = 0;
                    double c1833_12_5pc_s_collected_r = 0;

                    // Filed-return bucket for rate 15; it reaches only the grand sums.
                    double c1833_15_pc_s_taxable_r = 0;
                    double c1833_15_pc_s_tax_r = 0;

                    // Filed-return bucket for rate 20, paired with output row ID 8.
                    double c1833_20pc_s_taxable_r = 0;
                    double c1833_20pc_s_tax_r = 0;
                    double c1833_20pc_s_collected_r = 0;

                    // Filed-return bucket for rate 25, paired with output row ID 9.
                    double c1833_25pc_s_taxable_r = 0;
                    double c1833_25pc_s_tax_r = 0;
                    double c1833_25pc_s_collected_r = 0;

                    // Filed-return bucket for rate 23, paired with output row ID 10.
                    double c1833_23pc_s_taxable_r = 0;
                    double c1833_23pc_s_tax_r = 0;
                    double c1833_23pc_s_collected_r = 0;

                    // Filed-return bucket for rate 26, paired with output row ID 11.
                    double c1833_26pc_s_taxable_r = 0;
                    double c1833_26pc_s_tax_r = 0;
                    double c1833_26pc_s_collected_r = 0;

                    // Filed-return bucket for rate 27, paired with output row ID 26.
                    double c1833_27pc_s_taxable_r = 0;
                    double c1833_27pc_s_tax_r = 0;
                    double c1833_27pc_s_collected_r = 0;

                    // Filed-return bucket for rate 30, paired with output row ID 12.
                    double i_30pc_s_taxable_r = 0;
                    double i_30pc_s_tax_r = 0;
                    double i_30pc_s_collected_r = 0;

                    // Filed-return bucket for rate 45. As on the books side, only the fourth pass
                    // fills it by rate.
                    double c1833_45_pc_s_taxable_r = 0;
                    double c1833_45_pc_s_tax_r = 0;
                    double c1833_45_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 1.1, paired with output row ID 15.
                    double c1833_1_1pc_s_taxable_r = 0;
                    double c1833_1_1pc_s_tax_r = 0;
                    double c1833_1_1pc_s_collected_r = 0;

                    // Filed-return bucket for rate 1.2, paired with output row ID 16.
                    double c1833_1_2pc_s_taxable_r = 0;
                    double c1833_1_2pc_s_tax_r = 0;
                    double c1833_1_2pc_s_collected_r = 0;

                    // Filed-return bucket for rate 13.5, paired with output row ID 18.
                    double c1833_13_5pc_s_taxable_r = 0;
                    double c1833_13_5pc_s_tax_r = 0;
                    double c1833_13_5pc_s_collected_r = 0;

                    // Filed-return bucket for rate 33, paired with output row ID 19.
                    double c1833_33_pc_s_taxable_r = 0;
                    double c1833_33_pc_s_tax_r = 0;
                    double c1833_33_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 34, paired with output row ID 20.
                    double c1833_34_pc_s_taxable_r = 0;
                    double c1833_34_pc_s_tax_r = 0;
                    double c1833_34_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 35, paired with output row ID 21.
                    double c1833_35_pc_s_taxable_r = 0;
                    double c1833_35_pc_s_tax_r = 0;
                    double c1833_35_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 40, paired with output row ID 22.
                    double c1833_40_pc_s_taxable_r = 0;
                    double c1833_40_pc_s_tax_r = 0;
                    double c1833_40_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 50, paired with output row ID 23.
                    double c1833_50_pc_s_taxable_r = 0;
                    double c1833_50_pc_s_tax_r = 0;
                    double c1833_50_pc_s_collected_r = 0;

                    // Filed-return bucket for rate 60, paired with output row ID 24.
                    double c1833_60_pc_s_taxable_r = 0;
                    double c1833_60_pc_s_tax_r = 0;
                    double c1833_60_pc_s_collected_r = 0;

                    // i_taxable_sum and i_tax_sum receive the totals of the book buckets. They are
                    // computed only after all four passes, so they include the SALESTAXABLELQ
                    // amounts.
                    double i_taxable_sum = 0;
                    double i_tax_sum = 0;
                    // c1833_taxable_sum and c1833_tax_sum receive the totals of the filed-return
                    // (_r) buckets, also computed after all passes.
                    double c1833_taxable_sum = 0;
                    double c1833_tax_sum = 0;

                    // Picks the four single-rate sales entry types for the books master record.
                    // The CMasterID from row 0 of rsAnnualCombined is converted to int and
                    // concatenated into the filter, so an id of 57 gives "... and CMasterID=57".
                    // An empty rsAnnualCombined throws here. The filter and the row lookups below
                    // spell column names in mixed case; DataTable resolves these names without
                    // regard to case as long as the match is unambiguous.
                    DataRow[] foundrowsLokup = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                    // icounter is shared by all four passes and reset to 0 before each one.
                    int icounter = 0;
                    for (icounter = 0; icounter < foundrowsLokup.Length; icounter++)
                    {
                        // These three values are reset for every row. In the Exemption branch
                        // dblTax is never assigned, so it stays 0 there and the collected buckets
                        // receive nothing from such rows.
                        double dblNetTaxable = 0;
                        double dblVatT = 0;
                        double dblTax = 0;
                        // EODType is read from the books row 0, not from the sales row, so the
                        // same rule applies to every row in this pass.
                        if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            // Convert.ToBoolean throws InvalidCastException on a DBNull Exempted
                            // cell, which ends the method in the catch. A false flag keeps the
                            // amounts whole.
                            if (!Convert.ToBoolean(foundrowsLokup[icounter]["Exempted"]))
                            {
                                // Rows that are not exempt carry their full net sales and VAT,
                                // with no rounding applied.
                                dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                                dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString());

                            }
                            else
                            {
                                // Exempt rows lose PercentageEOD percent of their net sales. The
                                // cut is rounded first, then the remainder is rounded again with
                                // Math.Round's default round-half-to-even. Example: 1234.5 at 10
                                // percent gives a cut of 123.45, rounded to 123; 1234.5 - 123 =
                                // 1111.5, which rounds to 1112.
                                dblNetTaxable = Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The VAT amount is cut the same way. Example: 200 at 25 percent
                                // gives a cut of 50 and a VAT of 150. A PercentageEOD of 100
                                // brings both amounts to 0.
                                dblVatT = Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }

                        }
                        else
                        {
                            // Outside the Exemption rule, the row keeps its amounts and also gets
                            // a collected figure.
                            dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                            dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString());
                            // VATTaxamount names the same column as VatTaxAmount under
                            // case-insensitive lookup. The larger of it and TaxCollected becomes
                            // dblTax. Example: VAT 180 and collected 200 give 200; when the two
                            // are equal, TaxCollected is taken, which is the same number.
                            if (Fun.setValue(foundrowsLokup[icounter]["VATTaxamount"].ToString()) > Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString()))
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["VATTaxamount"].ToString());
                            }
                            else
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString());
                            }
                        }

                        // BASIC rows add to the buckets, and RETURN rows below subtract the same
                        // three amounts. Rows with any other subEntryTYpe, or with an empty one,
                        // are skipped entirely.
                        if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            if (foundrowsLokup[icounter]["VATPErcentage"] == System.DBNull.Value)
                            {
                                i_0pc_s_taxable = i_0pc_s_taxable + dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax + dblVatT;
                            }
                            else if (foundrowsLokup[icounter]["VATPErcentage"].ToString() == "")
                            {
                                // An empty text percentage is treated the same as a missing one:
                                // the amounts go to the zero bucket.
                                i_0pc_s_taxable = i_0pc_s_taxable + dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 0)
                            {
                                i_0pc_s_taxable = i_0pc_s_taxable + dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax + dblVatT;

                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1)
                            {
                                // Exactly 1 goes to the 1 percent bucket; all three running totals
                                // move together.
                                c1833_1_0pc_s_taxable = c1833_1_0pc_s_taxable + dblNetTaxable;
                                c1833_1_0pc_s_tax = c1833_1_0pc_s_tax + dblVatT;
                                c1833_1_0pc_s_collected = c1833_1_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.5)
                            {
                                // Every test in this chain is an exact double comparison, so 1.5
                                // must be stored as 1.5. A value such as 1.49 matches no listed
                                // rate and drops to the zero bucket at the end.
                                c1833_1_5pc_s_taxable = c1833_1_5pc_s_taxable + dblNetTaxable;
                                c1833_1_5pc_s_tax = c1833_1_5pc_s_tax + dblVatT;
                                c1833_1_5pc_s_collected = c1833_1_5pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 2.0)
                            {
                                // Rate 2 feeds the bucket that becomes output row ID 14.
                                c1833_2_0pc_s_taxable = c1833_2_0pc_s_taxable + dblNetTaxable;
                                c1833_2_0pc_s_tax = c1833_2_0pc_s_tax + dblVatT;
                                c1833_2_0pc_s_collected = c1833_2_0pc_s_collected + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 3.0)
                            {
                                // Rate 3 adds only taxable and tax, because no collected figure is
                                // kept for it.
                                c1833_3_0pc_s_taxable = c1833_3_0pc_s_taxable + dblNetTaxable;
                                c1833_3_0pc_s_tax = c1833_3_0pc_s_tax + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 4.0)
                            {
                                // Rate 4 rows add to all three 4 percent totals. The collected
                                // figure gets more later from the SalesWCTax fields.
                                c1833_4_0pc_s_taxable = c1833_4_0pc_s_taxable + dblNetTaxable;
                                c1833_4_0pc_s_tax = c1833_4_0pc_s_tax + dblVatT;
                                c1833_4_0pc_s_collected = c1833_4_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.0)
                            {
                                // Rate 5 rows accumulate here. For example, two BASIC rows of
                                // 1000/50 and 500/25 leave 1500 taxable and 75 tax.
                                c1833_5_0pc_s_taxable = c1833_5_0pc_s_taxable + dblNetTaxable;
                                c1833_5_0pc_s_tax = c1833_5_0pc_s_tax + dblVatT;
                                c1833_5_0pc_s_collected = c1833_5_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.5)
                            {
                                // Rate 5.5 goes to the bucket whose names use "55".
                                c1833_55_0pc_s_taxable = c1833_55_0pc_s_taxable + dblNetTaxable;
                                c1833_55_0pc_s_tax = c1833_55_0pc_s_tax + dblVatT;
                                c1833_55_0pc_s_collected = c1833_55_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 6.0)
                            {
                                // Rate 6 rows accumulate into the bucket that becomes row ID 17.
                                c1833_6_0pc_s_taxable = c1833_6_0pc_s_taxable + dblNetTaxable;
                                c1833_6_0pc_s_tax = c1833_6_0pc_s_tax + dblVatT;
                                c1833_6_0pc_s_collected = c1833_6_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 8.0)
                            {
                                // Rate 8 rows accumulate into the bucket that becomes row ID 6.
                                c1833_8_0pc_s_taxable = c1833_8_0pc_s_taxable + dblNetTaxable;
                                c1833_8_0pc_s_tax = c1833_8_0pc_s_tax + dblVatT;
                                c1833_8_0pc_s_collected = c1833_8_0pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 10.0)
                            {
                                // Rate 10 adds only taxable and tax, and these appear only in the
                                // grand sums.
                                c1833_10pc_s_taxable = c1833_10pc_s_taxable + dblNetTaxable;
                                c1833_10pc_s_tax = c1833_10pc_s_tax + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 12.5)
                            {
                                // Rate 12.5 is matched by an exact comparison with the literal
                                // 12.5.
                                c1833_12_5pc_s_taxable = c1833_12_5pc_s_taxable + dblNetTaxable;
                                c1833_12_5pc_s_tax = c1833_12_5pc_s_tax + dblVatT;
                                c1833_12_5pc_s_collected = c1833_12_5pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 15.0)
                            {
                                // Rate 15 adds only taxable and tax.
                                c1833_15_pc_s_taxable = c1833_15_pc_s_taxable + dblNetTaxable;
                                c1833_15_pc_s_tax = c1833_15_pc_s_tax + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 20.0)
                            {
                                // Rate 20 rows feed output row ID 8.
                                c1833_20pc_s_taxable = c1833_20pc_s_taxable + dblNetTaxable;
                                c1833_20pc_s_tax = c1833_20pc_s_tax + dblVatT;
                                c1833_20pc_s_collected = c1833_20pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 30.0)
                            {
                                // The 30 test sits ahead of 25 and 23 in this chain. Exact
                                // equality makes every branch exclusive, so the order of the tests
                                // does not change the totals.
                                i_30pc_s_taxable = i_30pc_s_taxable + dblNetTaxable;
                                i_30pc_s_tax = i_30pc_s_tax + dblVatT;
                                i_30pc_s_collected = i_30pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 25.0)
                            {
                                // Rate 25 rows feed output row ID 9.
                                c1833_25pc_s_taxable = c1833_25pc_s_taxable + dblNetTaxable;
                                c1833_25pc_s_tax = c1833_25pc_s_tax + dblVatT;
                                c1833_25pc_s_collected = c1833_25pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 23)
                            {
                                // Rate 23 rows feed output row ID 10.
                                c1833_23pc_s_taxable = c1833_23pc_s_taxable + dblNetTaxable;
                                c1833_23pc_s_tax = c1833_23pc_s_tax + dblVatT;
                                c1833_23pc_s_collected = c1833_23pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 26)
                            {
                                // Rate 26 rows feed output row ID 11.
                                c1833_26pc_s_taxable = c1833_26pc_s_taxable + dblNetTaxable;
                                c1833_26pc_s_tax = c1833_26pc_s_tax + dblVatT;
                                c1833_26pc_s_collected = c1833_26pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 27)
                            {
                                // Rate 27 rows feed output row ID 26.
                                c1833_27pc_s_taxable = c1833_27pc_s_taxable + dblNetTaxable;
                                c1833_27pc_s_tax = c1833_27pc_s_tax + dblVatT;
                                c1833_27pc_s_collected = c1833_27pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 13.5)
                            {
                                // Rate 13.5 rows feed output row ID 18.
                                c1833_13_5pc_s_taxable = c1833_13_5pc_s_taxable + dblNetTaxable;
                                c1833_13_5pc_s_tax = c1833_13_5pc_s_tax + dblVatT;
                                c1833_13_5pc_s_collected = c1833_13_5pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 33)
                            {
                                // Rate 33 rows feed output row ID 19.
                                c1833_33_pc_s_taxable = c1833_33_pc_s_taxable + dblNetTaxable;
                                c1833_33_pc_s_tax = c1833_33_pc_s_tax + dblVatT;
                                c1833_33_pc_s_collected = c1833_33_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 34)
                            {
                                // Rate 34 rows feed output row ID 20.
                                c1833_34_pc_s_taxable = c1833_34_pc_s_taxable + dblNetTaxable;
                                c1833_34_pc_s_tax = c1833_34_pc_s_tax + dblVatT;
                                c1833_34_pc_s_collected = c1833_34_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 35)
                            {
                                // Rate 35 rows feed output row ID 21.
                                c1833_35_pc_s_taxable = c1833_35_pc_s_taxable + dblNetTaxable;
                                c1833_35_pc_s_tax = c1833_35_pc_s_tax + dblVatT;
                                c1833_35_pc_s_collected = c1833_35_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 40)
                            {
                                // Rate 40 rows feed output row ID 22.
                                c1833_40_pc_s_taxable = c1833_40_pc_s_taxable + dblNetTaxable;
                                c1833_40_pc_s_tax = c1833_40_pc_s_tax + dblVatT;
                                c1833_40_pc_s_collected = c1833_40_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 50)
                            {
                                // Rate 50 rows feed output row ID 23.
                                c1833_50_pc_s_taxable = c1833_50_pc_s_taxable + dblNetTaxable;
                                c1833_50_pc_s_tax = c1833_50_pc_s_tax + dblVatT;
                                c1833_50_pc_s_collected = c1833_50_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 60)
                            {
                                // Rate 60 rows feed output row ID 24.
                                c1833_60_pc_s_taxable = c1833_60_pc_s_taxable + dblNetTaxable;
                                c1833_60_pc_s_tax = c1833_60_pc_s_tax + dblVatT;
                                c1833_60_pc_s_collected = c1833_60_pc_s_collected + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.1)
                            {
                                // A cell holding 1.1, as a stored number or as text, converts to
                                // the same double as the literal 1.1, so the exact test matches
                                // it.
                                c1833_1_1pc_s_taxable = c1833_1_1pc_s_taxable + dblNetTaxable;
                                c1833_1_1pc_s_tax = c1833_1_1pc_s_tax + dblVatT;
                                c1833_1_1pc_s_collected = c1833_1_1pc_s_collected + dblTax;

                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.2)
                            {
                                // Rate 1.2 rows feed output row ID 16.
                                c1833_1_2pc_s_taxable = c1833_1_2pc_s_taxable + dblNetTaxable;
                                c1833_1_2pc_s_tax = c1833_1_2pc_s_tax + dblVatT;
                                c1833_1_2pc_s_collected = c1833_1_2pc_s_collected + dblTax;
                            }
                            else
                            {
                                // Any numeric rate without a branch of its own, such as 7 or 45,
                                // falls back to the zero bucket. Its taxable and tax still count
                                // there, but its collected tax is not kept.
                                i_0pc_s_taxable = i_0pc_s_taxable + dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax + dblVatT;
                            }

                        }
                        else if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // A RETURN row with no percentage reduces the zero bucket, mirroring
                            // the BASIC case.
                            if (foundrowsLokup[icounter]["VATPErcentage"] == System.DBNull.Value)
                            {
                                i_0pc_s_taxable = i_0pc_s_taxable - dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax - dblVatT;
                            }
                            else if (foundrowsLokup[icounter]["VATPErcentage"].ToString() == "")
                            {
                                // A RETURN row with an empty text percentage also reduces the zero
                                // bucket.
                                i_0pc_s_taxable = i_0pc_s_taxable - dblNetTaxable;
                                i_0pc_s_tax = i_0pc_s_tax - dblVatT;
                            }
                            else
                            {

                                // This check runs before any conversion. A RETURN row whose
                                // percentage reads DISCOUNT, in any letter case because of
                                // ToUpper, changes no bucket and causes no conversion error.
                                if (foundrowsLokup[icounter]["VATPErcentage"].ToString().ToUpper() == "DISCOUNT")
                                {
                                    // discount rows are not counted
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 0)
                                {
                                    // A return at rate 0 subtracts from the zero bucket. For
                                    // example, 300 sold and 100 returned leaves 200.
                                    i_0pc_s_taxable = i_0pc_s_taxable - dblNetTaxable;
                                    i_0pc_s_tax = i_0pc_s_tax - dblVatT;

                                }

                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1)
                                {
                                    // Returns reduce all three totals of the rate, so the
                                    // collected total can drop below zero when returns exceed
                                    // sales.
                                    c1833_1_0pc_s_taxable = c1833_1_0pc_s_taxable - dblNetTaxable;
                                    c1833_1_0pc_s_tax = c1833_1_0pc_s_tax - dblVatT;
                                    c1833_1_0pc_s_collected = c1833_1_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.5)
                                {
                                    // A return at 1.5 reduces a bucket that reaches only the grand
                                    // sums.
                                    c1833_1_5pc_s_taxable = c1833_1_5pc_s_taxable - dblNetTaxable;
                                    c1833_1_5pc_s_tax = c1833_1_5pc_s_tax - dblVatT;
                                    c1833_1_5pc_s_collected = c1833_1_5pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 2.0)
                                {
                                    // A return at rate 2 reduces the bucket behind output row ID
                                    // 14.
                                    c1833_2_0pc_s_taxable = c1833_2_0pc_s_taxable - dblNetTaxable;
                                    c1833_2_0pc_s_tax = c1833_2_0pc_s_tax - dblVatT;
                                    c1833_2_0pc_s_collected = c1833_2_0pc_s_collected - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 3.0)
                                {
                                    // A return at rate 3 reduces only taxable and tax.
                                    c1833_3_0pc_s_taxable = c1833_3_0pc_s_taxable - dblNetTaxable;
                                    c1833_3_0pc_s_tax = c1833_3_0pc_s_tax - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 4.0)
                                {
                                    // A return at rate 4 reduces all three 4 percent totals before
                                    // the SalesWCTax additions are made.
                                    c1833_4_0pc_s_taxable = c1833_4_0pc_s_taxable - dblNetTaxable;
                                    c1833_4_0pc_s_tax = c1833_4_0pc_s_tax - dblVatT;
                                    c1833_4_0pc_s_collected = c1833_4_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.0)
                                {
                                    // A return at rate 5 subtracts the same derived amounts used
                                    // for sales. Under the Exemption rule these are the rounded,
                                    // reduced amounts.
                                    c1833_5_0pc_s_taxable = c1833_5_0pc_s_taxable - dblNetTaxable;
                                    c1833_5_0pc_s_tax = c1833_5_0pc_s_tax - dblVatT;
                                    c1833_5_0pc_s_collected = c1833_5_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.5)
                                {
                                    // A return at rate 5.5 reduces the "55" bucket.
                                    c1833_55_0pc_s_taxable = c1833_55_0pc_s_taxable - dblNetTaxable;
                                    c1833_55_0pc_s_tax = c1833_55_0pc_s_tax - dblVatT;
                                    c1833_55_0pc_s_collected = c1833_55_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 6.0)
                                {
                                    // A return at rate 6 reduces the bucket behind output row ID
                                    // 17.
                                    c1833_6_0pc_s_taxable = c1833_6_0pc_s_taxable - dblNetTaxable;
                                    c1833_6_0pc_s_tax = c1833_6_0pc_s_tax - dblVatT;
                                    c1833_6_0pc_s_collected = c1833_6_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 8.0)
                                {
                                    // A return at rate 8 reduces the bucket behind output row ID
                                    // 6.
                                    c1833_8_0pc_s_taxable = c1833_8_0pc_s_taxable - dblNetTaxable;
                                    c1833_8_0pc_s_tax = c1833_8_0pc_s_tax - dblVatT;
                                    c1833_8_0pc_s_collected = c1833_8_0pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 10.0)
                                {
                                    // A return at rate 10 reduces taxable and tax only.
                                    c1833_10pc_s_taxable = c1833_10pc_s_taxable - dblNetTaxable;
                                    c1833_10pc_s_tax = c1833_10pc_s_tax - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 12.5)
                                {
                                    // A return at rate 12.5 reduces all three 12.5 totals.
                                    c1833_12_5pc_s_taxable = c1833_12_5pc_s_taxable - dblNetTaxable;
                                    c1833_12_5pc_s_tax = c1833_12_5pc_s_tax - dblVatT;
                                    c1833_12_5pc_s_collected = c1833_12_5pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 15.0)
                                {
                                    // A return at rate 15 reduces taxable and tax only.
                                    c1833_15_pc_s_taxable = c1833_15_pc_s_taxable - dblNetTaxable;
                                    c1833_15_pc_s_tax = c1833_15_pc_s_tax - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 20.0)
                                {
                                    // A return at rate 20 reduces the bucket behind output row ID
                                    // 8.
                                    c1833_20pc_s_taxable = c1833_20pc_s_taxable - dblNetTaxable;
                                    c1833_20pc_s_tax = c1833_20pc_s_tax - dblVatT;
                                    c1833_20pc_s_collected = c1833_20pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 30.0)
                                {
                                    // A return at rate 30 reduces the i_30 bucket.
                                    i_30pc_s_taxable = i_30pc_s_taxable - dblNetTaxable;
                                    i_30pc_s_tax = i_30pc_s_tax - dblVatT;
                                    i_30pc_s_collected = i_30pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 25.0)
                                {
                                    // A return at rate 25 reduces the bucket behind output row ID
                                    // 9.
                                    c1833_25pc_s_taxable = c1833_25pc_s_taxable - dblNetTaxable;
                                    c1833_25pc_s_tax = c1833_25pc_s_tax - dblVatT;
                                    c1833_25pc_s_collected = c1833_25pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 23)
                                {
                                    // A return at rate 23 reduces the bucket behind output row ID
                                    // 10.
                                    c1833_23pc_s_taxable = c1833_23pc_s_taxable - dblNetTaxable;
                                    c1833_23pc_s_tax = c1833_23pc_s_tax - dblVatT;
                                    c1833_23pc_s_collected = c1833_23pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 26)
                                {
                                    // A return at rate 26 reduces the bucket behind output row ID
                                    // 11.
                                    c1833_26pc_s_taxable = c1833_26pc_s_taxable - dblNetTaxable;
                                    c1833_26pc_s_tax = c1833_26pc_s_tax - dblVatT;
                                    c1833_26pc_s_collected = c1833_26pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 27)
                                {
                                    // A return at rate 27 reduces the bucket behind output row ID
                                    // 26.
                                    c1833_27pc_s_taxable = c1833_27pc_s_taxable - dblNetTaxable;
                                    c1833_27pc_s_tax = c1833_27pc_s_tax - dblVatT;
                                    c1833_27pc_s_collected = c1833_27pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.1)
                                {
                                    // A return at rate 1.1 reduces the bucket behind output row ID
                                    // 15.
                                    c1833_1_1pc_s_taxable = c1833_1_1pc_s_taxable - dblNetTaxable;
                                    c1833_1_1pc_s_tax = c1833_1_1pc_s_tax - dblVatT;
                                    c1833_1_1pc_s_collected = c1833_1_1pc_s_collected - dblTax;

                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.2)
                                {
                                    // A return at rate 1.2 reduces the bucket behind output row ID
                                    // 16.
                                    c1833_1_2pc_s_taxable = c1833_1_2pc_s_taxable - dblNetTaxable;
                                    c1833_1_2pc_s_tax = c1833_1_2pc_s_tax - dblVatT;
                                    c1833_1_2pc_s_collected = c1833_1_2pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 13.5)
                                {
                                    // A return at rate 13.5 reduces the bucket behind output row
                                    // ID 18.
                                    c1833_13_5pc_s_taxable = c1833_13_5pc_s_taxable - dblNetTaxable;
                                    c1833_13_5pc_s_tax = c1833_13_5pc_s_tax - dblVatT;
                                    c1833_13_5pc_s_collected = c1833_13_5pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 33)
                                {
                                    // A return at rate 33 reduces the bucket behind output row ID
                                    // 19.
                                    c1833_33_pc_s_taxable = c1833_33_pc_s_taxable - dblNetTaxable;
                                    c1833_33_pc_s_tax = c1833_33_pc_s_tax - dblVatT;
                                    c1833_33_pc_s_collected = c1833_33_pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 34)
                                {
                                    // A return at rate 34 reduces the bucket behind output row ID
                                    // 20.
                                    c1833_34_pc_s_taxable = c1833_34_pc_s_taxable - dblNetTaxable;
                                    c1833_34_pc_s_tax = c1833_34_pc_s_tax - dblVatT;
                                    c1833_34_pc_s_collected = c1833_34_pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 35)
                                {
                                    // A return at rate 35 reduces the bucket behind output row ID
                                    // 21.
                                    c1833_35_pc_s_taxable = c1833_35_pc_s_taxable - dblNetTaxable;
                                    c1833_35_pc_s_tax = c1833_35_pc_s_tax - dblVatT;
                                    c1833_35_pc_s_collected = c1833_35_pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 40)
                                {
                                    // A return at rate 40 reduces the bucket behind output row ID
                                    // 22.
                                    c1833_40_pc_s_taxable = c1833_40_pc_s_taxable - dblNetTaxable;
                                    c1833_40_pc_s_tax = c1833_40_pc_s_tax - dblVatT;
                                    c1833_40_pc_s_collected = c1833_40_pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 50)
                                {
                                    // A return at rate 50 reduces the bucket behind output row ID
                                    // 23.
                                    c1833_50_pc_s_taxable = c1833_50_pc_s_taxable - dblNetTaxable;
                                    c1833_50_pc_s_tax = c1833_50_pc_s_tax - dblVatT;
                                    c1833_50_pc_s_collected = c1833_50_pc_s_collected - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 60)
                                {
                                    // A return at rate 60 reduces the bucket behind output row ID
                                    // 24.
                                    c1833_60_pc_s_taxable = c1833_60_pc_s_taxable - dblNetTaxable;
                                    c1833_60_pc_s_tax = c1833_60_pc_s_tax - dblVatT;
                                    c1833_60_pc_s_collected = c1833_60_pc_s_collected - dblTax;
                                }
                                else
                                {
                                    if (foundrowsLokup[icounter]["VATPErcentage"].ToString().ToUpper() != "DISCOUNT")
                                    {
                                        // Any other numeric return rate, such as 45, comes off the
                                        // zero bucket, matching where the BASIC chain put such
                                        // rows.
                                        i_0pc_s_taxable = i_0pc_s_taxable - dblNetTaxable;
                                        i_0pc_s_tax = i_0pc_s_tax - dblVatT;
                                    }
                                }
                            }
                        }
                    }

                    // The second pass repeats the first, but filters by the CMasterID of
                    // rsAnnualCombinedReturn row 0 and fills the _r buckets. If both combined
                    // tables carry the same id and the same EOD settings, both passes see the same
                    // rows, and every Diff below comes out 0.
                    foundrowsLokup = rstemp.Select("(entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE') and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));

                    // The reset is needed because icounter still holds the first pass's row count.
                    icounter = 0;
                    for (icounter = 0; icounter < foundrowsLokup.Length; icounter++)
                    {
                        // Fresh per-row values, as in the first pass. The Exemption path again
                        // leaves dblTax at 0.
                        double dblNetTaxable = 0;
                        double dblVatT = 0;
                        double dblTax = 0;
                        // The exemption rule for this pass comes from the returns row 0. The filed
                        // side can therefore be cut by a different PercentageEOD than the books
                        // side.
                        if (frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            if (!Convert.ToBoolean(foundrowsLokup[icounter]["Exempted"]))
                            {
                                // Non-exempt rows keep their full amounts on the filed side as
                                // well.
                                dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                                dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString());

                            }
                            else
                            {
                                // Same rounding as the books side, using the returns
                                // PercentageEOD. Example: 8000 at 12.5 percent gives a cut of 1000
                                // and a remainder of 7000.
                                dblNetTaxable = Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The VAT cut follows the same rule. Example: 400 at 12.5 percent
                                // gives 50, leaving 350.
                                dblVatT = Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                            }

                        }
                        else
                        {
                            // Outside the Exemption rule the filed side also carries a collected
                            // figure.
                            dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                            dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString());
                            // The larger of VAT and TaxCollected is kept. Example: 90 against 75
                            // gives 90.
                            if (Fun.setValue(foundrowsLokup[icounter]["VATTaxamount"].ToString()) > Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString()))
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["VATTaxamount"].ToString());
                            }
                            else
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString());
                            }
                        }


                        // BASIC adds and RETURN subtracts; any other sub-entry type is ignored, as
                        // in the first pass.
                        if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // The null and empty checks come first so that the later conversions
                            // never see DBNull or an empty string.
                            if (foundrowsLokup[icounter]["VATPErcentage"] == System.DBNull.Value)
                            {
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r + dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r + dblVatT;
                            }
                            else if (foundrowsLokup[icounter]["VATPErcentage"].ToString() == "")
                            {
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r + dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 0)
                            {
                                // A value that converts to 0 lands in the filed zero bucket.
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r + dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1)
                            {
                                // Exact 1 goes to the filed 1 percent bucket.
                                c1833_1_0pc_s_taxable_r = c1833_1_0pc_s_taxable_r + dblNetTaxable;
                                c1833_1_0pc_s_tax_r = c1833_1_0pc_s_tax_r + dblVatT;
                                c1833_1_0pc_s_collected_r = c1833_1_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.5)
                            {
                                // Rate 1.5 on the filed side reaches only the grand sum.
                                c1833_1_5pc_s_taxable_r = c1833_1_5pc_s_taxable_r + dblNetTaxable;
                                c1833_1_5pc_s_tax_r = c1833_1_5pc_s_tax_r + dblVatT;
                                c1833_1_5pc_s_collected_r = c1833_1_5pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 2.0)
                            {
                                // Rate 2 on the filed side feeds output row ID 14.
                                c1833_2_0pc_s_taxable_r = c1833_2_0pc_s_taxable_r + dblNetTaxable;
                                c1833_2_0pc_s_tax_r = c1833_2_0pc_s_tax_r + dblVatT;
                                c1833_2_0pc_s_collected_r = c1833_2_0pc_s_collected_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 3.0)
                            {
                                // Rate 3 on the filed side adds taxable and tax only.
                                c1833_3_0pc_s_taxable_r = c1833_3_0pc_s_taxable_r + dblNetTaxable;
                                c1833_3_0pc_s_tax_r = c1833_3_0pc_s_tax_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 4.0)
                            {
                                // Rate 4 on the filed side; its collected figure later gains the
                                // three returns-row SalesWCTax fields.
                                c1833_4_0pc_s_taxable_r = c1833_4_0pc_s_taxable_r + dblNetTaxable;
                                c1833_4_0pc_s_tax_r = c1833_4_0pc_s_tax_r + dblVatT;
                                c1833_4_0pc_s_collected_r = c1833_4_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.0)
                            {
                                // Rate 5 on the filed side; its collected figure later adds the
                                // returns SalesWCTax35Percent.
                                c1833_5_0pc_s_taxable_r = c1833_5_0pc_s_taxable_r + dblNetTaxable;
                                c1833_5_0pc_s_tax_r = c1833_5_0pc_s_tax_r + dblVatT;
                                c1833_5_0pc_s_collected_r = c1833_5_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.5)
                            {
                                // Rate 5.5 on the filed side.
                                c1833_55_0pc_s_taxable_r = c1833_55_0pc_s_taxable_r + dblNetTaxable;
                                c1833_55_0pc_s_tax_r = c1833_55_0pc_s_tax_r + dblVatT;
                                c1833_55_0pc_s_collected_r = c1833_55_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 6.0)
                            {
                                // Rate 6 on the filed side.
                                c1833_6_0pc_s_taxable_r = c1833_6_0pc_s_taxable_r + dblNetTaxable;
                                c1833_6_0pc_s_tax_r = c1833_6_0pc_s_tax_r + dblVatT;
                                c1833_6_0pc_s_collected_r = c1833_6_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 8.0)
                            {
                                // Rate 8 on the filed side.
                                c1833_8_0pc_s_taxable_r = c1833_8_0pc_s_taxable_r + dblNetTaxable;
                                c1833_8_0pc_s_tax_r = c1833_8_0pc_s_tax_r + dblVatT;
                                c1833_8_0pc_s_collected_r = c1833_8_0pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 10.0)
                            {
                                // Rate 10 on the filed side adds taxable and tax only.
                                c1833_10pc_s_taxable_r = c1833_10pc_s_taxable_r + dblNetTaxable;
                                c1833_10pc_s_tax_r = c1833_10pc_s_tax_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 12.5)
                            {
                                // Rate 12.5 on the filed side.
                                c1833_12_5pc_s_taxable_r = c1833_12_5pc_s_taxable_r + dblNetTaxable;
                                c1833_12_5pc_s_tax_r = c1833_12_5pc_s_tax_r + dblVatT;
                                c1833_12_5pc_s_collected_r = c1833_12_5pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 15.0)
                            {
                                // Rate 15 on the filed side adds taxable and tax only.
                                c1833_15_pc_s_taxable_r = c1833_15_pc_s_taxable_r + dblNetTaxable;
                                c1833_15_pc_s_tax_r = c1833_15_pc_s_tax_r + dblVatT;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 20.0)
                            {
                                // Rate 20 on the filed side.
                                c1833_20pc_s_taxable_r = c1833_20pc_s_taxable_r + dblNetTaxable;
                                c1833_20pc_s_tax_r = c1833_20pc_s_tax_r + dblVatT;
                                c1833_20pc_s_collected_r = c1833_20pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 30.0)
                            {
                                // Rate 30 on the filed side goes to i_30pc_s_*_r.
                                i_30pc_s_taxable_r = i_30pc_s_taxable_r + dblNetTaxable;
                                i_30pc_s_tax_r = i_30pc_s_tax_r + dblVatT;
                                i_30pc_s_collected_r = i_30pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 25.0)
                            {
                                // Rate 25 on the filed side.
                                c1833_25pc_s_taxable_r = c1833_25pc_s_taxable_r + dblNetTaxable;
                                c1833_25pc_s_tax_r = c1833_25pc_s_tax_r + dblVatT;
                                c1833_25pc_s_collected_r = c1833_25pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 23)
                            {
                                // Rate 23 on the filed side.
                                c1833_23pc_s_taxable_r = c1833_23pc_s_taxable_r + dblNetTaxable;
                                c1833_23pc_s_tax_r = c1833_23pc_s_tax_r + dblVatT;
                                c1833_23pc_s_collected_r = c1833_23pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 26)
                            {
                                // Rate 26 on the filed side.
                                c1833_26pc_s_taxable_r = c1833_26pc_s_taxable_r + dblNetTaxable;
                                c1833_26pc_s_tax_r = c1833_26pc_s_tax_r + dblVatT;
                                c1833_26pc_s_collected_r = c1833_26pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 27)
                            {
                                // Rate 27 on the filed side.
                                c1833_27pc_s_taxable_r = c1833_27pc_s_taxable_r + dblNetTaxable;
                                c1833_27pc_s_tax_r = c1833_27pc_s_tax_r + dblVatT;
                                c1833_27pc_s_collected_r = c1833_27pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 13.5)
                            {
                                // Rate 13.5 on the filed side.
                                c1833_13_5pc_s_taxable_r = c1833_13_5pc_s_taxable_r + dblNetTaxable;
                                c1833_13_5pc_s_tax_r = c1833_13_5pc_s_tax_r + dblVatT;
                                c1833_13_5pc_s_collected_r = c1833_13_5pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 33)
                            {
                                // Rate 33 on the filed side.
                                c1833_33_pc_s_taxable_r = c1833_33_pc_s_taxable_r + dblNetTaxable;
                                c1833_33_pc_s_tax_r = c1833_33_pc_s_tax_r + dblVatT;
                                c1833_33_pc_s_collected_r = c1833_33_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 34)
                            {
                                // Rate 34 on the filed side.
                                c1833_34_pc_s_taxable_r = c1833_34_pc_s_taxable_r + dblNetTaxable;
                                c1833_34_pc_s_tax_r = c1833_34_pc_s_tax_r + dblVatT;
                                c1833_34_pc_s_collected_r = c1833_34_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 35)
                            {
                                // Rate 35 on the filed side.
                                c1833_35_pc_s_taxable_r = c1833_35_pc_s_taxable_r + dblNetTaxable;
                                c1833_35_pc_s_tax_r = c1833_35_pc_s_tax_r + dblVatT;
                                c1833_35_pc_s_collected_r = c1833_35_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 40)
                            {
                                // Rate 40 on the filed side.
                                c1833_40_pc_s_taxable_r = c1833_40_pc_s_taxable_r + dblNetTaxable;
                                c1833_40_pc_s_tax_r = c1833_40_pc_s_tax_r + dblVatT;
                                c1833_40_pc_s_collected_r = c1833_40_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 50)
                            {
                                // Rate 50 on the filed side.
                                c1833_50_pc_s_taxable_r = c1833_50_pc_s_taxable_r + dblNetTaxable;
                                c1833_50_pc_s_tax_r = c1833_50_pc_s_tax_r + dblVatT;
                                c1833_50_pc_s_collected_r = c1833_50_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 60)
                            {
                                // Rate 60 on the filed side.
                                c1833_60_pc_s_taxable_r = c1833_60_pc_s_taxable_r + dblNetTaxable;
                                c1833_60_pc_s_tax_r = c1833_60_pc_s_tax_r + dblVatT;
                                c1833_60_pc_s_collected_r = c1833_60_pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.1)
                            {
                                // Rate 1.1 on the filed side.
                                c1833_1_1pc_s_taxable_r = c1833_1_1pc_s_taxable_r + dblNetTaxable;
                                c1833_1_1pc_s_tax_r = c1833_1_1pc_s_tax_r + dblVatT;
                                c1833_1_1pc_s_collected_r = c1833_1_1pc_s_collected_r + dblTax;
                            }
                            else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.2)
                            {
                                // Rate 1.2 on the filed side.
                                c1833_1_2pc_s_taxable_r = c1833_1_2pc_s_taxable_r + dblNetTaxable;
                                c1833_1_2pc_s_tax_r = c1833_1_2pc_s_tax_r + dblVatT;
                                c1833_1_2pc_s_collected_r = c1833_1_2pc_s_collected_r + dblTax;
                            }
                            else
                            {
                                // Unmatched numeric rates fall back to the filed zero bucket, so
                                // both sides treat such rows alike.
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r + dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r + dblVatT;
                            }

                        }
                        else if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // A filed RETURN row with no percentage reduces the filed zero bucket.
                            if (foundrowsLokup[icounter]["VATPErcentage"] == System.DBNull.Value)
                            {
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r - dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r - dblVatT;
                            }
                            else if (foundrowsLokup[icounter]["VATPErcentage"].ToString() == "")
                            {
                                i_0pc_s_taxable_r = i_0pc_s_taxable_r - dblNetTaxable;
                                i_0pc_s_tax_r = i_0pc_s_tax_r - dblVatT;
                            }
                            else
                            {
                                // DISCOUNT returns are skipped before conversion, in any letter
                                // case, exactly as on the books side.
                                if (foundrowsLokup[icounter]["VATPErcentage"].ToString().ToUpper() == "DISCOUNT")
                                {
                                    // discount rows are not counted
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 0)
                                {
                                    // A filed return at rate 0 reduces the zero bucket.
                                    i_0pc_s_taxable_r = i_0pc_s_taxable_r - dblNetTaxable;
                                    i_0pc_s_tax_r = i_0pc_s_tax_r - dblVatT;

                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1)
                                {
                                    // A filed return at rate 1 reduces all three 1 percent totals.
                                    c1833_1_0pc_s_taxable_r = c1833_1_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_1_0pc_s_tax_r = c1833_1_0pc_s_tax_r - dblVatT;
                                    c1833_1_0pc_s_collected_r = c1833_1_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.5)
                                {
                                    // A filed return at rate 1.5.
                                    c1833_1_5pc_s_taxable_r = c1833_1_5pc_s_taxable_r - dblNetTaxable;
                                    c1833_1_5pc_s_tax_r = c1833_1_5pc_s_tax_r - dblVatT;
                                    c1833_1_5pc_s_collected_r = c1833_1_5pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 2.0)
                                {
                                    // A filed return at rate 2.
                                    c1833_2_0pc_s_taxable_r = c1833_2_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_2_0pc_s_tax_r = c1833_2_0pc_s_tax_r - dblVatT;
                                    c1833_2_0pc_s_collected_r = c1833_2_0pc_s_collected_r - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 3.0)
                                {
                                    // A filed return at rate 3 reduces taxable and tax only.
                                    c1833_3_0pc_s_taxable_r = c1833_3_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_3_0pc_s_tax_r = c1833_3_0pc_s_tax_r - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 4.0)
                                {
                                    // A filed return at rate 4.
                                    c1833_4_0pc_s_taxable_r = c1833_4_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_4_0pc_s_tax_r = c1833_4_0pc_s_tax_r - dblVatT;
                                    c1833_4_0pc_s_collected_r = c1833_4_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.0)
                                {
                                    // A filed return at rate 5.
                                    c1833_5_0pc_s_taxable_r = c1833_5_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_5_0pc_s_tax_r = c1833_5_0pc_s_tax_r - dblVatT;
                                    c1833_5_0pc_s_collected_r = c1833_5_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 5.5)
                                {
                                    // A filed return at rate 5.5.
                                    c1833_55_0pc_s_taxable_r = c1833_55_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_55_0pc_s_tax_r = c1833_55_0pc_s_tax_r - dblVatT;
                                    c1833_55_0pc_s_collected_r = c1833_55_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 6.0)
                                {
                                    // A filed return at rate 6.
                                    c1833_6_0pc_s_taxable_r = c1833_6_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_6_0pc_s_tax_r = c1833_6_0pc_s_tax_r - dblVatT;
                                    c1833_6_0pc_s_collected_r = c1833_6_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 8.0)
                                {
                                    // A filed return at rate 8.
                                    c1833_8_0pc_s_taxable_r = c1833_8_0pc_s_taxable_r - dblNetTaxable;
                                    c1833_8_0pc_s_tax_r = c1833_8_0pc_s_tax_r - dblVatT;
                                    c1833_8_0pc_s_collected_r = c1833_8_0pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 10.0)
                                {
                                    // A filed return at rate 10 reduces taxable and tax only.
                                    c1833_10pc_s_taxable_r = c1833_10pc_s_taxable_r - dblNetTaxable;
                                    c1833_10pc_s_tax_r = c1833_10pc_s_tax_r - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 12.5)
                                {
                                    // A filed return at rate 12.5.
                                    c1833_12_5pc_s_taxable_r = c1833_12_5pc_s_taxable_r - dblNetTaxable;
                                    c1833_12_5pc_s_tax_r = c1833_12_5pc_s_tax_r - dblVatT;
                                    c1833_12_5pc_s_collected_r = c1833_12_5pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 15.0)
                                {
                                    // A filed return at rate 15 reduces taxable and tax only.
                                    c1833_15_pc_s_taxable_r = c1833_15_pc_s_taxable_r - dblNetTaxable;
                                    c1833_15_pc_s_tax_r = c1833_15_pc_s_tax_r - dblVatT;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 20.0)
                                {
                                    // A filed return at rate 20.
                                    c1833_20pc_s_taxable_r = c1833_20pc_s_taxable_r - dblNetTaxable;
                                    c1833_20pc_s_tax_r = c1833_20pc_s_tax_r - dblVatT;
                                    c1833_20pc_s_collected_r = c1833_20pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 25.0)
                                {
                                    // A filed return at rate 25.
                                    c1833_25pc_s_taxable_r = c1833_25pc_s_taxable_r - dblNetTaxable;
                                    c1833_25pc_s_tax_r = c1833_25pc_s_tax_r - dblVatT;
                                    c1833_25pc_s_collected_r = c1833_25pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 23)
                                {
                                    // A filed return at rate 23.
                                    c1833_23pc_s_taxable_r = c1833_23pc_s_taxable_r - dblNetTaxable;
                                    c1833_23pc_s_tax_r = c1833_23pc_s_tax_r - dblVatT;
                                    c1833_23pc_s_collected_r = c1833_23pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 26)
                                {
                                    // A filed return at rate 26.
                                    c1833_26pc_s_taxable_r = c1833_26pc_s_taxable_r - dblNetTaxable;
                                    c1833_26pc_s_tax_r = c1833_26pc_s_tax_r - dblVatT;
                                    c1833_26pc_s_collected_r = c1833_26pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 27)
                                {
                                    // A filed return at rate 27.
                                    c1833_27pc_s_taxable_r = c1833_27pc_s_taxable_r - dblNetTaxable;
                                    c1833_27pc_s_tax_r = c1833_27pc_s_tax_r - dblVatT;
                                    c1833_27pc_s_collected_r = c1833_27pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 30.0)
                                {
                                    // In this chain the 30 test comes after 27. Since the tests
                                    // are exclusive, the result is the same as on the books side.
                                    i_30pc_s_taxable_r = i_30pc_s_taxable_r - dblNetTaxable;
                                    i_30pc_s_tax_r = i_30pc_s_tax_r - dblVatT;
                                    i_30pc_s_collected_r = i_30pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.1)
                                {
                                    // A filed return at rate 1.1.
                                    c1833_1_1pc_s_taxable_r = c1833_1_1pc_s_taxable_r - dblNetTaxable;
                                    c1833_1_1pc_s_tax_r = c1833_1_1pc_s_tax_r - dblVatT;
                                    c1833_1_1pc_s_collected_r = c1833_1_1pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 1.2)
                                {
                                    // A filed return at rate 1.2.
                                    c1833_1_2pc_s_taxable_r = c1833_1_2pc_s_taxable_r - dblNetTaxable;
                                    c1833_1_2pc_s_tax_r = c1833_1_2pc_s_tax_r - dblVatT;
                                    c1833_1_2pc_s_collected_r = c1833_1_2pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 13.5)
                                {
                                    // A filed return at rate 13.5.
                                    c1833_13_5pc_s_taxable_r = c1833_13_5pc_s_taxable_r - dblNetTaxable;
                                    c1833_13_5pc_s_tax_r = c1833_13_5pc_s_tax_r - dblVatT;
                                    c1833_13_5pc_s_collected_r = c1833_13_5pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 33)
                                {
                                    // A filed return at rate 33.
                                    c1833_33_pc_s_taxable_r = c1833_33_pc_s_taxable_r - dblNetTaxable;
                                    c1833_33_pc_s_tax_r = c1833_33_pc_s_tax_r - dblVatT;
                                    c1833_33_pc_s_collected_r = c1833_33_pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 34)
                                {
                                    // A filed return at rate 34.
                                    c1833_34_pc_s_taxable_r = c1833_34_pc_s_taxable_r - dblNetTaxable;
                                    c1833_34_pc_s_tax_r = c1833_34_pc_s_tax_r - dblVatT;
                                    c1833_34_pc_s_collected_r = c1833_34_pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 35)
                                {
                                    // A filed return at rate 35.
                                    c1833_35_pc_s_taxable_r = c1833_35_pc_s_taxable_r - dblNetTaxable;
                                    c1833_35_pc_s_tax_r = c1833_35_pc_s_tax_r - dblVatT;
                                    c1833_35_pc_s_collected_r = c1833_35_pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 40)
                                {
                                    // A filed return at rate 40.
                                    c1833_40_pc_s_taxable_r = c1833_40_pc_s_taxable_r - dblNetTaxable;
                                    c1833_40_pc_s_tax_r = c1833_40_pc_s_tax_r - dblVatT;
                                    c1833_40_pc_s_collected_r = c1833_40_pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 50)
                                {
                                    // A filed return at rate 50.
                                    c1833_50_pc_s_taxable_r = c1833_50_pc_s_taxable_r - dblNetTaxable;
                                    c1833_50_pc_s_tax_r = c1833_50_pc_s_tax_r - dblVatT;
                                    c1833_50_pc_s_collected_r = c1833_50_pc_s_collected_r - dblTax;
                                }
                                else if (Convert.ToDouble(foundrowsLokup[icounter]["VATPErcentage"]) == 60)
                                {
                                    // A filed return at rate 60.
                                    c1833_60_pc_s_taxable_r = c1833_60_pc_s_taxable_r - dblNetTaxable;
                                    c1833_60_pc_s_tax_r = c1833_60_pc_s_tax_r - dblVatT;
                                    c1833_60_pc_s_collected_r = c1833_60_pc_s_collected_r - dblTax;
                                }
                                else
                                {
                                    if (foundrowsLokup[icounter]["VATPErcentage"].ToString().ToUpper() != "DISCOUNT")
                                    {
                                        // Remaining numeric return rates come off the filed zero
                                        // bucket.
                                        i_0pc_s_taxable_r = i_0pc_s_taxable_r - dblNetTaxable;
                                        i_0pc_s_tax_r = i_0pc_s_tax_r - dblVatT;
                                    }
                                }
                            }
                        }
                    }

                    // The third pass takes the SALESTAXABLELQ entries for the books master record
                    // and adds them into the same book buckets the first pass filled. The buckets
                    // therefore hold both kinds of entries combined.
                    foundrowsLokup = rstemp.Select("entrytype='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombined.Rows[0]["CMasterID"]));
                    icounter = 0;
                    for (icounter = 0; icounter < foundrowsLokup.Length; icounter++)
                    {
                        // dblVatP holds the combined rate of the row. It is numeric from the
                        // start, so the rate tests below need no DBNull or text checks.
                        double dblNetTaxable = 0;
                        double dblVatP = 0;
                        double dblVatT = 0;
                        double dblTax = 0;
                        // The exemption rule again comes from the books row 0.
                        if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            if (!Convert.ToBoolean(foundrowsLokup[icounter]["Exempted"]))
                            {
                                dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                                // The two VAT amounts of the row are added together. Example: 100
                                // plus 25 gives 125.
                                dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString());
                                // The two percentages are added to pick the bucket. Example: 5
                                // plus 1 gives 6, so the row counts in the 6 percent bucket.
                                dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());
                            }
                            else
                            {
                                // The net-sales cut is the same rounded PercentageEOD cut used in
                                // the first pass.
                                dblNetTaxable = Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The cut applies to the combined VAT. Example: 100 plus 20 is
                                // 120; at 10 percent the cut is 12, which leaves 108.
                                dblVatT = Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString()) - (Math.Round((Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString())) * Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The combined rate is not reduced by the exemption, so the row
                                // stays in the same bucket.
                                dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());

                            }
                        }
                        else
                        {
                            // Outside the Exemption rule, the combined amounts are taken as they
                            // stand.
                            dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                            dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString());
                            dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());

                            // The combined VAT is compared with TaxCollected. Example: 125 against
                            // 120 keeps 125 as dblTax.
                            if (dblVatT > Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString()))
                            {
                                dblTax = dblVatT;
                            }
                            else
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString());
                            }
                        }


                        // This chain has no zero-rate test and no fallback. A combined rate of 0,
                        // or any rate not listed, adds to no bucket.
                        if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // The tests are exact double comparisons on the sum. For example, 12.5
                            // plus 1 gives exactly 13.5 and joins that bucket.
                            if (dblVatP == 1)
                            {
                                c1833_1_0pc_s_taxable = c1833_1_0pc_s_taxable + dblNetTaxable;
                                c1833_1_0pc_s_tax = c1833_1_0pc_s_tax + dblVatT;
                                c1833_1_0pc_s_collected = c1833_1_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 1.5)
                            {
                                c1833_1_5pc_s_taxable = c1833_1_5pc_s_taxable + dblNetTaxable;
                                c1833_1_5pc_s_tax = c1833_1_5pc_s_tax + dblVatT;
                                c1833_1_5pc_s_collected = c1833_1_5pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 2.0)
                            {
                                // A combined rate of 2 feeds the bucket behind output row ID 14.
                                c1833_2_0pc_s_taxable = c1833_2_0pc_s_taxable + dblNetTaxable;
                                c1833_2_0pc_s_tax = c1833_2_0pc_s_tax + dblVatT;
                                c1833_2_0pc_s_collected = c1833_2_0pc_s_collected + dblVatT;
                            }
                            else if (dblVatP == 3.0)
                            {
                                // A combined rate of 3 adds taxable and tax only.
                                c1833_3_0pc_s_taxable = c1833_3_0pc_s_taxable + dblNetTaxable;
                                c1833_3_0pc_s_tax = c1833_3_0pc_s_tax + dblVatT;
                            }
                            else if (dblVatP == 4.0)
                            {
                                // A combined rate of 4 joins the rate 4 sales from the first pass.
                                c1833_4_0pc_s_taxable = c1833_4_0pc_s_taxable + dblNetTaxable;
                                c1833_4_0pc_s_tax = c1833_4_0pc_s_tax + dblVatT;
                                c1833_4_0pc_s_collected = c1833_4_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 5.0)
                            {
                                // A combined rate of 5.
                                c1833_5_0pc_s_taxable = c1833_5_0pc_s_taxable + dblNetTaxable;
                                c1833_5_0pc_s_tax = c1833_5_0pc_s_tax + dblVatT;
                                c1833_5_0pc_s_collected = c1833_5_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 5.5)
                            {
                                // A combined rate of 5.5.
                                c1833_55_0pc_s_taxable = c1833_55_0pc_s_taxable + dblNetTaxable;
                                c1833_55_0pc_s_tax = c1833_55_0pc_s_tax + dblVatT;
                                c1833_55_0pc_s_collected = c1833_55_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 6.0)
                            {
                                // A combined rate of 6.
                                c1833_6_0pc_s_taxable = c1833_6_0pc_s_taxable + dblNetTaxable;
                                c1833_6_0pc_s_tax = c1833_6_0pc_s_tax + dblVatT;
                                c1833_6_0pc_s_collected = c1833_6_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 8.0)
                            {
                                // A combined rate of 8.
                                c1833_8_0pc_s_taxable = c1833_8_0pc_s_taxable + dblNetTaxable;
                                c1833_8_0pc_s_tax = c1833_8_0pc_s_tax + dblVatT;
                                c1833_8_0pc_s_collected = c1833_8_0pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 10)
                            {
                                // A combined rate of 10 adds taxable and tax only.
                                c1833_10pc_s_taxable = c1833_10pc_s_taxable + dblNetTaxable;
                                c1833_10pc_s_tax = c1833_10pc_s_tax + dblVatT;
                            }
                            else if (dblVatP == 12.5)
                            {
                                // A combined rate of 12.5.
                                c1833_12_5pc_s_taxable = c1833_12_5pc_s_taxable + dblNetTaxable;
                                c1833_12_5pc_s_tax = c1833_12_5pc_s_tax + dblVatT;
                                c1833_12_5pc_s_collected = c1833_12_5pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 15)
                            {
                                // A combined rate of 15 adds taxable and tax only.
                                c1833_15_pc_s_taxable = c1833_15_pc_s_taxable + dblNetTaxable;
                                c1833_15_pc_s_tax = c1833_15_pc_s_tax + dblVatT;
                            }
                            else if (dblVatP == 20)
                            {
                                // A combined rate of 20.
                                c1833_20pc_s_taxable = c1833_20pc_s_taxable + dblNetTaxable;
                                c1833_20pc_s_tax = c1833_20pc_s_tax + dblVatT;
                                c1833_20pc_s_collected = c1833_20pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 25)
                            {
                                // A combined rate of 25.
                                c1833_25pc_s_taxable = c1833_25pc_s_taxable + dblNetTaxable;
                                c1833_25pc_s_tax = c1833_25pc_s_tax + dblVatT;
                                c1833_25pc_s_collected = c1833_25pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 23)
                            {
                                // A combined rate of 23.
                                c1833_23pc_s_taxable = c1833_23pc_s_taxable + dblNetTaxable;
                                c1833_23pc_s_tax = c1833_23pc_s_tax + dblVatT;
                                c1833_23pc_s_collected = c1833_23pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 26)
                            {
                                // A combined rate of 26.
                                c1833_26pc_s_taxable = c1833_26pc_s_taxable + dblNetTaxable;
                                c1833_26pc_s_tax = c1833_26pc_s_tax + dblVatT;
                                c1833_26pc_s_collected = c1833_26pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 27)
                            {
                                // A combined rate of 27.
                                c1833_27pc_s_taxable = c1833_27pc_s_taxable + dblNetTaxable;
                                c1833_27pc_s_tax = c1833_27pc_s_tax + dblVatT;
                                c1833_27pc_s_collected = c1833_27pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 30)
                            {
                                // A combined rate of 30.
                                i_30pc_s_taxable = i_30pc_s_taxable + dblNetTaxable;
                                i_30pc_s_tax = i_30pc_s_tax + dblVatT;
                                i_30pc_s_collected = i_30pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 45)
                            {
                                // A combined rate of 45 is the only way the 45 bucket is filled on
                                // the books side.
                                c1833_45_pc_s_taxable = c1833_45_pc_s_taxable + dblNetTaxable;
                                c1833_45_pc_s_tax = c1833_45_pc_s_tax + dblVatT;
                                c1833_45_pc_s_collected = c1833_45_pc_s_collected + dblTax;
                            }

                            else if (dblVatP == 1.1)
                            {
                                // A combined rate of 1.1.
                                c1833_1_1pc_s_taxable = c1833_1_1pc_s_taxable + dblNetTaxable;
                                c1833_1_1pc_s_tax = c1833_1_1pc_s_tax + dblVatT;
                                c1833_1_1pc_s_collected = c1833_1_1pc_s_collected + dblTax;

                            }
                            else if (dblVatP == 1.2)
                            {
                                // A combined rate of 1.2.
                                c1833_1_2pc_s_taxable = c1833_1_2pc_s_taxable + dblNetTaxable;
                                c1833_1_2pc_s_tax = c1833_1_2pc_s_tax + dblVatT;
                                c1833_1_2pc_s_collected = c1833_1_2pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 13.5)
                            {
                                // A combined rate of 13.5.
                                c1833_13_5pc_s_taxable = c1833_13_5pc_s_taxable + dblNetTaxable;
                                c1833_13_5pc_s_tax = c1833_13_5pc_s_tax + dblVatT;
                                c1833_13_5pc_s_collected = c1833_13_5pc_s_collected + dblTax;

                            }
                            else if (dblVatP == 33)
                            {
                                // A combined rate of 33.
                                c1833_33_pc_s_taxable = c1833_33_pc_s_taxable + dblNetTaxable;
                                c1833_33_pc_s_tax = c1833_33_pc_s_tax + dblVatT;
                                c1833_33_pc_s_collected = c1833_33_pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 34)
                            {
                                // A combined rate of 34.
                                c1833_34_pc_s_taxable = c1833_34_pc_s_taxable + dblNetTaxable;
                                c1833_34_pc_s_tax = c1833_34_pc_s_tax + dblVatT;
                                c1833_34_pc_s_collected = c1833_34_pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 35)
                            {
                                // A combined rate of 35.
                                c1833_35_pc_s_taxable = c1833_35_pc_s_taxable + dblNetTaxable;
                                c1833_35_pc_s_tax = c1833_35_pc_s_tax + dblVatT;
                                c1833_35_pc_s_collected = c1833_35_pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 40)
                            {
                                // A combined rate of 40.
                                c1833_40_pc_s_taxable = c1833_40_pc_s_taxable + dblNetTaxable;
                                c1833_40_pc_s_tax = c1833_40_pc_s_tax + dblVatT;
                                c1833_40_pc_s_collected = c1833_40_pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 50)
                            {
                                // A combined rate of 50.
                                c1833_50_pc_s_taxable = c1833_50_pc_s_taxable + dblNetTaxable;
                                c1833_50_pc_s_tax = c1833_50_pc_s_tax + dblVatT;
                                c1833_50_pc_s_collected = c1833_50_pc_s_collected + dblTax;
                            }
                            else if (dblVatP == 60)
                            {
                                // A combined rate of 60.
                                c1833_60_pc_s_taxable = c1833_60_pc_s_taxable + dblNetTaxable;
                                c1833_60_pc_s_tax = c1833_60_pc_s_tax + dblVatT;
                                c1833_60_pc_s_collected = c1833_60_pc_s_collected + dblTax;
                            }
                        }
                        else if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // RETURN rows subtract using the same combined-rate tests. As with
                            // sales, there is no fallback, so unlisted combined rates change
                            // nothing.
                            if (dblVatP == 1)
                            {
                                // A combined return at rate 1.
                                c1833_1_0pc_s_taxable = c1833_1_0pc_s_taxable - dblNetTaxable;
                                c1833_1_0pc_s_tax = c1833_1_0pc_s_tax - dblVatT;
                                c1833_1_0pc_s_collected = c1833_1_0pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 1.5)
                            {
                                // A combined return at rate 1.5.
                                c1833_1_5pc_s_taxable = c1833_1_5pc_s_taxable - dblNetTaxable;
                                c1833_1_5pc_s_tax = c1833_1_5pc_s_tax - dblVatT;
                                c1833_1_5pc_s_collected = c1833_1_5pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 2.0)
                            {
                                // A combined return at rate 2.
                                c1833_2_0pc_s_taxable = c1833_2_0pc_s_taxable - dblNetTaxable;
                                c1833_2_0pc_s_tax = c1833_2_0pc_s_tax - dblVatT;
                                c1833_2_0pc_s_collected = c1833_2_0pc_s_collected - dblVatT;

                            }
                            else if (dblVatP == 3.0)
                            {
                                // A combined return at rate 3 reduces taxable and tax only.
                                c1833_3_0pc_s_taxable = c1833_3_0pc_s_taxable - dblNetTaxable;
                                c1833_3_0pc_s_tax = c1833_3_0pc_s_tax - dblVatT;

                            }
                            else if (dblVatP == 4.0)
                            {
                                // A combined return at rate 4.
                                c1833_4_0pc_s_taxable = c1833_4_0pc_s_taxable - dblNetTaxable;
                                c1833_4_0pc_s_tax = c1833_4_0pc_s_tax - dblVatT;
                                c1833_4_0pc_s_collected = c1833_4_0pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 5.0)
                            {
                                // A combined return at rate 5.
                                c1833_5_0pc_s_taxable = c1833_5_0pc_s_taxable - dblNetTaxable;
                                c1833_5_0pc_s_tax = c1833_5_0pc_s_tax - dblVatT;
                                c1833_5_0pc_s_collected = c1833_5_0pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 5.5)
                            {
                                // A combined return at rate 5.5.
                                c1833_55_0pc_s_taxable = c1833_55_0pc_s_taxable - dblNetTaxable;
                                c1833_55_0pc_s_tax = c1833_55_0pc_s_tax - dblVatT;
                                c1833_55_0pc_s_collected = c1833_55_0pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 6.0)
                            {
                                // A combined return at rate 6.
                                c1833_6_0pc_s_taxable = c1833_6_0pc_s_taxable - dblNetTaxable;
                                c1833_6_0pc_s_tax = c1833_6_0pc_s_tax - dblVatT;
                                c1833_6_0pc_s_collected = c1833_6_0pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 8.0)
                            {
                                // A combined return at rate 8.
                                c1833_8_0pc_s_taxable = c1833_8_0pc_s_taxable - dblNetTaxable;
                                c1833_8_0pc_s_tax = c1833_8_0pc_s_tax - dblVatT;
                                c1833_8_0pc_s_collected = c1833_8_0pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 10)
                            {
                                // A combined return at rate 10.
                                c1833_10pc_s_taxable = c1833_10pc_s_taxable - dblNetTaxable;
                                c1833_10pc_s_tax = c1833_10pc_s_tax - dblVatT;
                            }
                            else if (dblVatP == 12.5)
                            {
                                // A combined return at rate 12.5.
                                c1833_12_5pc_s_taxable = c1833_12_5pc_s_taxable - dblNetTaxable;
                                c1833_12_5pc_s_tax = c1833_12_5pc_s_tax - dblVatT;
                                c1833_12_5pc_s_collected = c1833_12_5pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 15)
                            {
                                // A combined return at rate 15.
                                c1833_15_pc_s_taxable = c1833_15_pc_s_taxable - dblNetTaxable;
                                c1833_15_pc_s_tax = c1833_15_pc_s_tax - dblVatT;
                            }
                            else if (dblVatP == 20)
                            {
                                // A combined return at rate 20.
                                c1833_20pc_s_taxable = c1833_20pc_s_taxable - dblNetTaxable;
                                c1833_20pc_s_tax = c1833_20pc_s_tax - dblVatT;
                                c1833_20pc_s_collected = c1833_20pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 25)
                            {
                                // A combined return at rate 25.
                                c1833_25pc_s_taxable = c1833_25pc_s_taxable - dblNetTaxable;
                                c1833_25pc_s_tax = c1833_25pc_s_tax - dblVatT;
                                c1833_25pc_s_collected = c1833_25pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 23)
                            {
                                // A combined return at rate 23.
                                c1833_23pc_s_taxable = c1833_23pc_s_taxable - dblNetTaxable;
                                c1833_23pc_s_tax = c1833_23pc_s_tax - dblVatT;
                                c1833_23pc_s_collected = c1833_23pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 26)
                            {
                                // A combined return at rate 26.
                                c1833_26pc_s_taxable = c1833_26pc_s_taxable - dblNetTaxable;
                                c1833_26pc_s_tax = c1833_26pc_s_tax - dblVatT;
                                c1833_26pc_s_collected = c1833_26pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 27)
                            {
                                // A combined return at rate 27.
                                c1833_27pc_s_taxable = c1833_27pc_s_taxable - dblNetTaxable;
                                c1833_27pc_s_tax = c1833_27pc_s_tax - dblVatT;
                                c1833_27pc_s_collected = c1833_27pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 30)
                            {
                                // A combined return at rate 30.
                                i_30pc_s_taxable = i_30pc_s_taxable - dblNetTaxable;
                                i_30pc_s_tax = i_30pc_s_tax - dblVatT;
                                i_30pc_s_collected = i_30pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 45)
                            {
                                // A combined return at rate 45 reduces the 45 bucket.
                                c1833_45_pc_s_taxable = c1833_45_pc_s_taxable - dblNetTaxable;
                                c1833_45_pc_s_tax = c1833_45_pc_s_tax - dblVatT;
                                c1833_45_pc_s_collected = c1833_45_pc_s_collected - dblTax;
                            }

                            else if (dblVatP == 1.1)
                            {
                                // A combined return at rate 1.1.
                                c1833_1_1pc_s_taxable = c1833_1_1pc_s_taxable - dblNetTaxable;
                                c1833_1_1pc_s_tax = c1833_1_1pc_s_tax - dblVatT;
                                c1833_1_1pc_s_collected = c1833_1_1pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 1.2)
                            {
                                // A combined return at rate 1.2.
                                c1833_1_2pc_s_taxable = c1833_1_2pc_s_taxable - dblNetTaxable;
                                c1833_1_2pc_s_tax = c1833_1_2pc_s_tax - dblVatT;
                                c1833_1_2pc_s_collected = c1833_1_2pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 13.5)
                            {
                                // A combined return at rate 13.5.
                                c1833_13_5pc_s_taxable = c1833_13_5pc_s_taxable - dblNetTaxable;
                                c1833_13_5pc_s_tax = c1833_13_5pc_s_tax - dblVatT;
                                c1833_13_5pc_s_collected = c1833_13_5pc_s_collected - dblTax;

                            }
                            else if (dblVatP == 33)
                            {
                                // A combined return at rate 33.
                                c1833_33_pc_s_taxable = c1833_33_pc_s_taxable - dblNetTaxable;
                                c1833_33_pc_s_tax = c1833_33_pc_s_tax - dblVatT;
                                c1833_33_pc_s_collected = c1833_33_pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 34)
                            {
                                // A combined return at rate 34.
                                c1833_34_pc_s_taxable = c1833_34_pc_s_taxable - dblNetTaxable;
                                c1833_34_pc_s_tax = c1833_34_pc_s_tax - dblVatT;
                                c1833_34_pc_s_collected = c1833_34_pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 35)
                            {
                                // A combined return at rate 35.
                                c1833_35_pc_s_taxable = c1833_35_pc_s_taxable - dblNetTaxable;
                                c1833_35_pc_s_tax = c1833_35_pc_s_tax - dblVatT;
                                c1833_35_pc_s_collected = c1833_35_pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 40)
                            {
                                // A combined return at rate 40.
                                c1833_40_pc_s_taxable = c1833_40_pc_s_taxable - dblNetTaxable;
                                c1833_40_pc_s_tax = c1833_40_pc_s_tax - dblVatT;
                                c1833_40_pc_s_collected = c1833_40_pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 50)
                            {
                                // A combined return at rate 50.
                                c1833_50_pc_s_taxable = c1833_50_pc_s_taxable - dblNetTaxable;
                                c1833_50_pc_s_tax = c1833_50_pc_s_tax - dblVatT;
                                c1833_50_pc_s_collected = c1833_50_pc_s_collected - dblTax;
                            }
                            else if (dblVatP == 60)
                            {
                                // A combined return at rate 60.
                                c1833_60_pc_s_taxable = c1833_60_pc_s_taxable - dblNetTaxable;
                                c1833_60_pc_s_tax = c1833_60_pc_s_tax - dblVatT;
                                c1833_60_pc_s_collected = c1833_60_pc_s_collected - dblTax;
                            }
                        }
                    }

                    // The fourth pass is the filed-side twin of the third. It selects
                    // SALESTAXABLELQ rows by the returns CMasterID and adds into the _r buckets.
                    foundrowsLokup = rstemp.Select("entrytype='SALESTAXABLELQ' and CMasterID=" + Convert.ToInt32(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["CMasterID"]));
                    icounter = 0;
                    for (icounter = 0; icounter < foundrowsLokup.Length; icounter++)
                    {
                        // Fresh per-row values. dblVatP again carries the summed rate.
                        double dblNetTaxable = 0;
                        double dblVatP = 0;
                        double dblVatT = 0;
                        double dblTax = 0;
                        // The exemption rule for the filed LQ rows comes from the returns row 0.
                        if (frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            if (!Convert.ToBoolean(foundrowsLokup[icounter]["Exempted"]))
                            {
                                // Non-exempt filed LQ rows keep their full amounts.
                                dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                                // The two VAT amounts are combined, as in the third pass.
                                dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString());
                                // The two percentages are summed to choose the filed bucket.
                                dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());
                            }
                            else
                            {
                                // The net-sales cut uses the returns PercentageEOD.
                                dblNetTaxable = Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) - (Math.Round(Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                // The combined VAT is cut the same way. Example: 200 plus 40 is
                                // 240; at 25 percent the cut is 60, which leaves 180.
                                dblVatT = Math.Round(Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString()) - (Math.Round((Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString())) * Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["PercentageEOD"].ToString()) / 100)));
                                dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());
                            }

                        }
                        else
                        {
                            // Outside the Exemption rule, the combined amounts are used unchanged.
                            dblNetTaxable = Fun.setValue(foundrowsLokup[icounter]["NetSalesAmount"].ToString());
                            dblVatT = Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VatTaxAmount1"].ToString());
                            dblVatP = Fun.setValue(foundrowsLokup[icounter]["VATPercentage"].ToString()) + Fun.setValue(foundrowsLokup[icounter]["VATPercentage1"].ToString());

                            // The larger of the combined VAT and TaxCollected becomes dblTax.
                            if (dblVatT > Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString()))
                            {
                                dblTax = dblVatT;
                            }
                            else
                            {
                                dblTax = Fun.setValue(foundrowsLokup[icounter]["TaxCollected"].ToString());
                            }
                        }



                        // BASIC adds to the filed buckets; there is no zero or fallback branch, so
                        // unlisted combined rates add nothing.
                        if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // A combined filed rate of 1.
                            if (dblVatP == 1)
                            {
                                c1833_1_0pc_s_taxable_r = c1833_1_0pc_s_taxable_r + dblNetTaxable;
                                c1833_1_0pc_s_tax_r = c1833_1_0pc_s_tax_r + dblVatT;
                                c1833_1_0pc_s_collected_r = c1833_1_0pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 1.5)
                            {
                                // A combined filed rate of 1.5.
                                c1833_1_5pc_s_taxable_r = c1833_1_5pc_s_taxable_r + dblNetTaxable;
                                c1833_1_5pc_s_tax_r = c1833_1_5pc_s_tax_r + dblVatT;
                                c1833_1_5pc_s_collected_r = c1833_1_5pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 2.0)
                            {
                                // A combined filed rate of 2.
                                c1833_2_0pc_s_taxable_r = c1833_2_0pc_s_taxable_r + dblNetTaxable;
                                c1833_2_0pc_s_tax_r = c1833_2_0pc_s_tax_r + dblVatT;
                                c1833_2_0pc_s_collected_r = c1833_2_0pc_s_collected_r + dblVatT;
                            }
                            else if (dblVatP == 3.0)
                            {
                                // A combined filed rate of 3 adds taxable and tax only.
                                c1833_3_0pc_s_taxable_r = c1833_3_0pc_s_taxable_r + dblNetTaxable;
                                c1833_3_0pc_s_tax_r = c1833_3_0pc_s_tax_r + dblVatT;
                            }
                            else if (dblVatP == 4.0)
                            {
                                // A combined filed rate of 4.
                                c1833_4_0pc_s_taxable_r = c1833_4_0pc_s_taxable_r + dblNetTaxable;
                                c1833_4_0pc_s_tax_r = c1833_4_0pc_s_tax_r + dblVatT;
                                c1833_4_0pc_s_collected_r = c1833_4_0pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 5.0)
                            {
                                // A combined filed rate of 5.
                                c1833_5_0pc_s_taxable_r = c1833_5_0pc_s_taxable_r + dblNetTaxable;
                                c1833_5_0pc_s_tax_r = c1833_5_0pc_s_tax_r + dblVatT;
                                c1833_5_0pc_s_collected_r = c1833_5_0pc_s_collected_r + dblTax;

                            }
                            else if (dblVatP == 5.5)
                            {
                                // A combined filed rate of 5.5.
                                c1833_55_0pc_s_taxable_r = c1833_55_0pc_s_taxable_r + dblNetTaxable;
                                c1833_55_0pc_s_tax_r = c1833_55_0pc_s_tax_r + dblVatT;
                                c1833_55_0pc_s_collected_r = c1833_55_0pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 6.0)
                            {
                                // A combined filed rate of 6.
                                c1833_6_0pc_s_taxable_r = c1833_6_0pc_s_taxable_r + dblNetTaxable;
                                c1833_6_0pc_s_tax_r = c1833_6_0pc_s_tax_r + dblVatT;
                                c1833_6_0pc_s_collected_r = c1833_6_0pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 8.0)
                            {
                                // A combined filed rate of 8.
                                c1833_8_0pc_s_taxable_r = c1833_8_0pc_s_taxable_r + dblNetTaxable;
                                c1833_8_0pc_s_tax_r = c1833_8_0pc_s_tax_r + dblVatT;
                                c1833_8_0pc_s_collected_r = c1833_8_0pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 10)
                            {
                                // A combined filed rate of 10.
                                c1833_10pc_s_taxable_r = c1833_10pc_s_taxable_r + dblNetTaxable;
                                c1833_10pc_s_tax_r = c1833_10pc_s_tax_r + dblVatT;
                            }
                            else if (dblVatP == 12.5)
                            {
                                // A combined filed rate of 12.5.
                                c1833_12_5pc_s_taxable_r = c1833_12_5pc_s_taxable_r + dblNetTaxable;
                                c1833_12_5pc_s_tax_r = c1833_12_5pc_s_tax_r + dblVatT;
                                c1833_12_5pc_s_collected_r = c1833_12_5pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 15)
                            {
                                // A combined filed rate of 15.
                                c1833_15_pc_s_taxable_r = c1833_15_pc_s_taxable_r + dblNetTaxable;
                                c1833_15_pc_s_tax_r = c1833_15_pc_s_tax_r + dblVatT;
                            }
                            else if (dblVatP == 20)
                            {
                                // A combined filed rate of 20.
                                c1833_20pc_s_taxable_r = c1833_20pc_s_taxable_r + dblNetTaxable;
                                c1833_20pc_s_tax_r = c1833_20pc_s_tax_r + dblVatT;
                                c1833_20pc_s_collected_r = c1833_20pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 25)
                            {
                                // A combined filed rate of 25.
                                c1833_25pc_s_taxable_r = c1833_25pc_s_taxable_r + dblNetTaxable;
                                c1833_25pc_s_tax_r = c1833_25pc_s_tax_r + dblVatT;
                                c1833_25pc_s_collected_r = c1833_25pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 23)
                            {
                                // A combined filed rate of 23.
                                c1833_23pc_s_taxable_r = c1833_23pc_s_taxable_r + dblNetTaxable;
                                c1833_23pc_s_tax_r = c1833_23pc_s_tax_r + dblVatT;
                                c1833_23pc_s_collected_r = c1833_23pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 26)
                            {
                                // A combined filed rate of 26.
                                c1833_26pc_s_taxable_r = c1833_26pc_s_taxable_r + dblNetTaxable;
                                c1833_26pc_s_tax_r = c1833_26pc_s_tax_r + dblVatT;
                                c1833_26pc_s_collected_r = c1833_26pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 27)
                            {
                                // A combined filed rate of 27.
                                c1833_27pc_s_taxable_r = c1833_27pc_s_taxable_r + dblNetTaxable;
                                c1833_27pc_s_tax_r = c1833_27pc_s_tax_r + dblVatT;
                                c1833_27pc_s_collected_r = c1833_27pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 30)
                            {
                                // A combined filed rate of 30.
                                i_30pc_s_taxable_r = i_30pc_s_taxable_r + dblNetTaxable;
                                i_30pc_s_tax_r = i_30pc_s_tax_r + dblVatT;
                                i_30pc_s_collected_r = i_30pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 45)
                            {
                                // A combined filed rate of 45 fills the filed 45 bucket.
                                c1833_45_pc_s_taxable_r = c1833_45_pc_s_taxable_r + dblNetTaxable;
                                c1833_45_pc_s_tax_r = c1833_45_pc_s_tax_r + dblVatT;
                                c1833_45_pc_s_collected_r = c1833_45_pc_s_collected_r + dblTax;
                            }

                            else if (dblVatP == 1.1)
                            {
                                // A combined filed rate of 1.1.
                                c1833_1_1pc_s_taxable_r = c1833_1_1pc_s_taxable_r + dblNetTaxable;
                                c1833_1_1pc_s_tax_r = c1833_1_1pc_s_tax_r + dblVatT;
                                c1833_1_1pc_s_collected_r = c1833_1_1pc_s_collected_r + dblTax;

                            }
                            else if (dblVatP == 1.2)
                            {
                                // A combined filed rate of 1.2.
                                c1833_1_2pc_s_taxable_r = c1833_1_2pc_s_taxable_r + dblNetTaxable;
                                c1833_1_2pc_s_tax_r = c1833_1_2pc_s_tax_r + dblVatT;
                                c1833_1_2pc_s_collected_r = c1833_1_2pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 13.5)
                            {
                                // A combined filed rate of 13.5.
                                c1833_13_5pc_s_taxable_r = c1833_13_5pc_s_taxable_r + dblNetTaxable;
                                c1833_13_5pc_s_tax_r = c1833_13_5pc_s_tax_r + dblVatT;
                                c1833_13_5pc_s_collected_r = c1833_13_5pc_s_collected_r + dblTax;

                            }
                            else if (dblVatP == 33)
                            {
                                // A combined filed rate of 33.
                                c1833_33_pc_s_taxable_r = c1833_33_pc_s_taxable_r + dblNetTaxable;
                                c1833_33_pc_s_tax_r = c1833_33_pc_s_tax_r + dblVatT;
                                c1833_33_pc_s_collected_r = c1833_33_pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 34)
                            {
                                // A combined filed rate of 34.
                                c1833_34_pc_s_taxable_r = c1833_34_pc_s_taxable_r + dblNetTaxable;
                                c1833_34_pc_s_tax_r = c1833_34_pc_s_tax_r + dblVatT;
                                c1833_34_pc_s_collected_r = c1833_34_pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 35)
                            {
                                // A combined filed rate of 35.
                                c1833_35_pc_s_taxable_r = c1833_35_pc_s_taxable_r + dblNetTaxable;
                                c1833_35_pc_s_tax_r = c1833_35_pc_s_tax_r + dblVatT;
                                c1833_35_pc_s_collected_r = c1833_35_pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 40)
                            {
                                // A combined filed rate of 40.
                                c1833_40_pc_s_taxable_r = c1833_40_pc_s_taxable_r + dblNetTaxable;
                                c1833_40_pc_s_tax_r = c1833_40_pc_s_tax_r + dblVatT;
                                c1833_40_pc_s_collected_r = c1833_40_pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 50)
                            {
                                // A combined filed rate of 50.
                                c1833_50_pc_s_taxable_r = c1833_50_pc_s_taxable_r + dblNetTaxable;
                                c1833_50_pc_s_tax_r = c1833_50_pc_s_tax_r + dblVatT;
                                c1833_50_pc_s_collected_r = c1833_50_pc_s_collected_r + dblTax;
                            }
                            else if (dblVatP == 60)
                            {
                                // A combined filed rate of 60.
                                c1833_60_pc_s_taxable_r = c1833_60_pc_s_taxable_r + dblNetTaxable;
                                c1833_60_pc_s_tax_r = c1833_60_pc_s_tax_r + dblVatT;
                                c1833_60_pc_s_collected_r = c1833_60_pc_s_collected_r + dblTax;
                            }
                        }
                        else if (foundrowsLokup[icounter]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // Filed LQ returns subtract by combined rate, with no fallback.
                            if (dblVatP == 1)
                            {
                                // A filed combined return at rate 1.
                                c1833_1_0pc_s_taxable_r = c1833_1_0pc_s_taxable_r - dblNetTaxable;
                                c1833_1_0pc_s_tax_r = c1833_1_0pc_s_tax_r - dblVatT;
                                c1833_1_0pc_s_collected_r = c1833_1_0pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 1.5)
                            {
                                // A filed combined return at rate 1.5.
                                c1833_1_5pc_s_taxable_r = c1833_1_5pc_s_taxable_r - dblNetTaxable;
                                c1833_1_5pc_s_tax_r = c1833_1_5pc_s_tax_r - dblVatT;
                                c1833_1_5pc_s_collected_r = c1833_1_5pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 2.0)
                            {
                                // A filed combined return at rate 2.
                                c1833_2_0pc_s_taxable_r = c1833_2_0pc_s_taxable_r - dblNetTaxable;
                                c1833_2_0pc_s_tax_r = c1833_2_0pc_s_tax_r - dblVatT;
                                c1833_2_0pc_s_collected_r = c1833_2_0pc_s_collected_r - dblVatT;

                            }
                            else if (dblVatP == 3.0)
                            {
                                // A filed combined return at rate 3.
                                c1833_3_0pc_s_taxable_r = c1833_3_0pc_s_taxable_r - dblNetTaxable;
                                c1833_3_0pc_s_tax_r = c1833_3_0pc_s_tax_r - dblVatT;

                            }
                            else if (dblVatP == 4.0)
                            {
                                // A filed combined return at rate 4.
                                c1833_4_0pc_s_taxable_r = c1833_4_0pc_s_taxable_r - dblNetTaxable;
                                c1833_4_0pc_s_tax_r = c1833_4_0pc_s_tax_r - dblVatT;
                                c1833_4_0pc_s_collected_r = c1833_4_0pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 5.0)
                            {
                                // A filed combined return at rate 5.
                                c1833_5_0pc_s_taxable_r = c1833_5_0pc_s_taxable_r - dblNetTaxable;
                                c1833_5_0pc_s_tax_r = c1833_5_0pc_s_tax_r - dblVatT;
                                c1833_5_0pc_s_collected_r = c1833_5_0pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 5.5)
                            {
                                // A filed combined return at rate 5.5.
                                c1833_55_0pc_s_taxable_r = c1833_55_0pc_s_taxable_r - dblNetTaxable;
                                c1833_55_0pc_s_tax_r = c1833_55_0pc_s_tax_r - dblVatT;
                                c1833_55_0pc_s_collected_r = c1833_55_0pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 6.0)
                            {
                                // A filed combined return at rate 6.
                                c1833_6_0pc_s_taxable_r = c1833_6_0pc_s_taxable_r - dblNetTaxable;
                                c1833_6_0pc_s_tax_r = c1833_6_0pc_s_tax_r - dblVatT;
                                c1833_6_0pc_s_collected_r = c1833_6_0pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 8.0)
                            {
                                // A filed combined return at rate 8.
                                c1833_8_0pc_s_taxable_r = c1833_8_0pc_s_taxable_r - dblNetTaxable;
                                c1833_8_0pc_s_tax_r = c1833_8_0pc_s_tax_r - dblVatT;
                                c1833_8_0pc_s_collected_r = c1833_8_0pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 10)
                            {
                                // A filed combined return at rate 10.
                                c1833_10pc_s_taxable_r = c1833_10pc_s_taxable_r - dblNetTaxable;
                                c1833_10pc_s_tax_r = c1833_10pc_s_tax_r - dblVatT;
                            }
                            else if (dblVatP == 12.5)
                            {
                                // A filed combined return at rate 12.5.
                                c1833_12_5pc_s_taxable_r = c1833_12_5pc_s_taxable_r - dblNetTaxable;
                                c1833_12_5pc_s_tax_r = c1833_12_5pc_s_tax_r - dblVatT;
                                c1833_12_5pc_s_collected_r = c1833_12_5pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 15)
                            {
                                // A filed combined return at rate 15.
                                c1833_15_pc_s_taxable_r = c1833_15_pc_s_taxable_r - dblNetTaxable;
                                c1833_15_pc_s_tax_r = c1833_15_pc_s_tax_r - dblVatT;
                            }
                            else if (dblVatP == 20)
                            {
                                // A filed combined return at rate 20.
                                c1833_20pc_s_taxable_r = c1833_20pc_s_taxable_r - dblNetTaxable;
                                c1833_20pc_s_tax_r = c1833_20pc_s_tax_r - dblVatT;
                                c1833_20pc_s_collected_r = c1833_20pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 25)
                            {
                                // A filed combined return at rate 25.
                                c1833_25pc_s_taxable_r = c1833_25pc_s_taxable_r - dblNetTaxable;
                                c1833_25pc_s_tax_r = c1833_25pc_s_tax_r - dblVatT;
                                c1833_25pc_s_collected_r = c1833_25pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 23)
                            {
                                // A filed combined return at rate 23.
                                c1833_23pc_s_taxable_r = c1833_23pc_s_taxable_r - dblNetTaxable;
                                c1833_23pc_s_tax_r = c1833_23pc_s_tax_r - dblVatT;
                                c1833_23pc_s_collected_r = c1833_23pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 26)
                            {
                                // A filed combined return at rate 26.
                                c1833_26pc_s_taxable_r = c1833_26pc_s_taxable_r - dblNetTaxable;
                                c1833_26pc_s_tax_r = c1833_26pc_s_tax_r - dblVatT;
                                c1833_26pc_s_collected_r = c1833_26pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 27)
                            {
                                // A filed combined return at rate 27.
                                c1833_27pc_s_taxable_r = c1833_27pc_s_taxable_r - dblNetTaxable;
                                c1833_27pc_s_tax_r = c1833_27pc_s_tax_r - dblVatT;
                                c1833_27pc_s_collected_r = c1833_27pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 30)
                            {
                                // A filed combined return at rate 30.
                                i_30pc_s_taxable_r = i_30pc_s_taxable_r - dblNetTaxable;
                                i_30pc_s_tax_r = i_30pc_s_tax_r - dblVatT;
                                i_30pc_s_collected_r = i_30pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 45)
                            {
                                // A filed combined return at rate 45.
                                c1833_45_pc_s_taxable_r = c1833_45_pc_s_taxable_r - dblNetTaxable;
                                c1833_45_pc_s_tax_r = c1833_45_pc_s_tax_r - dblVatT;
                                c1833_45_pc_s_collected_r = c1833_45_pc_s_collected_r - dblTax;
                            }

                            else if (dblVatP == 1.1)
                            {
                                // A filed combined return at rate 1.1.
                                c1833_1_1pc_s_taxable_r = c1833_1_1pc_s_taxable_r - dblNetTaxable;
                                c1833_1_1pc_s_tax_r = c1833_1_1pc_s_tax_r - dblVatT;
                                c1833_1_1pc_s_collected_r = c1833_1_1pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 1.2)
                            {
                                // A filed combined return at rate 1.2.
                                c1833_1_2pc_s_taxable_r = c1833_1_2pc_s_taxable_r - dblNetTaxable;
                                c1833_1_2pc_s_tax_r = c1833_1_2pc_s_tax_r - dblVatT;
                                c1833_1_2pc_s_collected_r = c1833_1_2pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 13.5)
                            {
                                // A filed combined return at rate 13.5.
                                c1833_13_5pc_s_taxable_r = c1833_13_5pc_s_taxable_r - dblNetTaxable;
                                c1833_13_5pc_s_tax_r = c1833_13_5pc_s_tax_r - dblVatT;
                                c1833_13_5pc_s_collected_r = c1833_13_5pc_s_collected_r - dblTax;

                            }
                            else if (dblVatP == 33)
                            {
                                // A filed combined return at rate 33.
                                c1833_33_pc_s_taxable_r = c1833_33_pc_s_taxable_r - dblNetTaxable;
                                c1833_33_pc_s_tax_r = c1833_33_pc_s_tax_r - dblVatT;
                                c1833_33_pc_s_collected_r = c1833_33_pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 34)
                            {
                                // A filed combined return at rate 34.
                                c1833_34_pc_s_taxable_r = c1833_34_pc_s_taxable_r - dblNetTaxable;
                                c1833_34_pc_s_tax_r = c1833_34_pc_s_tax_r - dblVatT;
                                c1833_34_pc_s_collected_r = c1833_34_pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 35)
                            {
                                // A filed combined return at rate 35.
                                c1833_35_pc_s_taxable_r = c1833_35_pc_s_taxable_r - dblNetTaxable;
                                c1833_35_pc_s_tax_r = c1833_35_pc_s_tax_r - dblVatT;
                                c1833_35_pc_s_collected_r = c1833_35_pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 40)
                            {
                                // A filed combined return at rate 40.
                                c1833_40_pc_s_taxable_r = c1833_40_pc_s_taxable_r - dblNetTaxable;
                                c1833_40_pc_s_tax_r = c1833_40_pc_s_tax_r - dblVatT;
                                c1833_40_pc_s_collected_r = c1833_40_pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 50)
                            {
                                // A filed combined return at rate 50.
                                c1833_50_pc_s_taxable_r = c1833_50_pc_s_taxable_r - dblNetTaxable;
                                c1833_50_pc_s_tax_r = c1833_50_pc_s_tax_r - dblVatT;
                                c1833_50_pc_s_collected_r = c1833_50_pc_s_collected_r - dblTax;
                            }
                            else if (dblVatP == 60)
                            {
                                // A filed combined return at rate 60.
                                c1833_60_pc_s_taxable_r = c1833_60_pc_s_taxable_r - dblNetTaxable;
                                c1833_60_pc_s_tax_r = c1833_60_pc_s_tax_r - dblVatT;
                                c1833_60_pc_s_collected_r = c1833_60_pc_s_collected_r - dblTax;
                            }
                        }
                    }
                    // After the passes, SalesWCTax fields from the books row 0 are added to the
                    // collected figures of six rates. Only the collected totals change; taxable
                    // and tax stay as the passes left them. Example: a collected total of 500 with
                    // fields 40 and 10 becomes 550.
                    c1833_6_0pc_s_collected = c1833_6_0pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax26Percent"].ToString());
                    // The 13.5 collected total gains the two 135 fields.
                    c1833_13_5pc_s_collected = c1833_13_5pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2135Percent"].ToString());
                    // The 4 collected total gains three fields: 14, 24 and 54.
                    c1833_4_0pc_s_collected = c1833_4_0pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());
                    // The 5 collected total gains the single 35 field.
                    c1833_5_0pc_s_collected = c1833_5_0pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString());
                    // The 12.5 collected total gains the 1125 and 2125 fields.
                    c1833_12_5pc_s_collected = c1833_12_5pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());
                    // The 8 collected total gains the 38 field.
                    c1833_8_0pc_s_collected = c1833_8_0pc_s_collected + Fun.setValue(frmPart1New13.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());

                    // Adds all 29 book taxable buckets, including 1.5, 10 and 15, which have no
                    // row of their own below. The output rows therefore need not add up to this
                    // figure. Example: 1000 at 5 plus 400 at 12.5, with nothing else, gives 1400.
                    i_taxable_sum = c1833_1_0pc_s_taxable + c1833_1_5pc_s_taxable + c1833_2_0pc_s_taxable + c1833_3_0pc_s_taxable + c1833_4_0pc_s_taxable + c1833_5_0pc_s_taxable + c1833_6_0pc_s_taxable + c1833_8_0pc_s_taxable + c1833_10pc_s_taxable + c1833_12_5pc_s_taxable + c1833_15_pc_s_taxable + c1833_20pc_s_taxable + c1833_25pc_s_taxable + i_0pc_s_taxable + c1833_23pc_s_taxable + c1833_26pc_s_taxable + i_30pc_s_taxable + c1833_45_pc_s_taxable + c1833_1_1pc_s_taxable + c1833_1_2pc_s_taxable + c1833_13_5pc_s_taxable + c1833_33_pc_s_taxable + c1833_34_pc_s_taxable + c1833_35_pc_s_taxable + c1833_40_pc_s_taxable + c1833_50_pc_s_taxable + c1833_60_pc_s_taxable + c1833_55_0pc_s_taxable + c1833_27pc_s_taxable;
                    // Adds the 29 book tax buckets in the same way.
                    i_tax_sum = c1833_1_0pc_s_tax + c1833_1_5pc_s_tax + c1833_2_0pc_s_tax + c1833_3_0pc_s_tax + c1833_4_0pc_s_tax + c1833_5_0pc_s_tax + c1833_6_0pc_s_tax + c1833_8_0pc_s_tax + c1833_10pc_s_tax + c1833_12_5pc_s_tax + c1833_15_pc_s_tax + c1833_20pc_s_tax + c1833_25pc_s_tax + i_0pc_s_tax + c1833_23pc_s_tax + c1833_26pc_s_tax + i_30pc_s_tax + c1833_45_pc_s_tax + c1833_1_1pc_s_tax + c1833_1_2pc_s_tax + c1833_13_5pc_s_tax + c1833_33_pc_s_tax + c1833_34_pc_s_tax + c1833_35_pc_s_tax + c1833_40_pc_s_tax + c1833_50_pc_s_tax + c1833_60_pc_s_tax + c1833_55_0pc_s_tax + c1833_27pc_s_tax;
                    // The filed-side collected totals gain the same SalesWCTax fields, read from
                    // the returns row 0 instead of the books row.
                    c1833_6_0pc_s_collected_r = c1833_6_0pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax16Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax26Percent"].ToString());
                    // The filed 13.5 collected total gains the returns 135 fields.
                    c1833_13_5pc_s_collected_r = c1833_13_5pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1135Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2135Percent"].ToString());
                    // The filed 4 collected total gains the returns 14, 24 and 54 fields.
                    c1833_4_0pc_s_collected_r = c1833_4_0pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax54Percent"].ToString());
                    // The filed 5 collected total gains the returns 35 field.
                    c1833_5_0pc_s_collected_r = c1833_5_0pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax35Percent"].ToString());
                    // The filed 12.5 collected total gains the returns 1125 and 2125 fields.
                    c1833_12_5pc_s_collected_r = c1833_12_5pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax2125Percent"].ToString());
                    // The filed 8 collected total gains the returns 38 field.
                    c1833_8_0pc_s_collected_r = c1833_8_0pc_s_collected_r + Fun.setValue(frmPart1New13.rsAnnualCombinedReturn.Rows[0]["SalesWCTax38Percent"].ToString());

                    // Adds all 29 filed taxable buckets, mirroring the book sum.
                    c1833_taxable_sum = c1833_1_0pc_s_taxable_r + c1833_1_5pc_s_taxable_r + c1833_2_0pc_s_taxable_r + c1833_3_0pc_s_taxable_r + c1833_4_0pc_s_taxable_r + c1833_5_0pc_s_taxable_r + c1833_6_0pc_s_taxable_r + c1833_8_0pc_s_taxable_r + c1833_10pc_s_taxable_r + c1833_12_5pc_s_taxable_r + c1833_15_pc_s_taxable_r + c1833_20pc_s_taxable_r + c1833_25pc_s_taxable_r + i_0pc_s_taxable_r + c1833_23pc_s_taxable_r + c1833_26pc_s_taxable_r + i_30pc_s_taxable_r + c1833_45_pc_s_taxable_r + c1833_1_1pc_s_taxable_r + c1833_1_2pc_s_taxable_r + c1833_13_5pc_s_taxable_r + c1833_33_pc_s_taxable_r + c1833_34_pc_s_taxable_r + c1833_35_pc_s_taxable_r + c1833_40_pc_s_taxable_r + c1833_50_pc_s_taxable_r + c1833_60_pc_s_taxable_r + c1833_55_0pc_s_taxable_r + c1833_27pc_s_taxable_r;
                    // Adds all 29 filed tax buckets.
                    c1833_tax_sum = c1833_1_0pc_s_tax_r + c1833_1_5pc_s_tax_r + c1833_2_0pc_s_tax_r + c1833_3_0pc_s_tax_r + c1833_4_0pc_s_tax_r + c1833_5_0pc_s_tax_r + c1833_6_0pc_s_tax_r + c1833_8_0pc_s_tax_r + c1833_10pc_s_tax_r + c1833_12_5pc_s_tax_r + c1833_15_pc_s_tax_r + c1833_20pc_s_tax_r + c1833_25pc_s_tax_r + i_0pc_s_tax_r + c1833_23pc_s_tax_r + c1833_26pc_s_tax_r + i_30pc_s_tax_r + c1833_45_pc_s_tax_r + c1833_1_1pc_s_tax_r + c1833_1_2pc_s_tax_r + c1833_13_5pc_s_tax_r + c1833_33_pc_s_tax_r + c1833_34_pc_s_tax_r + c1833_35_pc_s_tax_r + c1833_40_pc_s_tax_r + c1833_50_pc_s_tax_r + c1833_60_pc_s_tax_r + c1833_55_0pc_s_tax_r + c1833_27pc_s_tax_r;

                    // These static Audit13 fields take the grand tax totals, with the book sum in
                    // the _a field and the filed sum in the _r field. They keep these values after
                    // the method returns.
                    Audit13.scheduleI_6b_a_a = i_tax_sum; Audit13.scheduleI_6b_a_r = c1833_tax_sum;

                    // The grand taxable totals go out in the same _a (book) and _r (filed)
                    // pairing.
                    Audit13.scheduleI_2_taxable_a = i_taxable_sum; Audit13.scheduleI_2_taxable_r = c1833_taxable_sum;
                    // scheduleI_2_tax_a receives the same book tax total as scheduleI_6b_a_a, and
                    // the _r fields likewise share the filed total.
                    Audit13.scheduleI_2_tax_a = i_tax_sum; Audit13.scheduleI_2_tax_r = c1833_tax_sum;

                    // Each output row is built, filled and appended on its own. Any missing column
                    // in rsAuditDetail throws at the first assignment to it.
                    DataRow dr = rsAuditDetail.NewRow();
                    // The rate is stored as given here; a boxed int such as 0 is converted to the
                    // column's type by the DataRow setter.
                    dr["rate"] = 0;
                    // The taxable and tax columns hold the filed-return figures.
                    dr["taxable"] = i_0pc_s_taxable_r;
                    dr["tax"] = i_0pc_s_tax_r;
                    // The taxable1 and tax1 columns hold the book figures.
                    dr["taxable1"] = i_0pc_s_taxable;
                    dr["tax1"] = i_0pc_s_tax;
                    // Diff is the book tax minus the filed tax. Example: 1200 in the books against
                    // 1000 filed gives 200; the value is negative when more was filed than booked.
                    dr["Diff"] = i_0pc_s_tax - i_0pc_s_tax_r;
                    // Every row from this method carries the section label C_7.
                    dr["Section"] = "C_7";
                    // IDs run from 1 to 26 in the order the rows are added, which is not rate
                    // order. For example, ID 14 holds rate 2.
                    dr["ID"] = 1;
                    // Rows are appended to whatever rsAuditDetail already holds; a second call
                    // adds a second set with the same IDs.
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 2 compares the rate 1 buckets.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 1;
                    dr["taxable"] = c1833_1_0pc_s_taxable_r;
                    dr["tax"] = c1833_1_0pc_s_tax_r;
                    dr["taxable1"] = c1833_1_0pc_s_taxable;
                    dr["tax1"] = c1833_1_0pc_s_tax;
                    dr["Diff"] = c1833_1_0pc_s_tax - c1833_1_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 2;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 3 compares rate 3, taxable and tax only.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 3;
                    dr["taxable"] = c1833_3_0pc_s_taxable_r;
                    dr["tax"] = c1833_3_0pc_s_tax_r;
                    dr["taxable1"] = c1833_3_0pc_s_taxable;
                    dr["tax1"] = c1833_3_0pc_s_tax;
                    dr["Diff"] = c1833_3_0pc_s_tax - c1833_3_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 3;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 4 compares rate 4; the added SalesWCTax amounts touched only the
                    // collected totals, so they do not show here.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 4;
                    dr["taxable"] = c1833_4_0pc_s_taxable_r;
                    dr["tax"] = c1833_4_0pc_s_tax_r;
                    dr["taxable1"] = c1833_4_0pc_s_taxable;
                    dr["tax1"] = c1833_4_0pc_s_tax;
                    dr["Diff"] = c1833_4_0pc_s_tax - c1833_4_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 4;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 5 compares rate 5.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 5;
                    dr["taxable"] = c1833_5_0pc_s_taxable_r;
                    dr["tax"] = c1833_5_0pc_s_tax_r;
                    dr["taxable1"] = c1833_5_0pc_s_taxable;
                    dr["tax1"] = c1833_5_0pc_s_tax;
                    dr["Diff"] = c1833_5_0pc_s_tax - c1833_5_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 5;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 6 compares rate 8.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 8;
                    dr["taxable"] = c1833_8_0pc_s_taxable_r;
                    dr["tax"] = c1833_8_0pc_s_tax_r;
                    dr["taxable1"] = c1833_8_0pc_s_taxable;
                    dr["tax1"] = c1833_8_0pc_s_tax;
                    dr["Diff"] = c1833_8_0pc_s_tax - c1833_8_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 6;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 7 compares rate 12.5; the D suffix makes the literal a double.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 12.5D;
                    dr["taxable"] = c1833_12_5pc_s_taxable_r;
                    dr["tax"] = c1833_12_5pc_s_tax_r;
                    dr["taxable1"] = c1833_12_5pc_s_taxable;
                    dr["tax1"] = c1833_12_5pc_s_tax;
                    dr["Diff"] = c1833_12_5pc_s_tax - c1833_12_5pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 7;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 8 compares rate 20.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 20;
                    dr["taxable"] = c1833_20pc_s_taxable_r;
                    dr["tax"] = c1833_20pc_s_tax_r;
                    dr["taxable1"] = c1833_20pc_s_taxable;
                    dr["tax1"] = c1833_20pc_s_tax;
                    dr["Diff"] = c1833_20pc_s_tax - c1833_20pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 8;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 9 compares rate 25.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 25;
                    dr["taxable"] = c1833_25pc_s_taxable_r;
                    dr["tax"] = c1833_25pc_s_tax_r;
                    dr["taxable1"] = c1833_25pc_s_taxable;
                    dr["tax1"] = c1833_25pc_s_tax;
                    dr["Diff"] = c1833_25pc_s_tax - c1833_25pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 9;
                    rsAuditDetail.Rows.Add(dr);



                    // Row ID 10 compares rate 23.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 23;
                    dr["taxable"] = c1833_23pc_s_taxable_r;
                    dr["tax"] = c1833_23pc_s_tax_r;
                    dr["taxable1"] = c1833_23pc_s_taxable;
                    dr["tax1"] = c1833_23pc_s_tax;
                    dr["Diff"] = c1833_23pc_s_tax - c1833_23pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 10;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 11 compares rate 26.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 26;
                    dr["taxable"] = c1833_26pc_s_taxable_r;
                    dr["tax"] = c1833_26pc_s_tax_r;
                    dr["taxable1"] = c1833_26pc_s_taxable;
                    dr["tax1"] = c1833_26pc_s_tax;
                    dr["Diff"] = c1833_26pc_s_tax - c1833_26pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 11;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 12 compares rate 30 from the i_30 buckets.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 30;
                    dr["taxable"] = i_30pc_s_taxable_r;
                    dr["tax"] = i_30pc_s_tax_r;
                    dr["taxable1"] = i_30pc_s_taxable;
                    dr["tax1"] = i_30pc_s_tax;
                    dr["Diff"] = i_30pc_s_tax - i_30pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 12;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 13 compares rate 45, which only the SALESTAXABLELQ passes fill by
                    // rate.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 45;
                    dr["taxable"] = c1833_45_pc_s_taxable_r;
                    dr["tax"] = c1833_45_pc_s_tax_r;
                    dr["taxable1"] = c1833_45_pc_s_taxable;
                    dr["tax1"] = c1833_45_pc_s_tax;
                    dr["Diff"] = c1833_45_pc_s_tax - c1833_45_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 13;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 14 compares rate 2.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 2;
                    dr["taxable"] = c1833_2_0pc_s_taxable_r;
                    dr["tax"] = c1833_2_0pc_s_tax_r;
                    dr["taxable1"] = c1833_2_0pc_s_taxable;
                    dr["tax1"] = c1833_2_0pc_s_tax;
                    dr["Diff"] = c1833_2_0pc_s_tax - c1833_2_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 14;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 15 compares rate 1.1.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 1.1;
                    dr["taxable"] = c1833_1_1pc_s_taxable_r;
                    dr["tax"] = c1833_1_1pc_s_tax_r;
                    dr["taxable1"] = c1833_1_1pc_s_taxable;
                    dr["tax1"] = c1833_1_1pc_s_tax;
                    dr["Diff"] = c1833_1_1pc_s_tax - c1833_1_1pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 15;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 16 compares rate 1.2.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 1.2;
                    dr["taxable"] = c1833_1_2pc_s_taxable_r;
                    dr["tax"] = c1833_1_2pc_s_tax_r;
                    dr["taxable1"] = c1833_1_2pc_s_taxable;
                    dr["tax1"] = c1833_1_2pc_s_tax;
                    dr["Diff"] = c1833_1_2pc_s_tax - c1833_1_2pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 16;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 17 compares rate 6.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 6;
                    dr["taxable"] = c1833_6_0pc_s_taxable_r;
                    dr["tax"] = c1833_6_0pc_s_tax_r;
                    dr["taxable1"] = c1833_6_0pc_s_taxable;
                    dr["tax1"] = c1833_6_0pc_s_tax;
                    dr["Diff"] = c1833_6_0pc_s_tax - c1833_6_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 17;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 18 compares rate 13.5.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 13.5;
                    dr["taxable"] = c1833_13_5pc_s_taxable_r;
                    dr["tax"] = c1833_13_5pc_s_tax_r;
                    dr["taxable1"] = c1833_13_5pc_s_taxable;
                    dr["tax1"] = c1833_13_5pc_s_tax;
                    dr["Diff"] = c1833_13_5pc_s_tax - c1833_13_5pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 18;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 19 compares rate 33.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 33;
                    dr["taxable"] = c1833_33_pc_s_taxable_r;
                    dr["tax"] = c1833_33_pc_s_tax_r;
                    dr["taxable1"] = c1833_33_pc_s_taxable;
                    dr["tax1"] = c1833_33_pc_s_tax;
                    dr["Diff"] = c1833_33_pc_s_tax - c1833_33_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 19;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 20 compares rate 34.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 34;
                    dr["taxable"] = c1833_34_pc_s_taxable_r;
                    dr["tax"] = c1833_34_pc_s_tax_r;
                    dr["taxable1"] = c1833_34_pc_s_taxable;
                    dr["tax1"] = c1833_34_pc_s_tax;
                    dr["Diff"] = c1833_34_pc_s_tax - c1833_34_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 20;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 21 compares rate 35.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 35;
                    dr["taxable"] = c1833_35_pc_s_taxable_r;
                    dr["tax"] = c1833_35_pc_s_tax_r;
                    dr["taxable1"] = c1833_35_pc_s_taxable;
                    dr["tax1"] = c1833_35_pc_s_tax;
                    dr["Diff"] = c1833_35_pc_s_tax - c1833_35_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 21;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 22 compares rate 40.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 40;
                    dr["taxable"] = c1833_40_pc_s_taxable_r;
                    dr["tax"] = c1833_40_pc_s_tax_r;
                    dr["taxable1"] = c1833_40_pc_s_taxable;
                    dr["tax1"] = c1833_40_pc_s_tax;
                    dr["Diff"] = c1833_40_pc_s_tax - c1833_40_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 22;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 23 compares rate 50.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 50;
                    dr["taxable"] = c1833_50_pc_s_taxable_r;
                    dr["tax"] = c1833_50_pc_s_tax_r;
                    dr["taxable1"] = c1833_50_pc_s_taxable;
                    dr["tax1"] = c1833_50_pc_s_tax;
                    dr["Diff"] = c1833_50_pc_s_tax - c1833_50_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 23;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 24 compares rate 60.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 60;
                    dr["taxable"] = c1833_60_pc_s_taxable_r;
                    dr["tax"] = c1833_60_pc_s_tax_r;
                    dr["taxable1"] = c1833_60_pc_s_taxable;
                    dr["tax1"] = c1833_60_pc_s_tax;
                    dr["Diff"] = c1833_60_pc_s_tax - c1833_60_pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 24;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 25 compares rate 5.5 from the "55" buckets.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 5.5;
                    dr["taxable"] = c1833_55_0pc_s_taxable_r;
                    dr["tax"] = c1833_55_0pc_s_tax_r;
                    dr["taxable1"] = c1833_55_0pc_s_taxable;
                    dr["tax1"] = c1833_55_0pc_s_tax;
                    dr["Diff"] = c1833_55_0pc_s_tax - c1833_55_0pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 25;
                    rsAuditDetail.Rows.Add(dr);

                    // Row ID 26, rate 27, is the last row added. The rates 1.5, 10 and 15 get no
                    // row at all.
                    dr = rsAuditDetail.NewRow();
                    dr["rate"] = 27;
                    dr["taxable"] = c1833_27pc_s_taxable_r;
                    dr["tax"] = c1833_27pc_s_tax_r;
                    dr["taxable1"] = c1833_27pc_s_taxable;
                    dr["tax1"] = c1833_27pc_s_tax;
                    dr["Diff"] = c1833_27pc_s_tax - c1833_27pc_s_tax_r;
                    dr["Section"] = "C_7";
                    dr["ID"] = 26;
                    rsAuditDetail.Rows.Add(dr);
                }
            }
            catch (Exception ee)
            {
                // The exception is handed to Fun.RaiseError with the method name and a file label.
                // This method does not rethrow, so the caller carries on with whatever rows were
                // already added.
                Fun.RaiseError(ee, "LoadSection_C_7new13", "LoadAuditDetail.cs");
            }
        }

        #endregion
    }
}
