/*
 * Builds one section of an audit comparison by totalling CST sales detail per tax rate for two
 * master records and appending one row per rate to a caller-supplied table. One query pulls every
 * 'SALESUS81' detail row for both master ids, and two in-memory passes split them by CMasterID.
 * The first pass fills the "taxable1"/"tax1" side from frmPart1New13.rsAnnualCombined, and the
 * second fills the "taxable"/"tax" side from frmPart1New13.rsAnnualCombinedReturn. Both grids must
 * already hold a row, and the shared connection Con must be set before the call. The method also
 * sets the class fields Tax82_total and Tax82_totalReturn, and the shared adapter fields Ds and Da
 * are replaced on each call.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends thirteen "CST82" rows, one per rate from 1 to 20, to rsAuditDetail. The caller
        /// owns the table, which must already have the rate, taxable, tax, taxable1, tax1, Diff,
        /// Section and ID columns. Rows are added, never cleared, so calling this twice on one
        /// table duplicates the section. Nothing is returned; results reach the caller through
        /// rsAuditDetail and the two Tax82 fields.
        /// </summary>
        public void loadCST82new13(DataTable rsAuditDetail)
        {
            // Any failure is routed to Fun.RaiseError in the catch below. This includes a bad
            // query, an empty annual grid or an unparsable percentage. Rows already added to
            // rsAuditDetail before the failure stay in the table.
            try
            {
                // Field, not a local: it is reset here so a failed run does not leave the previous
                // call's total behind, and it is reassigned near the end from the tax buckets.
                Tax82_total = 0;
                // These two sales totals are locals and are computed near the end of the method
                // but are not written to rsAuditDetail.
                double Tax82_totalSales = 0;
                double Tax82_totalSalesReturn = 0;
                // Naming for each rate bucket: the bare name holds net sales and _1 holds tax for
                // the first master id, while _2 holds net sales and _3 holds tax for the second
                // master id. For example, CSTtax4_2 is the second id's net sales at 4%.
                double CSTtax0 = 0;
                double CSTtax0_1 = 0;
                double CSTtax0_2 = 0;
                double CSTtax0_3 = 0;
                // Receives only non-BASIC rows whose percentage is exactly 0, always by
                // subtraction. It feeds the totals but gets no output row of its own.
                double CSTtaxZero = 0;
                double CSTtaxZero_1 = 0;
                double CSTtaxZero_2 = 0;
                double CSTtaxZero_3 = 0;
                // CSTtax2 through CSTtax20 follow the same four-slot pattern as CSTtax0. CSTtax0
                // itself collects rows whose percentage matches none of the listed rates and, like
                // CSTtaxZero, appears only in the totals.
                double CSTtax2 = 0;
                double CSTtax2_1 = 0;
                double CSTtax2_2 = 0;
                double CSTtax2_3 = 0;
                double CSTtax3 = 0;
                double CSTtax3_1 = 0;
                double CSTtax3_2 = 0;
                double CSTtax3_3 = 0;
                double CSTtax4 = 0;
                double CSTtax4_1 = 0;
                double CSTtax4_2 = 0;
                double CSTtax4_3 = 0;
                double CSTtax10 = 0;
                double CSTtax10_1 = 0;
                double CSTtax10_2 = 0;
                double CSTtax10_3 = 0;
                double CSTtax12_5 = 0;
                double CSTtax12_5_1 = 0;
                double CSTtax12_5_2 = 0;
                double CSTtax12_5_3 = 0;
                double CSTtax20 = 0;
                double CSTtax20_1 = 0;
                double CSTtax20_2 = 0;
                double CSTtax20_3 = 0;
                // Care is needed here: CSTtax1_2 and CSTtax1_3 are the second id's net and tax at
                // 1%, not the 1.2% rate, which uses the CSTtax1_2_n names below.
                double CSTtax1 = 0;
                double CSTtax1_1 = 0;
                double CSTtax1_2 = 0;
                double CSTtax1_3 = 0;
                // The 1.1% and 1.2% rates use four numbered slots: _1 net and _2 tax for the first
                // master id, then _3 net and _4 tax for the second.
                double CSTtax1_1_1 = 0;
                double CSTtax1_1_2 = 0;
                double CSTtax1_1_3 = 0;
                double CSTtax1_1_4 = 0;
                double CSTtax1_2_1 = 0;
                double CSTtax1_2_2 = 0;
                double CSTtax1_2_3 = 0;
                double CSTtax1_2_4 = 0;
                double CSTtax5 = 0;
                double CSTtax5_1 = 0;
                double CSTtax5_2 = 0;
                double CSTtax5_3 = 0;
                double CSTtax6 = 0;
                double CSTtax6_1 = 0;
                double CSTtax6_2 = 0;
                double CSTtax6_3 = 0;
                // The 25% bucket is filled and summed into the totals, but no output row is built
                // for it further down.
                double CSTtax25 = 0;
                double CSTtax25_1 = 0;
                double CSTtax25_2 = 0;
                double CSTtax25_3 = 0;
                double CSTtax13_5 = 0;
                double CSTtax13_5_1 = 0;
                double CSTtax13_5_2 = 0;
                double CSTtax13_5_3 = 0;
                double CSTtax5_5 = 0;
                double CSTtax5_5_1 = 0;
                double CSTtax5_5_2 = 0;
                double CSTtax5_5_3 = 0;
                // Second class-level field, reset for the same reason as Tax82_total and
                // reassigned from the second id's tax buckets.
                Tax82_totalReturn = 0;
                string CSTSql;

                DataTable rs1 = new DataTable();
                DataRow[] foundRows;
                // Joins detail rows to formtype on particular = formname for the chosen year, and
                // takes rows for either master id in one round trip. The two ids are then
                // separated in memory with DataTable.Select. Every column of both tables comes
                // back because of select *.
                CSTSql = "select * from cdetail,formtype where cdetail.particular=formtype.formname and "
                + " formtype.yearid=@YearId and " +
                    " cmasterid in (@CMasterID,@CMasterIDReturn) and EntryType='SALESUS81'";
                        
                // Ds and Da are class fields and are overwritten here, so any earlier DataSet held
                // in Ds is replaced by this query's result.
                Ds = new DataSet();
                Da = new SqlDataAdapter(CSTSql, Con);
                // The year and the first master id come from row 0 of rsAnnualCombined. If that
                // table has no rows, indexing throws and control goes to the catch.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New13.rsAnnualCombined.Rows[0]["YearId"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                // The second master id is read from row 0 of rsAnnualCombinedReturn, which must
                // also be non-empty.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);

                // Fill opens Con if it is closed and closes it again afterwards. The results land
                // in a table named "rs1" inside Ds.
                Da.Fill(Ds, "rs1");

                rs1 = Ds.Tables["rs1"];
                // The id value is concatenated straight into the filter expression, so it must be
                // something DataTable.Select can parse as a literal, such as a number. Only rows
                // with CSTSection equal to 2 are kept.
                foundRows = rs1.Select("CSTSection=2 and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                // First pass over the first master id's rows. Every amount here goes to the
                // unsuffixed or _1 slots, or _1_1/_1_2 and _2_1/_2_2 for the 1.1% and 1.2% rates.
                for (int i = 0; i < foundRows.Length; i++)
                {
                    // A row is skipped only when both hold: the header's EODType is "Exemption"
                    // and the row's Exempted flag is true. For any other EODType, exempted rows
                    // are still counted. Convert.ToBoolean throws on a DBNull Exempted only when
                    // the first test is false, because || short-circuits.
                    if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption" || !(Convert.ToBoolean(foundRows[i]["Exempted"])))
                    {
                        // BASIC rows add to their rate bucket and every other SubEntryType
                        // subtracts. Example: a BASIC 4% row with net 1000 and tax 40 plus a
                        // non-BASIC 4% row with net 200 and tax 8 leave CSTtax4 = 800 and
                        // CSTtax4_1 = 32.
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 4)
                            {
                                // Fun.setValue is applied to the column text before summing, and
                                // both the net amount and the tax amount go through it the same
                                // way.
                                CSTtax4 = CSTtax4 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax4_1 = CSTtax4_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 3)
                            {
                                CSTtax3 = CSTtax3 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax3_1 = CSTtax3_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) != 0)
                            {
                                // This block is reached only for BASIC rows whose percentage is
                                // neither 4, 3 nor 0. So a BASIC row at exactly 0% matches no
                                // branch and adds nothing to any bucket, not even CSTtaxZero.
                                if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 20)
                                {
                                    CSTtax20 = CSTtax20 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax20_1 = CSTtax20_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(foundRows[i]["CSTPercentage"]) == 12.5)
                                {
                                    // The 12.5 test converts the raw column value directly instead
                                    // of its text. The comparison against 12.5 still needs the
                                    // stored value to convert to exactly that double.
                                    CSTtax12_5 = CSTtax12_5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax12_5_1 = CSTtax12_5_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 10)
                                {
                                    CSTtax10 = CSTtax10 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax10_1 = CSTtax10_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 2)
                                {
                                    CSTtax2 = CSTtax2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax2_1 = CSTtax2_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1)
                                {
                                    // The 1% test comes before 1.1 and 1.2, but the exact equality
                                    // keeps them apart: a stored 1.1 does not equal 1 and falls
                                    // through to its own branch.
                                    CSTtax1 = CSTtax1 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_1 = CSTtax1_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.1)
                                {
                                    // Literal comparisons such as 1.1 match because parsing "1.1"
                                    // yields the same double as the literal. A stored value with
                                    // extra trailing zeros, such as "1.10", parses to the same
                                    // double and matches too.
                                    CSTtax1_1_1 = CSTtax1_1_1 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_1_2 = CSTtax1_1_2 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.2)
                                {
                                    CSTtax1_2_1 = CSTtax1_2_1 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_2_2 = CSTtax1_2_2 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 25)
                                {
                                    CSTtax25 = CSTtax25 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax25_1 = CSTtax25_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5)
                                {
                                    CSTtax5 = CSTtax5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax5_1 = CSTtax5_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 6)
                                {
                                    CSTtax6 = CSTtax6 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax6_1 = CSTtax6_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5.5)
                                {
                                    CSTtax5_5 = CSTtax5_5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax5_5_1 = CSTtax5_5_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 13.5)
                                {
                                    CSTtax13_5 = CSTtax13_5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax13_5_1 = CSTtax13_5_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else
                                {
                                    // Catch-all for BASIC rows at a non-zero rate outside the
                                    // listed set, for example 7.5. Their amounts are pooled in
                                    // CSTtax0 and appear only in the totals.
                                    CSTtax0 = CSTtax0 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax0_1 = CSTtax0_1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }

                            }
                        }
                        else
                        {
                            // Non-BASIC branch: every match subtracts, so these rows reduce the
                            // same rate bucket a BASIC row would increase. The test order differs
                            // from the BASIC branch but covers the same rates.
                            if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 4)
                            {
                                CSTtax4 = CSTtax4 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax4_1 = CSTtax4_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 3)
                            {
                                CSTtax3 = CSTtax3 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax3_1 = CSTtax3_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 20)
                            {
                                CSTtax20 = CSTtax20 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax20_1 = CSTtax20_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(foundRows[i]["CSTPercentage"]) == 12.5)
                            {
                                CSTtax12_5 = CSTtax12_5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax12_5_1 = CSTtax12_5_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 2)
                            {
                                CSTtax2 = CSTtax2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax2_1 = CSTtax2_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1)
                            {
                                CSTtax1 = CSTtax1 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_1 = CSTtax1_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 10)
                            {
                                CSTtax10 = CSTtax10 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax10_1 = CSTtax10_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 0)
                            {
                                // Unlike the BASIC branch, a non-BASIC row at exactly 0% has its
                                // own bucket here, so zero-rate rows affect CSTtaxZero only when
                                // they subtract.
                                CSTtaxZero = CSTtaxZero - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtaxZero_1 = CSTtaxZero_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 25)
                            {
                                CSTtax25 = CSTtax25 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax25_1 = CSTtax25_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5)
                            {
                                CSTtax5 = CSTtax5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax5_1 = CSTtax5_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.1)
                            {
                                CSTtax1_1_1 = CSTtax1_1_1 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_1_2 = CSTtax1_1_2 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.2)
                            {
                                CSTtax1_2_1 = CSTtax1_2_1 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_2_2 = CSTtax1_2_2 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5.5)
                            {
                                CSTtax5_5 = CSTtax5_5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax5_5_1 = CSTtax5_5_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 13.5)
                            {
                                CSTtax13_5 = CSTtax13_5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax13_5_1 = CSTtax13_5_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 6)
                            {
                                CSTtax6 = CSTtax6 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax6_1 = CSTtax6_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // Non-BASIC rows at unlisted rates are subtracted from the same
                                // CSTtax0 pool used by the BASIC catch-all.
                                CSTtax0 = CSTtax0 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax0_1 = CSTtax0_1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                        }

                    }


                }

                // Second pass, identical in structure to the first but keyed to the second master
                // id. It writes only to the _2/_3 slots, or _1_3/_1_4 and _2_3/_2_4 for 1.1% and
                // 1.2%. If both master ids are equal, the same rows are selected in both passes
                // and counted on both sides.
                foundRows = rs1.Select("CSTSection=2 and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                for (int i = 0; i < foundRows.Length; i++)
                {
                    // The exemption test reads EODType from rsAnnualCombinedReturn, so the two
                    // sides can apply the rule differently when their headers differ.
                    if (frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() != "Exemption" || !(Convert.ToBoolean(foundRows[i]["Exempted"])))
                    {
                        // Same add/subtract split as the first pass. Example: one BASIC 4% row
                        // with net 900 and tax 36 gives CSTtax4_2 = 900 and CSTtax4_3 = 36.
                        if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // The 4% and 3% tests sit outside the non-zero guard, as in the first
                            // pass, and a BASIC 0% row again reaches no bucket.
                            if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 4)
                            {
                                CSTtax4_2 = CSTtax4_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax4_3 = CSTtax4_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 3)
                            {
                                CSTtax3_2 = CSTtax3_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax3_3 = CSTtax3_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) != 0)
                            {
                                // Rates other than 4, 3 and 0 are matched one by one below, with
                                // unlisted values going to CSTtax0_2 and CSTtax0_3.
                                if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 20)
                                {
                                    CSTtax20_2 = CSTtax20_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax20_3 = CSTtax20_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble(foundRows[i]["CSTPercentage"]) == 12.5)
                                {
                                    CSTtax12_5_2 = CSTtax12_5_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax12_5_3 = CSTtax12_5_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 10)
                                {
                                    CSTtax10_2 = CSTtax10_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax10_3 = CSTtax10_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 2)
                                {
                                    CSTtax2_2 = CSTtax2_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax2_3 = CSTtax2_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1)
                                {
                                    // CSTtax1_2 and CSTtax1_3 are the 1% slots for this second id,
                                    // distinct from the 1.2% slots CSTtax1_2_3 and CSTtax1_2_4 a
                                    // few lines down.
                                    CSTtax1_2 = CSTtax1_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_3 = CSTtax1_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 25)
                                {
                                    CSTtax25_2 = CSTtax25_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax25_3 = CSTtax25_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5)
                                {
                                    CSTtax5_2 = CSTtax5_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax5_3 = CSTtax5_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.1)
                                {
                                    // Slots 3 and 4 of the 1.1% group belong to the second id,
                                    // while slots 1 and 2 were filled by the first pass.
                                    CSTtax1_1_3 = CSTtax1_1_3 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_1_4 = CSTtax1_1_4 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.2)
                                {
                                    CSTtax1_2_3 = CSTtax1_2_3 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax1_2_4 = CSTtax1_2_4 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 6)
                                {
                                    CSTtax6_2 = CSTtax6_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax6_3 = CSTtax6_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5.5)
                                {
                                    CSTtax5_5_2 = CSTtax5_5_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax5_5_3 = CSTtax5_5_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 13.5)
                                {
                                    CSTtax13_5_2 = CSTtax13_5_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax13_5_3 = CSTtax13_5_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                                else
                                {
                                    // Unlisted non-zero BASIC rates for the second id are pooled
                                    // here. They reach Tax82_totalReturn but not any output row.
                                    CSTtax0_2 = CSTtax0_2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                    CSTtax0_3 = CSTtax0_3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                                }
                            }
                        }
                        else
                        {
                            // Non-BASIC rows for the second id subtract from the _2/_3 slots,
                            // mirroring the first pass's subtraction branch.
                            if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 4)
                            {
                                CSTtax4_2 = CSTtax4_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax4_3 = CSTtax4_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 3)
                            {
                                CSTtax3_2 = CSTtax3_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax3_3 = CSTtax3_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 20)
                            {
                                CSTtax20_2 = CSTtax20_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax20_3 = CSTtax20_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(foundRows[i]["CSTPercentage"]) == 12.5)
                            {
                                CSTtax12_5_2 = CSTtax12_5_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax12_5_3 = CSTtax12_5_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 2)
                            {
                                CSTtax2_2 = CSTtax2_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax2_3 = CSTtax2_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1)
                            {
                                CSTtax1_2 = CSTtax1_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_3 = CSTtax1_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 10)
                            {
                                CSTtax10_2 = CSTtax10_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax10_3 = CSTtax10_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 0)
                            {
                                // The zero-rate bucket for the second id, filled only by
                                // subtraction, like CSTtaxZero in the first pass.
                                CSTtaxZero_2 = CSTtaxZero_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtaxZero_3 = CSTtaxZero_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 25)
                            {
                                CSTtax25_2 = CSTtax25_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax25_3 = CSTtax25_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5)
                            {
                                CSTtax5_2 = CSTtax5_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax5_3 = CSTtax5_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.1)
                            {
                                CSTtax1_1_3 = CSTtax1_1_3 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_1_4 = CSTtax1_1_4 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 1.2)
                            {
                                CSTtax1_2_3 = CSTtax1_2_3 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax1_2_4 = CSTtax1_2_4 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 5.5)
                            {
                                CSTtax5_5_2 = CSTtax5_5_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax5_5_3 = CSTtax5_5_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 13.5)
                            {
                                CSTtax13_5_2 = CSTtax13_5_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax13_5_3 = CSTtax13_5_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble((foundRows[i]["CSTPercentage"].ToString())) == 6)
                            {
                                CSTtax6_2 = CSTtax6_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax6_3 = CSTtax6_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // Non-BASIC rows at unlisted rates are subtracted from the second
                                // id's pooled catch-all.
                                CSTtax0_2 = CSTtax0_2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                                CSTtax0_3 = CSTtax0_3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                            }
                        }
                    }
                }

                // Net sales total for the first id across all sixteen buckets, including the
                // unlisted-rate pool, the zero-rate bucket and 25%.
                Tax82_totalSales = CSTtax12_5 + CSTtax20 + CSTtax4 + CSTtax3 + CSTtax2 + CSTtax1 + CSTtax0 + CSTtaxZero + CSTtax10 + CSTtax25 + CSTtax5 + CSTtax1_1_1 + CSTtax1_2_1 + CSTtax6 + CSTtax5_5 + CSTtax13_5;
                // Sets the class field with the first id's tax summed over the same sixteen
                // buckets, so it includes amounts that have no output row below.
                Tax82_total = CSTtax12_5_1 + CSTtax20_1 + CSTtax4_1 + CSTtax3_1 + CSTtax2_1 + CSTtax1_1 + CSTtax0_1 + CSTtaxZero_1 + CSTtax10_1 + CSTtax25_1 + CSTtax5_1 + CSTtax1_1_2 + CSTtax1_2_2 + CSTtax6_1 + CSTtax5_5_1 + CSTtax13_5_1;
                // Net sales total for the second id, built from the _2 slots and the 1.1%/1.2% _3
                // slots.
                Tax82_totalSalesReturn = CSTtax12_5_2 + CSTtax20_2 + CSTtax4_2 + CSTtax3_2 + CSTtax2_2 + CSTtax1_2 + CSTtax0_2 + CSTtaxZero_2 + CSTtax10_2 + CSTtax25_2 + CSTtax5_2 + CSTtax1_1_3 + CSTtax1_2_3 + CSTtax6_2 + CSTtax5_5_2 + CSTtax13_5_2;
                // Sets the second class field from the second id's tax slots: _3, plus _1_4 and
                // _2_4 for the 1.1% and 1.2% rates.
                Tax82_totalReturn = CSTtax12_5_3 + CSTtax20_3 + CSTtax4_3 + CSTtax3_3 + CSTtax2_3 + CSTtax1_3 + CSTtax0_3 + CSTtaxZero_3 + CSTtax10_3 + CSTtax25_3 + CSTtax5_3 + CSTtax1_1_4 + CSTtax1_2_4 + CSTtax6_3 + CSTtax5_5_3 + CSTtax13_5_3;

                DataRow dr;
                // Each output row is created from rsAuditDetail's own schema, filled, and then
                // added. NewRow alone does not put the row in the table.
                dr = rsAuditDetail.NewRow();

                // "taxable"/"tax" take the second id's figures and "taxable1"/"tax1" take the
                // first id's. Diff is first-id tax minus second-id tax. With the 4% example above,
                // the rate 4 row gets taxable 900, tax 36, taxable1 800, tax1 32 and Diff 32 − 36
                // = −4.
                dr["rate"] = 1;
                // The 1% row reads CSTtax1_2 and CSTtax1_3, the second id's 1% slots, not the 1.2%
                // group.
                dr["taxable"] = CSTtax1_2;
                dr["tax"] = CSTtax1_3;
                dr["taxable1"] = CSTtax1;
                dr["tax1"] = CSTtax1_1;
                dr["Diff"] = CSTtax1_1 - CSTtax1_3;
                // Every row of this method is tagged "CST82", which is what lets this section be
                // picked out from other sections in the same table.
                dr["Section"] = "CST82";
                // The ID values set here run 1, 2, 3, 4, then 6 through 14 in the order rows are
                // added. Consumers that sort or look up by ID see that sequence, not the order of
                // the rate values.
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 2;
                dr["taxable"] = CSTtax2_2;
                dr["tax"] = CSTtax2_3;
                dr["taxable1"] = CSTtax2;
                dr["tax1"] = CSTtax2_1;
                dr["Diff"] = CSTtax2_1 - CSTtax2_3;
                dr["Section"] = "CST82";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 3;
                dr["taxable"] = CSTtax3_2;
                dr["tax"] = CSTtax3_3;
                dr["taxable1"] = CSTtax3;
                dr["tax1"] = CSTtax3_1;
                dr["Diff"] = CSTtax3_1 - CSTtax3_3;
                dr["Section"] = "CST82";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = CSTtax4_2;
                dr["tax"] = CSTtax4_3;
                dr["taxable1"] = CSTtax4;
                dr["tax1"] = CSTtax4_1;
                dr["Diff"] = CSTtax4_1 - CSTtax4_3;
                dr["Section"] = "CST82";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // The 10% row takes ID 6, so IDs do not follow the numeric rate.
                dr["rate"] = 10;
                dr["taxable"] = CSTtax10_2;
                dr["tax"] = CSTtax10_3;
                dr["taxable1"] = CSTtax10;
                dr["tax1"] = CSTtax10_1;
                dr["Diff"] = CSTtax10_1 - CSTtax10_3;
                dr["Section"] = "CST82";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();

                // Assigning 12.5 to "rate" stores whatever the column's type allows. If the column
                // is integral, the fractional rates 12.5, 1.1, 1.2, 5.5 and 13.5 would be
                // converted or rejected by the DataRow.
                dr["rate"] = 12.5;
                dr["taxable"] = CSTtax12_5_2;
                dr["tax"] = CSTtax12_5_3;
                dr["taxable1"] = CSTtax12_5;
                dr["tax1"] = CSTtax12_5_1;
                dr["Diff"] = CSTtax12_5_1 - CSTtax12_5_3;
                dr["Section"] = "CST82";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 20;
                dr["taxable"] = CSTtax20_2;
                dr["tax"] = CSTtax20_3;
                dr["taxable1"] = CSTtax20;
                dr["tax1"] = CSTtax20_1;
                dr["Diff"] = CSTtax20_1 - CSTtax20_3;
                dr["Section"] = "CST82";
                dr["ID"] = 8;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();

                // The 5% row is added after 20% and takes ID 9. Rows are appended in this fixed
                // order regardless of which buckets hold non-zero amounts.
                dr["rate"] = 5;
                dr["taxable"] = CSTtax5_2;
                dr["tax"] = CSTtax5_3;
                dr["taxable1"] = CSTtax5;
                dr["tax1"] = CSTtax5_1;
                dr["Diff"] = CSTtax5_1 - CSTtax5_3;
                dr["Section"] = "CST82";
                dr["ID"] = 9;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // The 1.1% row draws on the four-slot group: slots 3 and 4 for the second id and
                // slots 1 and 2 for the first id, with Diff being slot 2 minus slot 4.
                dr["rate"] = 1.1;
                dr["taxable"] = CSTtax1_1_3;
                dr["tax"] = CSTtax1_1_4;
                dr["taxable1"] = CSTtax1_1_1;
                dr["tax1"] = CSTtax1_1_2;
                dr["Diff"] = CSTtax1_1_2 - CSTtax1_1_4;
                dr["Section"] = "CST82";
                dr["ID"] = 10;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // Same layout for 1.2%, read from the CSTtax1_2_n group and kept apart from the 1%
                // slots CSTtax1_2 and CSTtax1_3.
                dr["rate"] = 1.2;
                dr["taxable"] = CSTtax1_2_3;
                dr["tax"] = CSTtax1_2_4;
                dr["taxable1"] = CSTtax1_2_1;
                dr["tax1"] = CSTtax1_2_2;
                dr["Diff"] = CSTtax1_2_2 - CSTtax1_2_4;
                dr["Section"] = "CST82";
                dr["ID"] = 11;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();

                // The 6% row takes ID 12. Like every other row, it is written even when both sides
                // are zero.
                dr["rate"] = 6;
                dr["taxable"] = CSTtax6_2;
                dr["tax"] = CSTtax6_3;
                dr["taxable1"] = CSTtax6;
                dr["tax1"] = CSTtax6_1;
                dr["Diff"] = CSTtax6_1 - CSTtax6_3;
                dr["Section"] = "CST82";
                dr["ID"] = 12;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 5.5;
                dr["taxable"] = CSTtax5_5_2;
                dr["tax"] = CSTtax5_5_3;
                dr["taxable1"] = CSTtax5_5;
                dr["tax1"] = CSTtax5_5_1;
                dr["Diff"] = CSTtax5_5_1 - CSTtax5_5_3;
                dr["Section"] = "CST82";
                dr["ID"] = 13;
                rsAuditDetail.Rows.Add(dr);

                // Last row appended, 13.5% with ID 14. The 25% bucket and the two zero/unlisted
                // pools are not given rows, so the per-row tax columns need not add up to
                // Tax82_total or Tax82_totalReturn.
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 13.5;
                dr["taxable"] = CSTtax13_5_2;
                dr["tax"] = CSTtax13_5_3;
                dr["taxable1"] = CSTtax13_5;
                dr["tax1"] = CSTtax13_5_1;
                dr["Diff"] = CSTtax13_5_1 - CSTtax13_5_3;
                dr["Section"] = "CST82";
                dr["ID"] = 14;
                rsAuditDetail.Rows.Add(dr);

            }
            catch (Exception ex)
            {
                // Hands the exception to Fun.RaiseError with this method's name and a file name,
                // and does not rethrow it here. The caller therefore sees a normal return,
                // possibly with only some of the thirteen rows added and the Tax82 fields left at
                // their reset value of zero.
                Fun.RaiseError(ex, "loadCST82new13", "LoadAuditDetail.cs");
            }
        }

    }

}
