/*
 * Builds the rows of annexure sections E1, E2 and E3 for one audit from purchase detail rows,
 * using one method per section. Each method sums CDetail rows joined to CMaster for the customer
 * and year, and inserts the sums into its section table with AuditID 0 as a staging marker. It
 * then reads those staged rows back, grouped, deletes every AuditID 0 row, and inserts the grouped
 * totals under iAuditId. The methods share and overwrite the fields Ds, Da, str, rstemp,
 * rstempReturn and iBuilder, and they need Con, iCustomerCode, iYearId and iAuditId to be set
 * first. Sections 1 and 2 also keep tax totals for a second filing type, and each method sets a
 * flag telling whether its section got rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace AuditNew
{
    partial class LoadAuditDetail
    {
        public void LoadAnnESection1new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                // The condition 1 = 2 matches no rows, so Fill only builds an empty table with the
                // section's columns. Rows added to it are later inserted by Update using a command
                // builder made from this same query.
                string strSchema = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection1new13 WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];
                //---Section I

                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                // The first branch takes BASIC rows of the two entry types and skips the rates '0'
                // and 'Discount'. It keeps the stored GrossPurchaseAmount and makes one row per
                // rate.
                str += " WHERE dbo.CDetail.EntryType in ('PURCHASERD','PURCHASEURDOSC') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                // iCustomerCode and iYearId are written straight into the SQL text, so they must
                // already hold this customer's code and year.
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID =" + iYearId + " ";
                str += " GROUP BY dbo.CDetail.VATPercentage ";

                // The second branch covers PURCHASERDEC and computes GrossAmount as net plus VAT
                // instead of using the stored gross. Because of UNION ALL, one rate can come back
                // twice, for example 12.5 from each branch. The regrouping later merges such
                // pairs.
                str += " UNION ALL SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount + dbo.CDetail.VATTaxAmount) AS GrossAmount ";
                str += " FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType = 'PURCHASERDEC' AND dbo.CDetail.SubEntryType = 'BASIC'  ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' AND (dbo.CDetail.VATPercentage <> '0') AND (dbo.CDetail.VATPercentage <> 'Discount') ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID =" + iYearId + " ";
                str += " GROUP BY dbo.CDetail.VATPercentage ";

                // This ORDER BY sorts the whole union, putting the highest rate first.
                str += " ORDER BY dbo.CDetail.VATPercentage DESC ";

                // rstemp must already refer to a table, because its rows are cleared before the
                // field is pointed at the fresh table from Ds.
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                //Return Annual Filling


                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                // Replace rewrites both FillingType filters, so this runs the same query for
                // AnnualCombinedReturn. Fill appends to the existing rstempReturn table, so the
                // Clear before it stops rows from an earlier call being counted again. These rows
                // only feed e1TotalTaxAmtReturn.
                rstempReturn.Rows.Clear();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(rstempReturn);

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    DataRow dRow1 = rsAnnSection1.NewRow();

                    dRow1["AuditID"] = 0;
                    // A row whose TaxRate is null gives an empty string here, so it is still
                    // added, with AuditID 0 and no amounts. Otherwise the values are converted to
                    // double, for example "12.5" becomes 12.5.
                    if (rstemp.Rows[i]["TaxRate"].ToString() != "")
                    {

                        dRow1["TaxRate"] = Convert.ToDouble(rstemp.Rows[i]["TaxRate"]);
                        dRow1["NetAmount"] = Convert.ToDouble(rstemp.Rows[i]["NetAmount"]);
                        dRow1["TaxAmount"] = Convert.ToDouble(rstemp.Rows[i]["TaxAmount"]);
                        dRow1["GrossAmount"] = Convert.ToDouble(rstemp.Rows[i]["GrossAmount"]);

                    }
                    rsAnnSection1.Rows.Add(dRow1);
                }

                // The command builder creates INSERT commands for the added rows, staging them in
                // the table with AuditID 0.
                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection1);

                //-------------------------------
                strSchema = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount,TotalPaid From AnnESection1new13 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];

                // This regroups all AuditID 0 rows by rate, including any left in the table from
                // before. For example, two 12.5 rows with NetAmount 1000 and 500 become one row
                // with 1500.
                str = "SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount ";
                str += "From AnnESection1new13 ";
                str += "WHERE AuditID = 0 ";
                str += "GROUP BY AuditID, Taxrate";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The staged rows are deleted only after they have been read into rstemp, and
                // before the final rows are inserted.
                Fun.Delete("AnnESection1new13", "Auditid", 0);
                // The total starts at zero and adds each grouped TaxAmount. For example, 125 and
                // 60 give 185.
                e1TotalTaxAmt = 0;
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    DataRow dRow1 = rsAnnSection1.NewRow();
                    dRow1["AuditID"] = iAuditId;
                    dRow1["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                    dRow1["NetAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["NetAmount"]));
                    dRow1["TaxAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["TaxAmount"]));
                    // TotalPaid is filled with the same TaxAmount value as the TaxAmount column.
                    dRow1["TotalPaid"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["TaxAmount"]));
                    e1TotalTaxAmt = e1TotalTaxAmt + Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    dRow1["GrossAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["GrossAmount"]));

                    rsAnnSection1.Rows.Add(dRow1);
                }

                // The final rows carry iAuditId, so this insert gives the audit its grouped E1
                // rows.
                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection1);

                //for return annual filling
                e1TotalTaxAmtReturn = 0;
                // If the return filing query found rows, their TaxAmounts are summed. Otherwise
                // the return total falls back to e1TotalTaxAmt, so the two totals are equal when
                // no AnnualCombinedReturn rows exist.
                if (rstempReturn.Rows.Count != 0)
                {
                    for (int i = 0; i < rstempReturn.Rows.Count; i++)

                        e1TotalTaxAmtReturn = e1TotalTaxAmtReturn + Fun.setValue(rstempReturn.Rows[i]["TaxAmount"].ToString());

                }
                else
                {
                    e1TotalTaxAmtReturn = e1TotalTaxAmt;
                }


                // The flag tells whether any grouped rows were added for the audit.
                if (rsAnnSection1.Rows.Count > 0)
                    flagE1new13 = true;
                else
                    flagE1new13 = false;
            }
            catch (Exception ex)
            {
                // On any exception the remaining steps are skipped, so totals and the flag may
                // keep values from an earlier call or a partial run.
                Fun.RaiseError(ex, "LoadAnnESection1new13", "LoadAuditDetail.cs");
            }
        }
        /// <summary>
        /// Section 2 sorts the purchase sums into set-off headings taken from the Remarks column,
        /// and stages fixed heading rows beside them.
        /// </summary>
        public void LoadAnnESection2new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                string strSchema = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount FROM AnnESection2new13 WHERE 1 = 2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];
                //---======- Section II

                str = "SELECT '54' + CASE WHEN LEN(dbo.CDetail.Remarks) = 0  THEN '(a)' when dbo.CDetail.Remarks='0'  THEN '(a)'  ELSE LEFT(dbo.CDetail.Remarks, 3) END AS Setoff, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                // Setoff is '54' plus '(a)' when Remarks is empty or '0', and otherwise '54' plus
                // the first three characters of Remarks. For example, Remarks "(c) refinery" gives
                // "54(c)". Only rows with ShortCode 'OE' are counted.
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC','PURCHASERD','PURCHASEURDOSC') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                str += " AND dbo.CDetail.ShortCode = 'OE' ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                // The year is cast to a 16-bit integer. A value above 32767 throws
                // OverflowException, which the catch below handles.
                str += " AND dbo.CMaster.YearID =" + Convert.ToInt16(iYearId) + " ";
                // Rows are grouped by rate and Remarks, so one Setoff code can appear in several
                // rows. These are summed in the second pass.
                str += " GROUP BY dbo.CDetail.VATPercentage, dbo.CDetail.Remarks ";
                str += " ORDER BY dbo.CDetail.VATPercentage";
               


                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];


                // The same query is run for AnnualCombinedReturn, and its TaxAmounts later make up
                // e2TotalTaxAmtReturn.
                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                rstempReturn.Rows.Clear();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(rstempReturn);


                // Twelve fixed heading rows, 54(a) to 54(k) and 54No, are staged with text but no
                // amounts. Because of them, every heading reaches the final table even when there
                // are no purchases under it.
                DataRow dRow = rsAnnSection2.NewRow();
                 dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(a)";
                dRow["Particulars"] = "Passenger Vehicles & Parts";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(b)";
                dRow["Particulars"] = "Motor Spirit";
                rsAnnSection2.Rows.Add(dRow);

                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(c)";
                dRow["Particulars"] = "Crude oil Used For Refining";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(d)";
                dRow["Particulars"] = "Dealer Principally engaged in job work";
                rsAnnSection2.Rows.Add(dRow);

                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(e)";
                dRow["Particulars"] = "Purchases by PSI Dealer";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(f)";
                dRow["Particulars"] = "Intangible Goods [Not eligible]";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(g)";
                dRow["Particulars"] = "Works contract results in immovable property other than plant and machinery";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(h)";
                dRow["Particulars"] = "Errection of immovable property other than plant and machinery";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(i)";
                dRow["Particulars"] = "Liquor Dealer opting for Composition";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(j)";
                dRow["Particulars"] = "Purchases by Mandap Keeper under Composition";
                rsAnnSection2.Rows.Add(dRow);


                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54(k)";
                dRow["Particulars"] = "Purchase of Capital Assets by Hotelier which donot pertain to Service of food";
                rsAnnSection2.Rows.Add(dRow);

                dRow = rsAnnSection2.NewRow();
                dRow["AuditID"] = 0;
                dRow["Setoff"] = "54No";
                dRow["Particulars"] = "Purchases of the taxable goods from registered dealers on which set-off is not claimed";
                rsAnnSection2.Rows.Add(dRow);


                // The query rows carry amounts but no Particulars. The second pass attaches them
                // to the heading with the same Setoff code.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dRow = rsAnnSection2.NewRow();

                    dRow["AuditID"] = 0;
                    dRow["Setoff"] = rstemp.Rows[i]["Setoff"];
                    dRow["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                    dRow["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                    dRow["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                    rsAnnSection2.Rows.Add(dRow);
                }

                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection2);

                //-------------------

                strSchema = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount from AnnESection2new13 Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];


                // Grouping by Setoff merges each heading with its query rows. MAX ignores nulls,
                // so the heading text survives. A heading with no purchases gets null sums.
                str = "SELECT AuditID, Setoff, max(Particulars) as Particulars, sum(NetAmount) as NetAmount, sum(TaxAmount) as TaxAmount, sum(GrossAmount) as GrossAmount ";
                str += "From AnnESection2new13 ";
                str += "WHERE AuditID = 0 ";
                str += "GROUP BY AuditID,Setoff";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The staged rows are deleted only after the grouped result has been read.
                Fun.Delete("AnnESection2new13", "Auditid", 0);
                e2TotalTaxAmt = 0;
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    DataRow dRow1 = rsAnnSection2.NewRow();
                    dRow1["AuditID"] = iAuditId;
                    // A Setoff code with no matching heading, such as one made from an unusual
                    // Remarks value, gets its own row, and its null Particulars becomes an empty
                    // string here.
                    dRow1["Setoff"] = rstemp.Rows[i]["Setoff"].ToString();
                    dRow1["Particulars"] = rstemp.Rows[i]["Particulars"].ToString();
                    dRow1["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                    dRow1["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    // Headings with null sums still pass through Fun.setValue before being added
                    // to e2TotalTaxAmt.
                    e2TotalTaxAmt = e2TotalTaxAmt + Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    dRow1["GrossAmount"] = Fun.setValue(rstemp.Rows[i]["GrossAmount"].ToString());
                    rsAnnSection2.Rows.Add(dRow1);
                }

                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection2);

                //for return annual filling
                e2TotalTaxAmtReturn = 0;
                // This follows the same rule as section 1: with no return filing rows, the return
                // total copies e2TotalTaxAmt.
                if (rstempReturn.Rows.Count != 0)
                {
                    for (int i = 0; i < rstempReturn.Rows.Count; i++)

                        e2TotalTaxAmtReturn = e2TotalTaxAmtReturn + Fun.setValue(rstempReturn.Rows[i]["TaxAmount"].ToString());

                }
                else
                {
                    e2TotalTaxAmtReturn = e2TotalTaxAmt;
                }



                // The twelve fixed headings are always staged, so this flag is true whenever the
                // second pass reaches this point.
                if (rsAnnSection2.Rows.Count > 0)
                    flagE2new13 = true;
                else
                    flagE2new13 = false;

            }
            catch (Exception ex)
            {
                // Errors are reported with this method's name, and the steps after the failure are
                // skipped.
                Fun.RaiseError(ex, "LoadAnnESection2new13", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Section 3 counts only purchases whose RDDescription is one of three capital asset or
        /// plant and machinery values. It has no return filing query and keeps no tax total.
        /// </summary>
        public void LoadAnnESection3new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                string strSchema = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection3new13 WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];

                //---Section III  - Full Set-off Column
                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " FROM dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC','PURCHASERD','PURCHASEURDOSC') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                // Rows match on the exact text of RDDescription, so any other spelling of these
                // descriptions is left out.
                str += " AND (dbo.CDetail.RDDescription = 'Capital Assets Liable for full set-off' OR dbo.CDetail.RDDescription = 'Electrical Installation of Plant and Machinery' OR dbo.CDetail.RDDescription = 'Plant and machinery' ) ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID =" + iYearId + " ";
                str += " GROUP BY dbo.CDetail.VATPercentage ";

                str += " ORDER BY dbo.CDetail.VATPercentage";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Values are copied as returned, with no check for empty rates as in section 1.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    DataRow dRow1 = rsAnnSection3.NewRow();
                    dRow1["AuditID"] = 0;
                    dRow1["TaxRate"] = rstemp.Rows[i]["TaxRate"];
                    dRow1["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                    dRow1["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                    dRow1["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                    rsAnnSection3.Rows.Add(dRow1);
                }

                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection3);

                //-----------------
                strSchema = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount From AnnESection3new13 Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSchema, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];

                // The staged rows are regrouped by rate, in the same way as section 1.
                str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount ";
                str += " From AnnESection3new13";
                str += " WHERE AuditID = 0 ";
                str += "GROUP BY AuditID, Taxrate";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // All AuditID 0 rows in the section table are removed, including any left from
                // before.
                Fun.Delete("AnnESection3new13", "Auditid", 0);

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    DataRow dRow1 = rsAnnSection3.NewRow();
                    // The audit id is stored as is, the same way as in the other sections.
                    dRow1["AuditID"] = iAuditId;
                    // Unlike sections 1 and 2, the rate also passes through Fun.setValue before it
                    // is stored.
                    dRow1["Taxrate"] = Fun.setValue(rstemp.Rows[i]["Taxrate"].ToString());
                    dRow1["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                    dRow1["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    dRow1["GrossAmount"] = Fun.setValue(rstemp.Rows[i]["GrossAmount"].ToString());
                    rsAnnSection3.Rows.Add(dRow1);
                }

                Da = new SqlDataAdapter(strSchema, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection3);

                // The flag is true only if the grouped pass produced at least one rate row.
                if (rsAnnSection3.Rows.Count > 0)
                    flagE3new13 = true;
                else
                    flagE3new13 = false;
            }
            catch (Exception ex)
            {
                // If this method fails, flagE3new13 keeps its earlier value.
                Fun.RaiseError(ex, "LoadAnnESection3new13", "LoadAuditDetail.cs");
            }
        }

    }
}
