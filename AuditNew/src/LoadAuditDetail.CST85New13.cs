/*
 * Compares section 5 sales entries of an audited period with those of a filed return, rate by
 * rate, and appends seven comparison rows to the caller's table. One SQL query loads the entries
 * of both master ids into a single in-memory table. Two loops then pick each side by CMasterID and
 * add or subtract NetSalesAmount and CSTTaxAmount into per-rate pairs. After both loops, the tax
 * across all buckets goes into Tax85_total and Tax85_totalReturn, and one row is added for each of
 * rates 1, 2, 3, 4, 10, 5 and 6, holding both sides and their difference. Both
 * frmPart1New13.rsAnnualCombined and rsAnnualCombinedReturn must hold a first row before the call.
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
        /// Section and ID, or the first assignment to a missing one throws into the catch. The
        /// table is not cleared, so each call appends another seven CST85 rows after the existing
        /// ones.
        /// </summary>
        public void loadCST85new13(DataTable rsAuditDetail)
        {
            try
            {

                // Tax85_total is a class member, not a local, so it keeps its value after the
                // call. It is only assigned again after both loops, so a failure in the query or
                // the loops leaves it at 0 rather than at the figure from an earlier call.
                Tax85_total = 0;
                // Audited-period accumulators, one taxable and tax pair per rate bucket. Names do
                // not match rates: LABCESS holds rate 4, 6 holds rate 3 and WORKS holds rate 6.
                double tax85_totalori = 0, taxableLABCESS = 0, taxLABCESS = 0, taxable6 = 0, tax6 = 0, taxableWORKS = 0, taxWORKS = 0, taxableLUX = 0, taxLUX = 0, taxableOTH = 0, taxOTH = 0, taxableEXE = 0, taxEXE = 0, taxableAc = 0, taxAc = 0, taxable10 = 0, tax10 = 0, taxable5 = 0, tax5 = 0, taxable4 = 0, tax4 = 0, taxable2 = 0, tax2 = 0, taxable1 = 0, tax1 = 0, taxablezero = 0, taxzero = 0;
                // Return-side accumulators with the same rate mapping as the audited set, kept
                // apart so each rate can be compared row by row.
                double tax85_totalReturnori = 0, taxableLABCESSReturn = 0, taxLABCESSReturn = 0, taxable6Return = 0, tax6Return = 0, taxableWORKSReturn = 0, taxWORKSReturn = 0, taxableLUXReturn = 0, taxLUXReturn = 0, taxable10Return = 0, tax10Return = 0, taxableOTHReturn = 0, taxOTHReturn = 0, taxableEXEReturn = 0, taxEXEReturn = 0, taxableAcReturn = 0, taxAcReturn = 0, taxable5Return = 0, tax5Return = 0, taxable4Return = 0, tax4Return = 0, taxable2Return = 0, tax2Return = 0, taxable1Return = 0, tax1Return = 0, taxablezeroReturn = 0, taxzeroReturn = 0;
                // Zeroed for the same reason as Tax85_total, so the return total never outlives a
                // failed call.
                Tax85_totalReturn = 0;
                DataTable rsSales;
                DataRow[] arrRow;
                // dr1 is reused for all seven rows. Each NewRow gives a fresh detached row with
                // the table's columns, and Rows.Add then attaches it.
                DataRow dr1;
                // One query loads the entries of both the audited period and the return; the two
                // sets are split later in memory by CMasterID. The join on formtype.formname
                // limits rows to form types of the given year.
                string strSQL = "select * from cdetail,formtype where cdetail.particular=formtype.formname and  formtype.yearid=@YearId and " +
                       " cmasterid in (@CMasterId, @CMasterIdReturn) and EntryType='SALESUS81'";
                Ds = new DataSet();
                rsSales = new DataTable();
                // Ds and Da are members that are replaced on each call. SqlDataAdapter.Fill opens
                // Con if it is closed and closes it again afterwards, but it leaves an already
                // open connection open.
                Da = new SqlDataAdapter(strSQL, Con);
                // Row 0 of rsAnnualCombined and rsAnnualCombinedReturn must exist before this
                // runs, or indexing throws and the catch reports it without adding any rows.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New13.rsAnnualCombined.Rows[0]["YearId"]);
                // If both first rows carry the same cmasterid, both loops read the same entries,
                // and every Diff comes out 0 unless the two EODType values differ.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId", frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIdReturn", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                // Fill creates the rs1 table in the new DataSet even when the query returns no
                // rows. In that case both Select calls return empty arrays, the loops do nothing,
                // and all seven rows still get added with zeros.
                Da.Fill(Ds, "rs1");
                rsSales = Ds.Tables["rs1"];
                // The master id goes straight into the filter text, so it must be a plain numeric
                // value for DataTable.Select to parse it. Only section 5 entries are totalled.
                arrRow = rsSales.Select("CSTSection=5 and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"] + "");
                // The test below short-circuits. Exempted is only read when EODType is Exemption,
                // so in other periods its value has no effect on the totals.
                for (int k = 0; k < arrRow.Length; k++)
                {
                    // When the period's EODType is Exemption, each row's own Exempted flag decides
                    // whether it counts.
                    if ((frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption") || (System.Convert.ToBoolean(arrRow[k]["Exempted"]) == false))
                    {
                        // BASIC rows add to their rate bucket and every other SubEntryType is
                        // subtracted as a credit. Example: BASIC 10000 with tax 200 at rate 2,
                        // then a credit of 1000 with tax 20 at rate 2, leaves taxable2 at 9000 and
                        // tax2 at 180.
                        if (arrRow[k]["SubEntryType"].ToString() == "BASIC")
                        {
                            // Each rate is parsed from the column text and compared as an exact
                            // double, so text that parses to 4 lands here while 4.5 falls through
                            // to OTH. An empty CSTPercentage fails to parse and sends the call to
                            // the catch before any row is added.
                            if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 4)
                            {
                                // The taxable and tax halves of a bucket always change together,
                                // each by the value Fun.setValue returns for its own column.
                                taxableLABCESS += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxLABCESS += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 3)
                            {
                                taxable6 += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax6 += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 0)
                            {
                                // Rate 0 has its own bucket. Its BASIC entries add and its credits
                                // subtract, the same as every other rate in this method.
                                taxablezero += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxzero += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 10)
                            {
                                // Rate 10 follows the same add and subtract rule as the others.
                                // Example: BASIC 5000 with tax 500, then a credit of 1000 with tax
                                // 100, leaves taxable10 at 4000 and tax10 at 400.
                                taxable10 += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax10 += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 2)
                            {
                                taxable2 += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax2 += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 1)
                            {
                                taxable1 += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax1 += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 6)
                            {
                                // This pair is reported in the last row added, the one with ID 8.
                                taxableWORKS += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxWORKS += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 5)
                            {
                                // Rate 5 collects into its own pair, which feeds the row with ID
                                // 7.
                                taxable5 += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax5 += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // Any rate not tested above, such as 7 or 12.5, collects here. A
                                // rate that needs its own row must get a branch in all four chains
                                // (BASIC and credit, audited and return), plus a row below.
                                taxableOTH += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxOTH += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                        }
                        else
                        {
                            // Any SubEntryType other than the exact text BASIC takes this branch
                            // and subtracts. This includes a different letter case and the empty
                            // text that a null value gives.
                            if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 4)
                            {
                                taxableLABCESS -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxLABCESS -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 3)
                            {
                                taxable6 -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax6 -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 0)
                            {
                                // Example: a BASIC entry of 500 and a credit of 200, both at rate
                                // 0, leave taxablezero at 300.
                                taxablezero -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxzero -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 10)
                            {
                                taxable10 -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax10 -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 2)
                            {
                                taxable2 -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax2 -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 1)
                            {
                                taxable1 -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax1 -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 6)
                            {
                                taxableWORKS -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxWORKS -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 5)
                            {
                                taxable5 -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax5 -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                taxableOTH -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxOTH -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                        }
                    }

                }
                // The return's entries come from the same rsSales table, so no second query is
                // needed. Only the master id in the filter changes, and it is taken from
                // rsAnnualCombinedReturn.
                arrRow = rsSales.Select("CSTSection=5 and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"] + "");
                // Same rules as the audited pass, applied to the return's entries so both sides
                // use identical bucketing.
                for (int k = 0; k < arrRow.Length; k++)
                {
                    // The exemption test for the return reads each of its rows' own Exempted
                    // flag.
                    if ((frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() != "Exemption") || (System.Convert.ToBoolean(arrRow[k]["Exempted"]) == false))
                    {
                        if (arrRow[k]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 4)
                            {
                                taxableLABCESSReturn += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxLABCESSReturn += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 3)
                            {
                                taxable6Return += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax6Return += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 0)
                            {
                                taxablezeroReturn += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxzeroReturn += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 10)
                            {
                                taxable10Return += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax10Return += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 2)
                            {
                                taxable2Return += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax2Return += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 1)
                            {
                                taxable1Return += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax1Return += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 6)
                            {
                                taxableWORKSReturn += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxWORKSReturn += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 5)
                            {
                                taxable5Return += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax5Return += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                taxableOTHReturn += Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxOTHReturn += Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                        }
                        else
                        {
                            // The rate tests in this credit branch come in a different order from
                            // the BASIC branch. Each test is an exact match, so the order does not
                            // change which bucket a row reaches.
                            if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 4)
                            {
                                taxableLABCESSReturn -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxLABCESSReturn -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 3)
                            {
                                taxable6Return -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax6Return -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 2)
                            {
                                taxable2Return -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax2Return -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 1)
                            {
                                taxable1Return -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax1Return -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 10)
                            {
                                taxable10Return -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax10Return -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 0)
                            {
                                taxablezeroReturn -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxzeroReturn -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 6)
                            {
                                taxableWORKSReturn -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxWORKSReturn -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(arrRow[k]["CSTPercentage"].ToString()) == 5)
                            {
                                taxable5Return -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                tax5Return -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                taxableOTHReturn -= Fun.setValue(arrRow[k]["NetSalesAmount"].ToString());
                                taxOTHReturn -= Fun.setValue(arrRow[k]["CSTTaxAmount"].ToString());
                            }
                        }
                    }

                }
                // The taxable totals are local only. Tax85_total and Tax85_totalReturn are public
                // fields read after this call, and both are reset at the start so a second call
                // does not double them.
                tax85_totalori = taxableLABCESS + taxable6 + taxable2 + taxable1 + taxableOTH + taxablezero + taxable10 + taxableWORKS + taxable5;
                // The sum includes the zero and OTH buckets, so Tax85_total can be larger than the
                // sum of the tax1 column in the rows added below.
                Tax85_total = taxLABCESS + tax6 + tax2 + tax1 + taxOTH + taxzero + tax10 + taxWORKS + tax5;
                tax85_totalReturnori = taxableLABCESSReturn + taxable6Return + taxable2Return + taxable1Return + taxableOTHReturn + taxablezeroReturn + taxable10Return + taxableWORKSReturn + taxable5Return;
                // Tax85_total minus Tax85_totalReturn equals the sum of the seven Diff values plus
                // the zero-rate and OTH tax differences. Example: Diffs summing to 50, taxzero 10,
                // taxzeroReturn 0 and no OTH entries give a gap of 60.
                Tax85_totalReturn = taxLABCESSReturn + tax6Return + tax2Return + tax1Return + taxOTHReturn + taxzeroReturn + tax10Return + taxWORKSReturn + tax5Return;
                // Each comparison row puts the return figures in taxable and tax, the audited
                // figures in taxable1 and tax1, and Diff as audited minus return. Example: tax1 of
                // 300 against tax1Return of 250 gives a Diff of 50, meaning more tax was found
                // than was filed.
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 1;
                dr1["taxable"] = taxable1Return;
                dr1["tax"] = tax1Return;
                dr1["taxable1"] = taxable1;
                dr1["tax1"] = tax1;
                // Only the tax columns enter Diff. Example: taxable1 of 10000 against
                // taxable1Return of 9000, with tax 100 on both sides, still gives a Diff of 0.
                dr1["Diff"] = (tax1 - tax1Return);
                dr1["Section"] = "CST85";
                // ID sets the display order within the CST85 section and is not the rate. Rates
                // 10, 5 and 6 use IDs 6, 7 and 8, and ID 5 is not used here.
                dr1["ID"] = 1;
                // Rows.Add appends, so these rows follow whatever the caller already put in
                // rsAuditDetail, in the order they are written here.
                rsAuditDetail.Rows.Add(dr1);
                
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 2;
                dr1["taxable"] = taxable2Return;
                dr1["tax"] = tax2Return;
                dr1["taxable1"] = taxable2;
                dr1["tax1"] = tax2;
                // Diff can be negative. Example: tax2 of 180 against tax2Return of 200 gives -20,
                // meaning less tax was found than was filed.
                dr1["Diff"] = (tax2 - tax2Return);
                dr1["Section"] = "CST85";
                dr1["ID"] = 2;
                rsAuditDetail.Rows.Add(dr1);

                // Row rate 3 takes its values from the taxable6 and tax6 buckets, which hold the
                // entries with CSTPercentage 3.
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 3;
                dr1["taxable"] = taxable6Return;
                dr1["tax"] = tax6Return;
                dr1["taxable1"] = taxable6;
                dr1["tax1"] = tax6;
                // Bucket values are written as they stand, including negatives. Example: credits
                // totalling 300 at rate 3 with no BASIC entries put -300 in taxable1.
                dr1["Diff"] = (tax6 - tax6Return);
                dr1["Section"] = "CST85";
                dr1["ID"] = 3;
                rsAuditDetail.Rows.Add(dr1);

                // Row rate 4 takes its values from the LABCESS buckets, which hold the entries
                // with CSTPercentage 4.
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 4;
                dr1["taxable"] = taxableLABCESSReturn;
                dr1["tax"] = taxLABCESSReturn;
                dr1["taxable1"] = taxableLABCESS;
                dr1["tax1"] = taxLABCESS;
                dr1["Diff"] = (taxLABCESS - taxLABCESSReturn);
                dr1["Section"] = "CST85";
                dr1["ID"] = 4;
                rsAuditDetail.Rows.Add(dr1);



                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 10;
                dr1["taxable"] = taxable10Return;
                dr1["tax"] = tax10Return;
                dr1["taxable1"] = taxable10;
                dr1["tax1"] = tax10;
                dr1["Diff"] = (tax10 - tax10Return);
                dr1["Section"] = "CST85";
                // Ordering the rows by ID gives the same sequence as the order they are added in:
                // rates 1, 2, 3, 4, 10, 5, 6.
                dr1["ID"] = 6;
                rsAuditDetail.Rows.Add(dr1);

                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 5;
                dr1["taxable"] = taxable5Return;
                dr1["tax"] = tax5Return;
                dr1["taxable1"] = taxable5;
                dr1["tax1"] = tax5;
                // Unlike the zero-rate and OTH buckets, the rate 5 pair has a row, so rate 5
                // entries show up both here and in Tax85_total.
                dr1["Diff"] = (tax5 - tax5Return);
                dr1["Section"] = "CST85";
                dr1["ID"] = 7;
                rsAuditDetail.Rows.Add(dr1);

                // Row rate 6 takes its values from the WORKS buckets, which hold the entries with
                // CSTPercentage 6.
                dr1 = rsAuditDetail.NewRow();
                dr1["rate"] = 6;
                dr1["taxable"] = taxableWORKSReturn;
                dr1["tax"] = taxWORKSReturn;
                dr1["taxable1"] = taxableWORKS;
                dr1["tax1"] = taxWORKS;
                dr1["Diff"] = (taxWORKS - taxWORKSReturn);
                dr1["Section"] = "CST85";
                // 8 is the highest ID this method writes for the CST85 section.
                dr1["ID"] = 8;
                // The zero-rate and OTH buckets are counted in the totals but get no comparison
                // row.
                rsAuditDetail.Rows.Add(dr1);
                

            }
            catch (Exception ex)
            {
                // Any failure is passed to RaiseError and not rethrown. Rows already added to
                // rsAuditDetail stay there, so the table can be left partly filled.
                Fun.RaiseError(ex, "loadCST85new13", "LoadAuditDetail.cs");
            }
        }   }
}
