/*
 * Builds the CST85 section of the audit comparison from sales entries of entry type SALESUS81 for
 * two masters: the one in frmPart1New.rsAnnualCombined and the one in
 * frmPart1New.rsAnnualCombinedReturn. loadCST85 fetches both masters' rows in one query into the
 * shared Ds and Da fields. It then walks the section-5 rows of each master in turn, summing net
 * sales and CST tax into separate buckets keyed by CST percentage. Finally it appends one row per
 * rate to the caller's rsAuditDetail: the second master's sums go in taxable and tax, the first
 * master's in taxable1 and tax1, and their tax difference in Diff. Exceptions are passed to
 * Fun.RaiseError, not left to propagate.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// rsAuditDetail must already have the columns rate, taxable, tax, taxable1, tax1, Diff,
        /// Section and ID. Rows are appended and never cleared, so a second call adds a second
        /// CST85 set. Both frmPart1New tables must hold at least one row, because only Rows[0] of
        /// each is read; if either is empty, the indexer throws before any row is added.
        /// </summary>
        public void loadCST85(DataTable rsAuditDetail)
        {
            try
            {
                // Each TotalN/TaxN pair is one bucket, and N picks the master and CST rate it
                // collects, as the two loops below assign. They start at zero, so a rate with no
                // entries gives zero in its output row.
                double Total;
                double Tax = 0;
                double Total2 = 0;
                double Tax2 = 0;
                double Total3 = 0;
                double Tax3 = 0;
                double Total4 = 0;
                double Tax4 = 0;
                double Total5 = 0;
                double Tax5 = 0;
                double Total6 = 0;
                double Tax6 = 0;
                double Total7 = 0;
                double Tax7 = 0;
                double Total8 = 0;
                double Tax8 = 0;
                double Total9 = 0;
                double Tax9 = 0;
                int i;
                string SQL;
                double Total10 = 0;
                double Tax10 = 0;
                double Total11 = 0;
                double Tax11 = 0;
                double Total12 = 0;
                double Tax12 = 0;
                double Total13 = 0;
                double Tax13 = 0;
                double Total14 = 0;
                double Tax14 = 0;
                double Total15 = 0;
                double Tax15 = 0;
                double Total16 = 0;
                double Tax16 = 0;
                double Total17 = 0;
                double Tax17 = 0;
                double Total18 = 0;
                double Tax18 = 0;
                double Total19 = 0;
                double Tax19 = 0;
                double Total20 = 0;
                double Tax20 = 0;
                double Total21 = 0;
                double Tax21 = 0;
                double Total22 = 0;
                double Tax22 = 0;
                double Total23 = 0;
                double Tax23 = 0;
                DataTable rsQuery;
                DataRow[] row;
                DataRow dr;
                // The join keeps only cdetail entries whose particular names a formtype of the
                // given year. Rows of both masters come back together and are split by CMasterID
                // in memory below. If the two cmasterid values are equal, the same rows feed both
                // loops.
                SQL = "select * from cdetail,formtype where cdetail.particular=formtype.formname and " +
                    "  formtype.yearid=@YearId" +
                    " and  cmasterid in (@CMasterId1,@CMasterId2) and EntryType='SALESUS81'";
                // Ds and Da are class fields that are replaced on each call, so the rs1 table read
                // below always holds this query's result and never one from an earlier call.
                Ds = new DataSet();
                rsQuery = new DataTable();
                Da = new SqlDataAdapter(SQL, Con);
                // YearId comes from the first master only, so the second master's entries are
                // matched against that same year.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New.rsAnnualCombined.Rows[0]["YearId"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId1", frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId2", frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                Da.Fill(Ds, "rs1");
                rsQuery = Ds.Tables["rs1"];

                // Select filters the fetched table in memory with a DataTable expression built
                // from the first master's id. CSTSection=5 drops every other section that the
                // query returned.
                row = rsQuery.Select("CSTSection=5 and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                for (i = 0; i < row.Length; i++)
                {
                    // For an Exemption return, entries marked Exempted are left out of every
                    // total. A null Exempted value counts as false, so that
                    // entry is kept.
                    if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption" && !row[i].IsNull("Exempted") && Convert.ToBoolean(row[i]["Exempted"]))
                        continue;
                    // BASIC entries add to their bucket and any other SubEntryType subtracts. For
                    // example, a BASIC 4% entry of 1000 with tax 40, then another 4% entry of 200
                    // with tax 8, leaves Total5 at 800 and Tax5 at 32.
                    if (row[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 4)
                        {
                            Total5 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax5 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 3)
                        {
                            Total6 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax6 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 0)
                        {
                            Total4 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax4 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 10)
                        {
                            // Rate 10 subtracts even for BASIC entries, as in the non-BASIC branch
                            // below, so Total8 and Tax8 hold negated sums: entries of 500 and 300
                            // give Total8 = -800.
                            Total8 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax8 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 2)
                        {
                            Total10 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax10 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 1)
                        {
                            Total7 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax7 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }

                        else
                        {
                            // Catch-all bucket for any rate other than 0, 1, 2, 3, 4 or 10.
                            Total2 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax2 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                    }
                    else
                    {
                        // This branch tests the rates in a different order from the BASIC branch
                        // but fills the same buckets. Only rate 0 still adds here, so rate-0
                        // entries are summed whatever their SubEntryType.
                        if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 4)
                        {
                            Total5 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax5 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 3)
                        {
                            Total6 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax6 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 2)
                        {
                            Total10 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax10 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 1)
                        {
                            Total7 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax7 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 10)
                        {
                            Total8 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax8 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 0)
                        {
                            Total4 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax4 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }

                        else
                        {
                            Total2 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax2 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                    }

                }
                // The second pass repeats the same bucketing for the master in
                // rsAnnualCombinedReturn, reusing row and i. It fills its own buckets: Total14,
                // 13, 12, 11, 19, 3 and 9 for rates 4, 3, 2, 1, 10, 0 and any other.
                row = rsQuery.Select("CSTSection=5 and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                for (i = 0; i <row.Length; i++)
                {
                    // The exemption test here reads the second master's own EODType, so one master
                    // may drop Exempted entries while the other keeps them.
                    if (frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption" && !row[i].IsNull("Exempted") && Convert.ToBoolean(row[i]["Exempted"]))
                        continue;
                    if (row[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 4)
                        {
                            Total14 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax14 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 3)
                        {
                            Total13 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax13 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 0)
                        {
                            Total3 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax3 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 10)
                        {
                            // As in the first pass, rate 10 subtracts in both branches, so Total19
                            // and Tax19 come out as negated sums.
                            Total19 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax19 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 2)
                        {
                            Total12 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax12 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 1)
                        {
                            Total11 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax11 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }

                        else
                        {
                            Total9 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax9 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 4)
                        {
                            Total14 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax14 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 3)
                        {
                            Total13 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax13 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 2)
                        {
                            Total12 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax12 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 1)
                        {
                            Total11 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax11 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 10)
                        {
                            Total19 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax19 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(row[i]["CSTPercentage"].ToString()) == 0)
                        {
                            Total3 += Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax3 += Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }

                        else
                        {
                            Total9 -= Fun.setValue(row[i]["NetSalesAmount"].ToString());
                            Tax9 -= Fun.setValue(row[i]["CSTTaxAmount"].ToString());
                        }
                    }

                }

                Total = Total5 + Total6 + Total10 + Total7 + Total2 + Total4 + Total8;
                Tax = Tax5 + Tax6 + Tax10 + Tax7 + Tax2 + Tax4 + Tax8;
                Total20 = Total14 + Total13 + Total12 + Total11 + Total9 + Total3 + Total19;
                Tax20 = Tax14 + Tax13 + Tax12 + Tax11 + Tax9 + Tax3 + Tax19;
                // Each output row pairs one rate's buckets from both masters. Diff is tax1 minus
                // tax, the first master's tax less the second's: Tax7 40 and Tax11 35 give Diff 5,
                // and a negative Diff means the second master reports more tax.
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 1;
                dr["taxable"] = Total11;
                dr["tax"] = Tax11;
                dr["taxable1"] = Total7;
                dr["tax1"] = Tax7;
                dr["Diff"] = Tax7 - Tax11;
                dr["Section"] = "CST85";
                // ID identifies the row within the CST85 section separately from rate. Rows are
                // added for rates 1, 2, 3, 4, 10 and 5, in that order, with IDs 1, 2, 3, 4, 6 and
                // 7.
                dr["ID"] = 1;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 2;
                dr["taxable"] = Total12;
                dr["tax"] = Tax12;
                dr["taxable1"] = Total10;
                dr["tax1"] = Tax10;
                dr["Diff"] = Tax10 - Tax12;
                dr["Section"] = "CST85";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 3;
                dr["taxable"] = Total13;
                dr["tax"] = Tax13;
                dr["taxable1"] = Total6;
                dr["tax1"] = Tax6;
                dr["Diff"] = Tax6 - Tax13;
                dr["Section"] = "CST85";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                dr["taxable"] = Total14;
                dr["tax"] = Tax14;
                dr["taxable1"] = Total5;
                dr["tax1"] = Tax5;
                dr["Diff"] = Tax5 - Tax14;
                dr["Section"] = "CST85";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                // Both rate-10 pairs were built as negated sums, so Diff here compares negated tax
                // totals: Tax8 -30 and Tax19 -20 give Diff -10.
                dr["rate"] = 10;
                dr["taxable"] = Total19;
                dr["tax"] = Tax19;
                dr["taxable1"] = Total8;
                dr["tax1"] = Tax8;
                dr["Diff"] = Tax8 - Tax19;
                dr["Section"] = "CST85";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);

                dr = rsAuditDetail.NewRow();
                dr["rate"] = 5;
                dr["taxable"] = Total21;
                dr["tax"] = Tax21;
                dr["taxable1"] = Total15;
                dr["tax1"] = Tax15;
                dr["Diff"] = Tax15 - Tax21;
                dr["Section"] = "CST85";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);
            }
            catch (Exception err)
            {
                // The catch does not rethrow, and rows already added before a failure stay in
                // rsAuditDetail. Fun.RaiseError receives the method and file names with the
                // exception.
                Fun.RaiseError(err, "loadCST85", "LoadAuditDetail.cs");
            }
        }
    }
}
