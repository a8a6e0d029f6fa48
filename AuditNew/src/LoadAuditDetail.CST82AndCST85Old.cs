/*
 * Builds the CST Section 2 and Section 5 rows of an audit detail table from the dealer's sales
 * detail entries. Each method runs the same query for the year and master id in the first row of
 * frmPart1.rsAnnualCombined. It keeps one CST section, sums net sales and CST tax into a pair of
 * buckets per rate, adding BASIC entries and subtracting all others, and then appends one row per
 * listed rate to the caller's rsAuditDetail. Both methods overwrite the shared Ds and Da fields
 * and use the shared Con connection, so after a call Ds holds only that call's query result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends nine rows tagged CST82 to rsAuditDetail, one for each of the rates 1, 2, 3, 4,
        /// 10, 12.5, 20, 5 and 25, in that order. The table is never cleared here, so a second call
        /// adds a second set of rows with the same IDs. Rows are added only after all summing is
        /// finished. An exception from the query, a missing column or a failed conversion inside
        /// the loop therefore propagates to the caller and leaves rsAuditDetail as it was.
        /// </summary>
        public void loadCST82Old(DataTable rsAuditDetail)
        {
            double SUM1234 = 0;
            double TOTAL1234 = 0;
            // The sums come in pairs per rate: each sumpot variable holds net sales and the
            // matching sumcwp variable holds CST tax, so sumpot12p5 and sumcwp12p5 are the pair
            // tested against 12.5. The pair sum5 and sumctp5 collects unmatched rates, and sum0
            // with sumctp0 collects rate 0. Every pair starts at zero, so a rate with no entries
            // is still written as a row of zeros.
            double sumpot1 = 0;
            double sumcwp1 = 0;
            double sumpot2 = 0;
            double sumcwp2 = 0;
            double sumpot3 = 0;
            double sumcwp3 = 0;
            double sumpot4 = 0;
            double sumcwp4 = 0;
            double sumpot5 = 0;
            double sum5 = 0;
            double sumcwp5 = 0;
            double sumctp5 = 0;
            double sumpot10 = 0;
            double sumcwp10 = 0;
            double sumpot12p5 = 0;
            double sumcwp12p5 = 0;
            double sumpot20 = 0;
            double sumcwp20 = 0;
            double sumpot25 = 0;
            double sumcwp25 = 0;
            double sum0 = 0;
            double sumctp0 = 0;

            string sql2;
            DataTable dt1 = new DataTable();
            int i = 0;
            // The join on formname limits entries to form types of the selected year. The filter
            // on EntryType keeps only sales entries.
            sql2 = "select * from cdetail,formtype where cdetail.particular=formtype.formname and  formtype.yearid=@YearId and  cmasterid=@cmasterid and EntryType='SALESUS81'";

            // A new DataSet is created on every call, so the rs1 table starts empty and holds no
            // rows from an earlier query. Ds and Da are shared fields, so whatever they held
            // before this call is replaced here.
            Ds = new System.Data.DataSet();
            // SqlDataAdapter opens Con for the Fill if it is closed and closes it again
            // afterwards. If Con is already open, it is left open.
            Da = new System.Data.SqlClient.SqlDataAdapter(sql2, Con);
            // The year and master id come from the first row of the combined annual table, so that
            // table must hold at least one row.
            Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1.rsAnnualCombined.Rows[0]["YearId"]);
            Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1.rsAnnualCombined.Rows[0]["cmasterid"]);
            // The rows that follow read CSTSection, Exempted, SubEntryType, CSTPercentage,
            // NetSalesAmount and CSTTaxAmount, so the query result must expose those columns under
            // those names.
            Da.Fill(Ds, "rs1");

            // Fill creates rs1 with the query's columns even when no row matches. The Select below
            // then returns an empty array instead of failing, and the method goes on to write rows
            // of zeros.
            dt1 = Ds.Tables["rs1"];

            // Only Section 2 entries are summed here. If none match, every bucket stays 0 and the
            // rows below are still appended with zeros.
            DataRow[] dr = dt1.Select("CSTSection=2");
            // With <= dr.Length - 1 as the bound, every element is visited once. For an empty
            // array the test fails immediately and the loop body never runs.
            for (i = 0; i <= dr.Length - 1; i++)
            {
                // Exempted entries are skipped only when EODType is "Exemption"; in any other mode
                // every entry counts. Because || short-circuits, Exempted is read only in that
                // mode. It must then be convertible to bool, since Convert.ToBoolean throws on a
                // null value.
                if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption" || !Convert.ToBoolean(dr[i]["Exempted"]))
                {
                    // Only the exact, case-sensitive text BASIC takes the adding branch. Every
                    // other SubEntryType value goes to the subtracting branch, including an empty
                    // string, which is what ToString gives for a null column.
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {

                        // Convert.ToInt16 rounds half to even, so 12.5 becomes 12 and matches none
                        // of the integer tests before the 12.5 test below. A rate such as 4.5
                        // would round to 4 and be summed under 4. Convert.ToInt16 throws on a null
                        // CSTPercentage or on a value outside the Int16 range.
                        if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 4)
                        {
                            // Fun.setValue turns the text of each amount into a number.
                            // NetSalesAmount builds the taxable amount and CSTTaxAmount builds the
                            // tax for the same rate.
                            sumpot4 = sumpot4 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp4 = sumcwp4 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 3)
                        {
                            sumpot3 = sumpot3 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp3 = sumcwp3 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 0)
                        {
                        }


                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 20)
                        {
                            // Because the rate is rounded before the comparison, a stored 19.6
                            // becomes 20 and is summed into this bucket together with true 20
                            // percent entries.
                            sumpot20 = sumpot20 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp20 = sumcwp20 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(dr[i]["CSTPercentage"]) == 12.5)
                        {
                            // Only rates that matched none of the tests for 4, 3, 0 and 20 after
                            // rounding reach this exact test. A stored 12.5 reaches it because it
                            // rounds to 12. A value such as 12.4 also rounds to 12, but it fails
                            // this exact test, matches none of the later ones and ends in the
                            // catch-all.
                            sumpot12p5 = sumpot12p5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp12p5 = sumcwp12p5 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 10)
                        {
                            sumpot10 = sumpot10 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp10 = sumcwp10 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 2)
                        {
                            sumpot2 = sumpot2 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp2 = sumcwp2 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 1)
                        {
                            sumpot1 = sumpot1 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp1 = sumcwp1 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 25)
                        {
                            sumpot25 = sumpot25 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp25 = sumcwp25 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 5)
                        {
                            sumpot5 = sumpot5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp5 = sumcwp5 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else
                        {
                            // This is the catch-all for any rate not matched above. Its sums feed
                            // the running totals, but no audit row is written for them.
                            sum5 = sum5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp5 = sumctp5 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }

                    }
                    else
                    {
                        // The non-BASIC branch runs the same rate tests with subtraction, so a
                        // reversal reduces the bucket of its own rate. Example: a BASIC entry of
                        // 10000 with tax 400 at rate 4, followed by a reversal of 1000 with tax 40
                        // at rate 4, leaves sumpot4 at 9000 and sumcwp4 at 360.
                        if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 4)
                        {
                            sumpot4 = sumpot4 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp4 = sumcwp4 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 3)
                        {
                            sumpot3 = sumpot3 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp3 = sumcwp3 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 20)
                        {
                            sumpot20 = sumpot20 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp20 = sumcwp20 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(dr[i]["CSTPercentage"]) == 12.5)
                        {
                            sumpot12p5 = sumpot12p5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp12p5 = sumcwp12p5 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 2)
                        {
                            sumpot2 = sumpot2 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp2 = sumcwp2 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 1)
                        {
                            sumpot1 = sumpot1 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp1 = sumcwp1 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 10)
                        {
                            sumpot10 = sumpot10 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp10 = sumcwp10 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 0)
                        {
                            // Rate-0 reversals change only sum0 and sumctp0. Those reach the
                            // totals below, but no rate-0 row is appended.
                            sum0 = sum0 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp0 = sumctp0 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 25)
                        {
                            sumpot25 = sumpot25 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp25 = sumcwp25 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 5)
                        {
                            sumpot5 = sumpot5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp5 = sumcwp5 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                        else
                        {
                            sum5 = sum5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp5 = sumctp5 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());

                        }
                    }
                }
            }
            // This is the taxable total across every bucket, including sum5 and sum0, which have
            // no row of their own. It can therefore differ from the sum of the taxable column of
            // the appended rows.
            TOTAL1234 = sumpot10 + sumpot12p5 + sumpot4 + sumpot3 + sumpot2 + sumpot1 + sum5 + sum0 + sumpot20 + sumpot25 + sumpot5;

            // This is the tax total across the same buckets as TOTAL1234, in the same order.
            SUM1234 = sumcwp10 + sumcwp12p5 + sumcwp4 + sumcwp3 + sumcwp2 + sumcwp1 + sumctp5 + sumctp0 + sumcwp20 + sumcwp25 + sumcwp5;

            // One row is appended per rate in a fixed order. The declared columns (taxable1, tax1)
            // start equal to the computed ones, so Diff starts at 0.
            DataRow dr1 = rsAuditDetail.NewRow();
            // The rate written to each row is fixed in code and is not read from the data. A
            // bucket that gathered rounded rates such as 3.6 is still labelled 4.
            dr1["rate"] = 1;
            dr1["taxable"] = sumpot1;
            dr1["tax"] = sumcwp1;
            dr1["taxable1"] = sumpot1;
            dr1["tax1"] = sumcwp1;
            dr1["Diff"] = sumcwp1 - sumcwp1;
            //section
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 1;

            rsAuditDetail.Rows.Add(dr1);

            // NewRow is called again for every rate because dr1 already belongs to the table.
            // Setting values on it without a new row would change the row that was already added,
            // and adding it a second time throws.
            dr1 = rsAuditDetail.NewRow();

            dr1["rate"] = 2;
            dr1["taxable"] = sumpot2;
            dr1["tax"] = sumcwp2;
            dr1["taxable1"] = sumpot2;
            dr1["tax1"] = sumcwp2;
            dr1["Diff"] = sumcwp2 - sumcwp2;
            //section
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 2;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 3;
            dr1["taxable"] = sumpot3;
            dr1["tax"] = sumcwp3;
            dr1["taxable1"] = sumpot3;
            dr1["tax1"] = sumcwp3;
            dr1["Diff"] = sumcwp3 - sumcwp3;
            //section
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 3;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 4;
            dr1["taxable"] = sumpot4;
            dr1["tax"] = sumcwp4;
            dr1["taxable1"] = sumpot4;
            dr1["tax1"] = sumcwp4;
            dr1["Diff"] = sumcwp4 - sumcwp4;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 4;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 10;
            dr1["taxable"] = sumpot10;
            dr1["tax"] = sumcwp10;
            dr1["taxable1"] = sumpot10;
            dr1["tax1"] = sumcwp10;
            dr1["Diff"] = sumcwp10 - sumcwp10;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 6;
            rsAuditDetail.Rows.Add(dr1);

            // The rate is stored as 12.5, so the rate column must hold fractional values.
            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 12.5;
            dr1["taxable"] = sumpot12p5;
            dr1["tax"] = sumcwp12p5;
            dr1["taxable1"] = sumpot12p5;
            dr1["tax1"] = sumcwp12p5;
            dr1["Diff"] = sumcwp12p5 - sumcwp12p5;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 7;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 20;
            dr1["taxable"] = sumpot20;
            dr1["tax"] = sumcwp20;
            dr1["taxable1"] = sumpot20;
            dr1["tax1"] = sumcwp20;
            dr1["Diff"] = sumcwp20 - sumcwp20;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 8;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            // Rate 5 is appended after rate 20 and gets ID 9, so neither the row order nor the IDs
            // follow the numeric order of the rates.
            dr1["rate"] = 5;
            dr1["taxable"] = sumpot5;
            dr1["tax"] = sumcwp5;
            dr1["taxable1"] = sumpot5;
            dr1["tax1"] = sumcwp5;
            dr1["Diff"] = sumcwp5 - sumcwp5;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 9;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            // Rate 25 is the last row and takes ID 10. Code that looks rows up by Section and ID
            // depends on this fixed mapping.
            dr1["rate"] = 25;
            dr1["taxable"] = sumpot25;
            dr1["tax"] = sumcwp25;
            dr1["taxable1"] = sumpot25;
            dr1["tax1"] = sumcwp25;
            dr1["Diff"] = sumcwp25 - sumcwp25;
            dr1["Section"] = "CST82";
            //ID
            dr1["ID"] = 10;
            rsAuditDetail.Rows.Add(dr1);
        }
        /// <summary>
        /// This method builds the Section 5 detail from the same query. It uses a smaller set of
        /// rates than loadCST82Old and adds rows tagged "CST85".
        /// </summary>
        public void loadCST85Old(System.Data.DataTable rsAuditDetail)
        {
            // SUM12310 and TOTAL12310 are the tax and taxable totals across all Section 5 buckets
            // and are assigned once, after the loop.
            double SUM12310 = 0;
            double TOTAL12310 = 0;
            // The pairs follow the same scheme as in loadCST82Old: sumpot variables hold net
            // sales, sumcwp variables hold CST tax, sum5 and sumctp5 take unmatched rates, and
            // sum0 and sumctp0 take rate 0.
            double sumpot1 = 0;
            double sumcwp1 = 0;
            double sumpot2 = 0;
            double sumcwp2 = 0;
            double sumpot3 = 0;
            double sumcwp3 = 0;
            double sumpot4 = 0;
            double sumcwp4 = 0;
            double sumpot10 = 0;
            double sumcwp10 = 0;
            double sumpot5 = 0;
            double sum5 = 0;
            double sumcwp5 = 0;
            double sumctp5 = 0;
            double sum0 = 0;
            double sumctp0 = 0;

            string sql2;
            DataTable dt1;
            int i = 0;
            sql2 = "select * from cdetail,formtype where cdetail.particular=formtype.formname and  formtype.yearid=@YearId and  cmasterid=@cmasterid and EntryType='SALESUS81'";

            // Ds is replaced again, so after this call it holds only this method's rs1 table, and
            // any result that loadCST82Old left in it is gone.
            Ds = new System.Data.DataSet();
            dt1 = new System.Data.DataTable();
            Da = new System.Data.SqlClient.SqlDataAdapter(sql2, Con);
            // As in loadCST82Old, the year and master id come from the first row of
            // frmPart1.rsAnnualCombined, so that table must hold at least one row or the indexer
            // throws before any query runs.
            Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1.rsAnnualCombined.Rows[0]["YearId"]);
            Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1.rsAnnualCombined.Rows[0]["cmasterid"]);
            Da.Fill(Ds, "rs1");

            dt1 = Ds.Tables["rs1"];

            // Only Section 5 entries are summed here. If none match, the rows below are still
            // appended with zeros.
            DataRow[] dr = dt1.Select("CSTSection=5");
            // The loop visits every Section 5 entry once. An empty selection skips it and leads to
            // six rows of zeros.
            for (i = 0; i <= dr.Length - 1; i++)
            {
                // The exemption rule is the same as in loadCST82Old: exempted entries are dropped
                // only in "Exemption" mode.
                if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption" || !Convert.ToBoolean(dr[i]["Exempted"]))
                {
                    // As in loadCST82Old, only the exact text BASIC adds. Every other
                    // SubEntryType, including an empty value from a null column, subtracts.
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // Each rate is converted with Convert.ToInt16, which rounds to the nearest
                        // integer with halves going to even. A fractional rate therefore joins the
                        // bucket of its rounded value or falls into the catch-all below.
                        if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 4)
                        {
                            sumpot4 = sumpot4 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp4 = sumcwp4 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 3)
                        {
                            sumpot3 = sumpot3 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp3 = sumcwp3 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 0)
                        {
                            // BASIC rate-0 entries are summed into sum0 and sumctp0. These count
                            // in the section totals, but no rate-0 row is appended.
                            sum0 = sum0 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp0 = sumctp0 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 10)
                        {
                            // A stored 9.6 or 10.4 rounds to 10 and is summed here with true 10
                            // percent entries.
                            sumpot10 = sumpot10 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp10 = sumcwp10 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 2)
                        {
                            sumpot2 = sumpot2 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp2 = sumcwp2 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 1)
                        {
                            sumpot1 = sumpot1 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp1 = sumcwp1 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 5)
                        {
                            // Rate 5 is the last explicit test, so any rate that rounds to a value
                            // other than 0, 1, 2, 3, 4, 5 or 10 ends in the catch-all below.
                            sumpot5 = sumpot5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp5 = sumcwp5 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            // This is the catch-all for rates not listed. It counts toward the
                            // totals, but no row is written for it.
                            sum5 = sum5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp5 = sumctp5 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }


                    }
                    else
                    {
                        // Non-BASIC entries subtract at the same rates. Example: a BASIC entry of
                        // 5000 with tax 100 at rate 2, followed by a reversal of 500 with tax 10
                        // at rate 2, leaves sumpot2 at 4500 and sumcwp2 at 90.
                        if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 4)
                        {
                            sumpot4 = sumpot4 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp4 = sumcwp4 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 3)
                        {
                            sumpot3 = sumpot3 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp3 = sumcwp3 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 2)
                        {
                            sumpot2 = sumpot2 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp2 = sumcwp2 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 1)
                        {
                            sumpot1 = sumpot1 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp1 = sumcwp1 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 10)
                        {
                            sumpot10 = sumpot10 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp10 = sumcwp10 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 0)
                        {
                            sum0 = sum0 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp0 = sumctp0 + Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToInt16(dr[i]["CSTPercentage"]) == 5)
                        {
                            sumpot5 = sumpot5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumcwp5 = sumcwp5 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            sum5 = sum5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            sumctp5 = sumctp5 - Fun.setValue(dr[i]["CSTTaxAmount"].ToString());
                        }
                    }
                }
            }
            // The totals cover every bucket, including the catch-all and rate 0, so they can
            // exceed the sum of the rows appended below.
            TOTAL12310 = sumpot4 + sumpot3 + sumpot2 + sumpot1 + sum5 + sum0 + sumpot10 + sumpot5;
            SUM12310 = sumcwp4 + sumcwp3 + sumcwp2 + sumcwp1 + sumctp5 + sumctp0 + sumcwp10 + sumcwp5;


            // The rows are appended in a fixed order: rates 1, 2, 3, 4, 10 and 5. Their IDs run 1,
            // 2, 3, 4, 6 and 7.
            DataRow dr1 = rsAuditDetail.NewRow();
            // Rate is again a fixed label, so a bucket that gathered rounded rates is still
            // written under its whole-number rate.
            dr1["rate"] = 1;
            dr1["taxable"] = sumpot1;
            dr1["tax"] = sumcwp1;
            dr1["taxable1"] = sumpot1;
            dr1["tax1"] = sumcwp1;
            dr1["Diff"] = sumcwp1 - sumcwp1;
            //section
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 1;
            rsAuditDetail.Rows.Add(dr1);

            // A fresh row is needed for each rate because dr1 was already added to the table
            // above.
            dr1 = rsAuditDetail.NewRow();

            dr1["rate"] = 2;
            dr1["taxable"] = sumpot2;
            dr1["tax"] = sumcwp2;
            dr1["taxable1"] = sumpot2;
            dr1["tax1"] = sumcwp2;
            dr1["Diff"] = sumcwp2 - sumcwp2;
            //section
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 2;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 3;
            dr1["taxable"] = sumpot3;
            dr1["tax"] = sumcwp3;
            dr1["taxable1"] = sumpot3;
            dr1["tax1"] = sumcwp3;
            dr1["Diff"] = sumcwp3 - sumcwp3;
            //section
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 3;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 4;
            dr1["taxable"] = sumpot4;
            dr1["tax"] = sumcwp4;
            dr1["taxable1"] = sumpot4;
            dr1["tax1"] = sumcwp4;
            dr1["Diff"] = sumcwp4 - sumcwp4;
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 4;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            dr1["rate"] = 10;
            dr1["taxable"] = sumpot10;
            dr1["tax"] = sumcwp10;
            dr1["taxable1"] = sumpot10;
            dr1["tax1"] = sumcwp10;
            dr1["Diff"] = sumcwp10 - sumcwp10;
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 6;
            rsAuditDetail.Rows.Add(dr1);

            dr1 = rsAuditDetail.NewRow();
            // Rate 5 comes last with ID 7, after rate 10, so the rows are not in numeric rate
            // order.
            dr1["rate"] = 5;
            dr1["taxable"] = sumpot5;
            dr1["tax"] = sumcwp5;
            dr1["taxable1"] = sumpot5;
            dr1["tax1"] = sumcwp5;
            dr1["Diff"] = sumcwp5 - sumcwp5;
            dr1["Section"] = "CST85";
            //ID
            dr1["ID"] = 7;
            rsAuditDetail.Rows.Add(dr1);


        }

    }
}
