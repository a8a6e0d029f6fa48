/*
 * Builds the central sales tax rows of the audit report by comparing a return master with an
 * accounts master for the same year. One SQL query joins cdetail to formtype and loads the entries
 * of both masters into a single table. In-memory Select calls then split that table by CMasterID.
 * Sales U/s 6(3) entries are netted into two standalone totals. CSTSection=1 entries are netted
 * into one sales and tax pair per listed rate, on each side. Each rate then becomes one row of the
 * caller's rsAuditDetail table, with the return figures beside the accounts figures and their tax
 * difference.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    /// <summary>
    /// Builds the central sales tax (CST81) rows of the audit report, comparing the filed return
    /// with the accounts for each tax rate.
    /// </summary>
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends one row per listed rate to the rsAuditDetail argument, which hides the static
        /// field of the same name. Needs row 0 in both frmPart1New13.rsAnnualCombined and
        /// rsAnnualCombinedReturn, plus Con and Fun to be set. If any step throws, the error goes
        /// to Fun.RaiseError, and rows added before the failure stay in the table.
        /// </summary>
        public void loadCST81new13(DataTable rsAuditDetail)
        {
            try
            {
                // Accounts-side accumulators, one sales and tax pair per rate. A pair's name
                // carries its rate, with p standing for the decimal point, so Sales13p5 gathers
                // the 13.5 entries. Sales12p is the exception: it gathers 12.5 entries. Every pair
                // starts at zero, so a rate with no entries still produces a row of zeros.
                double TotalSales = 0, Sales0p = 0;
                double tax0p = 0, SalesOther = 0;
                double taxOther = 0, Sales1p = 0;
                double tax1p = 0;
                double Sales1p1 = 0, tax1p1 = 0;
                double Sales1p2 = 0, tax1p2 = 0;
                double Sales4p = 0, tax4p = 0;
                double Sales5p = 0, tax5p = 0;
                double sales2p = 0, tax2p = 0;
                double sales3p = 0, tax3p = 0;
                double Sales10p = 0, tax10p = 0;
                double Sales12p = 0, tax12p = 0;
                double Sales6p = 0, tax6p = 0;
                double Sales13p5 = 0, tax13p5 = 0;
                double Sales5p5 = 0, Tax5p5 = 0;
                // SalesUs63 and SalesUs63Ret come only from the Sales U/s 6(3) loops. They are not
                // part of any rate bucket or of the sales totals computed further down.
                double SalesUs63 = 0, SalesUs63Ret = 0;
                //Return
                double Sales4pRet = 0, tax4pRet = 0;
                // Slaesp5pRet and Tax5pRet are the return side's 5% pair, filled wherever
                // CSTPercentage equals exactly 5.
                double Slaesp5pRet = 0, Tax5pRet = 0;
                double Sales1pRet = 0, tax1pRet = 0;
                double Sales0pRet = 0, tax0pRet = 0;
                double Sales1p1Ret = 0, tax1p1Ret = 0;
                double Sales1p2Ret = 0, tax1p2Ret = 0;
                double SalesOtherRet = 0, taxOtherRet = 0;
                double sales2pRet = 0, tax2pRet = 0;
                double sales3pRet = 0, tax3pRet = 0;
                double Sales10pRet = 0, tax10pRet = 0;
                double Sales6pRet = 0, tax6pRet = 0;
                double Sales13p5Ret = 0, tax13p5Ret = 0;
                double sales12p5Ret = 0, tax12p5Ret = 0;
                double sales5p5Ret = 0, tax5p5Ret = 0;
                
                // Cleared on every call so that totals from an earlier run don't carry over when
                // the method fails partway or is called again.
                Tax81_totalReturn = 0;
                Tax81_total = 0;
                // Dt and Dr are reused throughout. Dr is overwritten by each Select, so every loop
                // only ever sees the rows from its own filter.
                System.Data.DataTable Dt = new System.Data.DataTable();
                System.Data.DataRow[] Dr;
                System.Data.DataRow dr;
                // One query fetches entries for both masters, the accounts one and the return one.
                // Every later Select splits them again by CMasterID, so both ids must stay in this
                // IN list.
                string sqlstr = "select * from cdetail,formtype where cdetail.particular=formtype.formname and  formtype.yearid=@YearId and  cmasterid in (@CMasterId,@CMasterIdReturn)";
                // Ds and Da are not declared in this method, so they are members of the class.
                // Each call replaces them, and after the call they still hold this query's adapter
                // and data set.
                Ds = new DataSet();
                // The adapter is given Con directly. SqlDataAdapter.Fill opens a closed connection
                // and closes it again afterwards, so Con does not need to be open beforehand.
                Da = new SqlDataAdapter(sqlstr, Con);
                // Rows[0] throws if either combined table is empty. The catch block below then
                // reports it and no CST81 rows are added.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New13.rsAnnualCombined.Rows[0]["YearId"]);
                // If the accounts and return masters carry the same cmasterid, the IN list matches
                // the same entries twice. Each later Select then returns those rows for both
                // sides, and the Diff values come out as zero.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId", frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIdReturn", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                // The fill lands in table "rs1", and Dt is read from it by that name right after.
                Da.Fill(Ds, "rs1");
                // Dt now holds the joined columns of both tables. The Select filters and the
                // column lookups below (Particular, CMasterID, SubEntryType, NetSalesAmount,
                // CSTSection, Exempted, CSTPercentage, CSTTaxAmount) depend on those names being
                // present in the result.
                Dt = Ds.Tables["rs1"];
                // The cmasterid value is pasted into the filter expression as text, so it has to
                // be something DataTable.Select can read as a number literal.
                Dr = Dt.Select("Particular='Sales U/s 6(3)' and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                // Dt.Select returns an empty array when nothing matches, so the loop body never
                // runs and SalesUs63 stays 0.
                for (int a = 0; a < Dr.Length; a++)
                {
                    // A BASIC entry adds to the total and any other sub-entry type is subtracted
                    // from it. This nets credit entries against sales: 1000 BASIC with a 150
                    // credit gives 850.
                    if (Dr[a]["SubEntryType"].ToString() == "BASIC")
                    {
                        // Fun.setValue receives the column's string form, and its result is what
                        // gets added. A DBNull amount reaches it as an empty string.
                        SalesUs63 += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                    }
                    else
                    {
                        SalesUs63 -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                    }
                }
                // Same netting as above, but for the return master.
                Dr = Dt.Select("Particular='Sales U/s 6(3)' and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                for (int a = 0; a < Dr.Length; a++)
                {
                    if (Dr[a]["SubEntryType"].ToString() == "BASIC")
                    {
                        // Return-side 6(3) total, netted the same way: BASIC entries of 500 and
                        // 300 with a non-BASIC entry of 100 give 700.
                        SalesUs63Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                    }
                    else
                    {
                        SalesUs63Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                    }
                }
                // Accounts side: only entries flagged CSTSection=1 that belong to the accounts
                // master.
                Dr = Dt.Select("CSTSection=1 and CMasterID=" + frmPart1New13.rsAnnualCombined.Rows[0]["cmasterid"]);
                //Sales
                for (int a = 0; a < Dr.Length; a++)
                {
                    // Exempted entries are skipped only when the accounts master's EODType is
                    // "Exemption". Because && short-circuits, the Exempted column is only
                    // converted to bool in that case.
                    if (frmPart1New13.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption" && Convert.ToBoolean(Dr[a]["Exempted"]))
                    {

                    }
                    else
                    {
                        // The rate chain below compares doubles for exact equality. A percentage
                        // such as 4.0001 matches no branch and falls into the Other bucket.
                        if (Dr[a]["SubEntryType"].ToString() == "BASIC")
                        {

                            if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 4)
                            {
                                // Net sales and tax of one entry always go into the same rate's
                                // pair. This keeps each pair's sales and tax in step for the row
                                // written later.
                                Sales4p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax4p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 3)
                            {
                                sales3p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax3p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 0)
                            {
                                // A 0% entry is collected into Sales0p and tax0p. That pair feeds
                                // the totals only, because the rows written below have no 0% row.
                                Sales0p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax0p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 10)
                            {
                                Sales10p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax10p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 2)
                            {
                                sales2p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax2p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1)
                            {
                                Sales1p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.10)
                            {
                                // 1.10 is the same double as 1.1, so a stored percentage of 1.1
                                // matches here, while a value such as 1.15 goes on to the Other
                                // bucket.
                                Sales1p1 += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p1 += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.20)
                            {
                                Sales1p2 += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p2 += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 6)
                            {
                                Sales6p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax6p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 12.5)
                            {
                                Sales12p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax12p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 13.5)
                            {
                                Sales13p5 += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax13p5 += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5)
                            {
                                Sales5p += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax5p += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5.5)
                            {
                                Sales5p5 += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                Tax5p5 += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // The Other pair collects every BASIC percentage not listed above.
                                // It is counted in Tax81_total but has no row of its own in the
                                // report.
                                SalesOther += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                taxOther += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                        }

                        else
                        {
                            // Non-BASIC entries are subtracted from the same bucket a BASIC entry
                            // of that rate would use. The rate tests run in a different order
                            // here, but each rate is a distinct value, so any given percentage
                            // still reaches the same bucket. For example, a BASIC 4% entry of 1000
                            // sales and 40 tax, followed by a non-BASIC 4% entry of 200 and 8,
                            // leaves Sales4p at 800 and tax4p at 32.
                            if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 4)
                            {
                                Sales4p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax4p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 3)
                            {
                                sales3p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax3p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 2)
                            {
                                sales2p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax2p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1)
                            {
                                Sales1p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 10)
                            {
                                Sales10p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax10p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 0)
                            {
                                // 0% deductions net against Sales0p in the same way, so that pair
                                // can go negative when deductions exceed sales.
                                Sales0p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax0p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.10)
                            {
                                Sales1p1 -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p1 -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.20)
                            {
                                Sales1p2 -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p2 -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5)
                            {
                                // The accounts side tests 5 before 5.5 here and also in the BASIC
                                // chain. The return side tests them in the opposite order, and the
                                // result is the same because the values differ.
                                Sales5p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax5p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 12.5)
                            {
                                Sales12p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax12p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 6)
                            {
                                Sales6p -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax6p -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 13.5)
                            {
                                Sales13p5 -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax13p5 -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5.5)
                            {
                                Sales5p5 -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                Tax5p5 -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // Unlisted non-BASIC percentages are subtracted from the Other
                                // pair. This can leave it negative, for example when the deduction
                                // belongs to a rate whose BASIC entry is listed.
                                SalesOther -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                taxOther -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                        }
                    }

                }
                // Return side: same filter as the accounts side, but using the return master's id.
                Dr = Dt.Select("CSTSection=1 and CMasterID=" + frmPart1New13.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                //Sales Return
                for (int a = 0; a < Dr.Length; a++)
                {
                    // The exemption skip depends on the return master's own EODType, which can
                    // differ from the accounts master's.
                    if (frmPart1New13.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() == "Exemption" && Convert.ToBoolean(Dr[a]["Exempted"]))
                    {
                    }
                    else
                    {
                        // The netting and bucketing mirror the accounts loop, so each accounts
                        // bucket has a return bucket for the same rate.
                        if (Dr[a]["SubEntryType"].ToString() == "BASIC")
                        {
                            // The first match wins here, just as on the accounts side. Each return
                            // entry lands in exactly one return bucket or in the return Other
                            // pair.
                            if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 4)
                            {
                                Sales4pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax4pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 3)
                            {
                                sales3pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax3pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 0)
                            {
                                Sales0pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax0pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 10)
                            {
                                Sales10pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax10pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 2)
                            {
                                sales2pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax2pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1)
                            {
                                Sales1pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.10)
                            {
                                Sales1p1Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p1Ret += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.20)
                            {
                                Sales1p2Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p2Ret += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 6)
                            {
                                Sales6pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax6pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 12.5)
                            {
                                // 12.5% return entries go into sales12p5Ret and tax12p5Ret, which
                                // the 12.5 row later pairs with the accounts Sales12p and tax12p.
                                sales12p5Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax12p5Ret += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 13.5)
                            {
                                Sales13p5Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax13p5Ret += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5.5)
                            {
                                sales5p5Ret += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax5p5Ret += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5)
                            {
                                // Here 5 is tested after 5.5, while the accounts chain tests it
                                // before. Because both comparisons are exact, a 5.5 entry can
                                // never fall into the 5% pair.
                                Slaesp5pRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                Tax5pRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                SalesOtherRet += Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                taxOtherRet += Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                        }
                        else
                        {
                            // Return-side deductions follow the same subtraction rule as the
                            // accounts side, so a rate's return bucket is its BASIC sum minus its
                            // other sub-entry types.
                            if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 4)
                            {
                                Sales4pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax4pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 3)
                            {
                                sales3pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax3pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 2)
                            {
                                sales2pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax2pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1)
                            {
                                Sales1pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 10)
                            {
                                Sales10pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax10pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 0)
                            {
                                Sales0pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax0pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.10)
                            {
                                Sales1p1Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p1Ret -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 1.20)
                            {
                                Sales1p2Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax1p2Ret -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5)
                            {
                                // A non-BASIC 5% return entry lowers the Slaesp5pRet and Tax5pRet
                                // pair, which the 5% row reports as return figures.
                                Slaesp5pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                Tax5pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 6)
                            {
                                Sales6pRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax6pRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 12.5)
                            {
                                sales12p5Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax12p5Ret -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }

                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 13.5)
                            {
                                Sales13p5Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax13p5Ret -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else if (Convert.ToDouble(Dr[a]["CSTPercentage"].ToString()) == 5.5)
                            {
                                sales5p5Ret -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                tax5p5Ret -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // Unlisted return percentages net into the return Other pair. That
                                // pair is only visible through Tax81_totalReturn.
                                SalesOtherRet -= Fun.setValue(Dr[a]["NetSalesAmount"].ToString());
                                taxOtherRet -= Fun.setValue(Dr[a]["CSTTaxAmount"].ToString());
                            }
                        }
                    }

                }
                // Accounts totals across every bucket, including 0%, 10% and Other. Tax81_total is
                // public and can be read after the call.
                TotalSales = Sales4p + sales3p + sales2p + Sales1p + SalesOther + Sales0p + Sales10p + Sales1p1 + Sales1p2 + Sales6p + Sales13p5 + Sales5p5 + Sales5p + Sales12p;
                // Tax81_total adds all fourteen accounts tax pairs. With tax4p 32, tax1p 10 and
                // every other pair 0, it is 42.
                Tax81_total = tax4p + tax3p + tax2p + tax1p + taxOther + tax0p + tax10p + tax1p1 + tax1p2 + tax6p + tax13p5 + Tax5p5 + tax5p + tax12p;
                //Return
                double Sales4Ret = Sales4pRet + sales3pRet + sales2pRet + Sales1pRet + SalesOtherRet + Sales0pRet + Sales10pRet + Sales1p1Ret + Sales1p2Ret + Sales6pRet + Sales13p5Ret + sales5p5Ret + Slaesp5pRet + sales12p5Ret;
                // Return-side tax total, exposed as Tax81_totalReturn alongside Tax81_total.
                Tax81_totalReturn = tax4pRet + tax3pRet + tax2pRet + tax1pRet + taxOtherRet + tax0pRet + tax10pRet + tax1p1Ret + tax1p2Ret + tax6pRet + tax13p5Ret + tax5p5Ret + Tax5pRet + tax12p5Ret;
                // Each row puts return figures in taxable/tax and accounts figures in
                // taxable1/tax1. Diff is accounts tax minus return tax: tax1p 120 and tax1pRet 100
                // give Diff 20, and a negative Diff means the return shows more tax.
                dr = rsAuditDetail.NewRow();
                // rate holds the percentage as a number. The other columns set here (taxable, tax,
                // taxable1, tax1, Diff, Section, ID) must exist in rsAuditDetail, or the
                // assignment throws and the rows added so far stay in the table.
                dr["rate"] = 1;
                dr["taxable"] = Sales1pRet;
                dr["tax"] = tax1pRet;
                dr["taxable1"] = Sales1p;
                dr["tax1"] = tax1p;
                dr["Diff"] = tax1p - tax1pRet;
                // "CST81" marks these rows as this section within the shared rsAuditDetail table.
                dr["Section"] = "CST81";
                // ID sets the row's position in the report and doesn't always match the rate. The
                // 10% row gets ID 6 and the 5% row gets ID 7.
                dr["ID"] = 1;
                // Rows are added in the order 1, 2, 3, 4, 10, 5, 1.1, 1.2, 6, 13.5, 5.5, 12.5. The
                // ID values, not this insertion order, give the report its sequence.
                rsAuditDetail.Rows.Add(dr);
                // Each rate needs a fresh NewRow, because a DataRow that already belongs to the
                // table can't be added a second time.
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 2;
                dr["taxable"] = sales2pRet;
                dr["tax"] = tax2pRet;
                dr["taxable1"] = sales2p;
                dr["tax1"] = tax2p;
                // Diff takes the same form in every row: accounts tax minus return tax. For
                // example, tax2p 50 and tax2pRet 50 give 0.
                dr["Diff"] = tax2p - tax2pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 2;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 3;
                dr["taxable"] = sales3pRet;
                dr["tax"] = tax3pRet;
                dr["taxable1"] = sales3p;
                dr["tax1"] = tax3p;
                dr["Diff"] = tax3p - tax3pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 3;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                dr["rate"] = 4;
                // The 4% row pairs Sales4pRet and tax4pRet with Sales4p and tax4p, the buckets
                // matched on a percentage of exactly 4.
                dr["taxable"] = Sales4pRet;
                dr["tax"] = tax4pRet;
                dr["taxable1"] = Sales4p;
                dr["tax1"] = tax4p;
                dr["Diff"] = tax4p - tax4pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 4;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The 10% figures are taken from the 10% buckets, the same ones added into the
                // totals above.
                dr["rate"] = 10;
                // The return 10% figures come from Sales10pRet and tax10pRet, which are filled by
                // the return loop's 10 branches.
                dr["taxable"] = Sales10pRet;
                dr["tax"] = tax10pRet;
                dr["taxable1"] = Sales10p;
                dr["tax1"] = tax10p;
                dr["Diff"] = tax10p - tax10pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 6;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // This row pairs the return bucket Slaesp5pRet and Tax5pRet with the accounts 5%
                // buckets.
                dr["rate"] = 5;
                // Diff for this row subtracts Tax5pRet from tax5p. A return of 60 against accounts
                // of 50 gives -10.
                dr["taxable"] = Slaesp5pRet;
                dr["tax"] = Tax5pRet;
                dr["taxable1"] = Sales5p;
                dr["tax1"] = tax5p;
                dr["Diff"] = tax5p - Tax5pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 7;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The stored rate is 1.1, the same double as the 1.10 used when bucketing.
                dr["rate"] = 1.1;
                dr["taxable"] = Sales1p1Ret;
                dr["tax"] = tax1p1Ret;
                dr["taxable1"] = Sales1p1;
                dr["tax1"] = tax1p1;
                dr["Diff"] = tax1p1 - tax1p1Ret;
                dr["Section"] = "CST81";
                dr["ID"] = 8;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The stored 1.2 is the same double that the 1.20 comparison matched, so this row
                // reports exactly the entries bucketed there.
                dr["rate"] = 1.2;
                dr["taxable"] = Sales1p2Ret;
                dr["tax"] = tax1p2Ret;
                dr["taxable1"] = Sales1p2;
                dr["tax1"] = tax1p2;
                dr["Diff"] = tax1p2 - tax1p2Ret;
                dr["Section"] = "CST81";
                dr["ID"] = 9;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The 6% row is written after the 1.1 and 1.2 rows and gets ID 10. The IDs from 6
                // upward run in insertion order.
                dr["rate"] = 6;
                dr["taxable"] = Sales6pRet;
                dr["tax"] = tax6pRet;
                dr["taxable1"] = Sales6p;
                dr["tax1"] = tax6p;
                dr["Diff"] = tax6p - tax6pRet;
                dr["Section"] = "CST81";
                dr["ID"] = 10;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The 13.5% row uses the Sales13p5 and tax13p5 pairs on both sides, with ID 11.
                dr["rate"] = 13.5;
                dr["taxable"] = Sales13p5Ret;
                dr["tax"] = tax13p5Ret;
                dr["taxable1"] = Sales13p5;
                dr["tax1"] = tax13p5;
                dr["Diff"] = tax13p5 - tax13p5Ret;
                dr["Section"] = "CST81";
                dr["ID"] = 11;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The 5.5% row pairs sales5p5Ret and tax5p5Ret with Sales5p5 and Tax5p5. The names
                // differ only in letter case, so the right pair has to be read carefully when
                // changing this row.
                dr["rate"] = 5.5;
                dr["taxable"] = sales5p5Ret;
                dr["tax"] = tax5p5Ret;
                dr["taxable1"] = Sales5p5;
                dr["tax1"] = Tax5p5;
                dr["Diff"] = Tax5p5 - tax5p5Ret;
                dr["Section"] = "CST81";
                dr["ID"] = 12;
                rsAuditDetail.Rows.Add(dr);
                dr = rsAuditDetail.NewRow();
                // The 12.5% return buckets are named sales12p5Ret and tax12p5Ret, while the
                // accounts side uses Sales12p and tax12p. Both hold entries matched on 12.5.
                dr["rate"] = 12.5;
                // This is the last rate row. When every step succeeds, the call adds twelve CST81
                // rows with IDs 1 to 4 and 6 to 13.
                dr["taxable"] = sales12p5Ret;
                dr["tax"] = tax12p5Ret;
                dr["taxable1"] = Sales12p;
                dr["tax1"] = tax12p;
                dr["Diff"] = tax12p - tax12p5Ret;
                dr["Section"] = "CST81";
                dr["ID"] = 13;
                // Adding this row completes the section. Nothing after it writes to rsAuditDetail,
                // so any rows already in the table before the call are left untouched.
                rsAuditDetail.Rows.Add(dr);
                
            }
            catch (Exception Ex)
            {
                // Every failure above ends here, including an empty combined table, a bad filter
                // value or a non-numeric percentage. It is reported with this method and file
                // name, and the exception doesn't reach the caller.
                Fun.RaiseError(Ex, "loadCST81new13", "LoadAuditDetail.cs");
            }
        }
        
    }
}
