/*
 * Builds the per-audit rows of three annexure tables, AnnESection1new, AnnESection2new and
 * AnnESection3new, by summing purchase lines in CDetail joined to CMaster for the current customer
 * and year. Each method takes the same two-pass path. It inserts fixed placeholder rows plus the
 * query results under AuditID 0, then reads them back grouped, so placeholders and real sums merge
 * into one row per rate or set-off code. It then calls Fun.Delete for AuditID 0 and inserts the
 * merged rows under iAuditId. The methods share the partial class's Con, Ds, Da, iBuilder, str and
 * rstemp fields, so each call overwrites what the previous one left there. E1 and E2 also record
 * tax totals, including one for the AnnualCombinedReturn filing, and each method sets its flagE
 * field from whether rows were written.
 */
#region NameSpaces
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Xml.Serialization;
#endregion
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        #region Variables
        #endregion
        #region Data Tables
        #endregion
        #region Function
        #region E1
        /// <summary>
        /// Fills E1 with purchases summed by VAT rate, and sets e1TotalTaxAmt, e1TotalTaxAmtReturn
        /// and flagE1. An error at any step goes to the catch and stops the method, so rows
        /// inserted by earlier steps stay in the table.
        /// </summary>
        public void LoadAnnESection1(bool bOnlyList, bool bdeleteOld)  //Final Saving E1 From List
        {
            try
            {
                DataRow dNewRw;
                // WHERE 1 = 2 matches no row, so the fill only brings the column schema. The empty
                // table stages the new rows, and the same select is what SqlCommandBuilder uses to
                // build the INSERT.
                string strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection1new WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];

                // First half of a UNION ALL: PURCHASERD basic lines of the AnnualCombined filing,
                // one row per VAT percentage, with gross taken from the stored
                // GrossPurchaseAmount.
                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType = 'PURCHASERD' AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                // VATPercentage is compared with strings, so lines stored as '0' or 'Discount' are
                // left out of every rate group.
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                
                // The customer code and year are joined straight into the SQL text; each half of
                // the union has its own WHERE, which is why they are appended again after the
                // second one.
                this.str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                this.str += " AND dbo.CMaster.YearID =" + iYearId + " ";
                
                str += " GROUP BY dbo.CDetail.VATPercentage ";

                // Second half: PURCHASERDEC lines, where gross is recomputed per line as net plus
                // VAT rather than read from GrossPurchaseAmount. A rate present under both entry
                // types yields two rows, which the second pass merges.
                str += " UNION ALL SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount + dbo.CDetail.VATTaxAmount) AS GrossAmount ";
                str += " FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType = 'PURCHASERDEC' AND dbo.CDetail.SubEntryType = 'BASIC'  ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' AND (dbo.CDetail.VATPercentage <> '0') AND (dbo.CDetail.VATPercentage <> 'Discount') ";

                this.str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                this.str += " AND dbo.CMaster.YearID =" + iYearId + " ";

                str += " GROUP BY dbo.CDetail.VATPercentage ";


                str += " ORDER BY dbo.CDetail.VATPercentage DESC ";

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Replace changes both 'AnnualCombined' filters at once, so the same query run
                // again gives the AnnualCombinedReturn figures. rstempReturn is used only for
                // e1TotalTaxAmtReturn and is never staged or saved.
                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                rstempReturn.Rows.Clear();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(rstempReturn);

                // Placeholder rows for eight standard rates, with no amounts, so each of these
                // rates still appears in the saved annexure when there were no purchases at it.
                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 25;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 20;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 12.5;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 8;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 5;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 4;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 1.5;
                rsAnnSection1.Rows.Add(dNewRw);

                dNewRw = rsAnnSection1.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 1;
                rsAnnSection1.Rows.Add(dNewRw);

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dNewRw = rsAnnSection1.NewRow();
                    dNewRw["AuditID"] = 0;
                    dNewRw["TaxRate"] = Convert.ToDouble(rstemp.Rows[i]["TaxRate"]);
                    dNewRw["NetAmount"] = Convert.ToDouble(rstemp.Rows[i]["NetAmount"]);
                    dNewRw["TaxAmount"] = Convert.ToDouble(rstemp.Rows[i]["TaxAmount"]);
                    dNewRw["GrossAmount"] = Convert.ToDouble(rstemp.Rows[i]["GrossAmount"]);
                    rsAnnSection1.Rows.Add(dNewRw);
                }

                // Inserts the staged placeholder and query rows through the command builder; the
                // second pass reads them back from the table, so it depends on this insert.
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection1);

                //Part two
                strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount,TotalPaid From AnnESection1new Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];

                // Second pass: reads the AuditID 0 rows summed per rate. Example: placeholder 12.5
                // with null amounts plus query rows 12.5/1000/125 and 12.5/400/50 give one row
                // 12.5/1400/175, since SUM skips nulls; a rate with only its placeholder comes
                // back with null sums. Any AuditID 0 rows already in the table are summed in as
                // well.
                str = "SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount From AnnESection1new WHERE AuditID = 0 GROUP BY AuditID, Taxrate";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Runs only after the staging rows are held in rstemp, so nothing needed is lost;
                // the merged rows below are written under iAuditId. The braces that follow only
                // form a block.
                Fun.Delete("AnnESection1new", "Auditid", 0);
                {
                    e1TotalTaxAmt = 0;
                    for (int i = 0; i < rstemp.Rows.Count; i++)
                    {
                        dNewRw = rsAnnSection1.NewRow();
                        dNewRw["AuditID"] = iAuditId;
                        dNewRw["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                        // A null sum reads as an empty string through Convert.ToString before
                        // Fun.setValue turns the text into the stored value.
                        dNewRw["NetAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["NetAmount"]));
                        
                        dNewRw["TaxAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["TaxAmount"]));
                        // TotalPaid is set equal to the tax amount of the same rate.
                        dNewRw["TotalPaid"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["TaxAmount"]));
                        // e1TotalTaxAmt is reset before the loop and sums the tax of every merged
                        // rate, so it matches the TaxAmount total inserted for this audit.
                        e1TotalTaxAmt += Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                        dNewRw["GrossAmount"] = Fun.setValue(Convert.ToString(rstemp.Rows[i]["GrossAmount"]));
                        rsAnnSection1.Rows.Add(dNewRw);
                    }

                    Da = new SqlDataAdapter(strSelect, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    Da.Update(rsAnnSection1);
                }

                // If the return filing has no rows, the return total falls back to the combined
                // total; otherwise it is the sum of the return query's rate rows.
                e1TotalTaxAmtReturn = 0;
                if (rstempReturn.Rows.Count != 0)
                {
                    for (int i = 0; i < rstempReturn.Rows.Count; i++)
                        e1TotalTaxAmtReturn += Fun.setValue(rstempReturn.Rows[i]["TaxAmount"].ToString());
                }
                else
                {
                    e1TotalTaxAmtReturn = e1TotalTaxAmt;
                }

                // rsAnnSection1 now holds only the rows inserted under iAuditId, so flagE1 is true
                // when at least one rate row was written for this audit.
                if (rsAnnSection1.Rows.Count > 0)
                    flagE1 = true;
                else
                    flagE1 = false;
            }
            catch (Exception ex)
            {
                // Any failure, including a SQL error, is passed to Fun.RaiseError with the method
                // name; totals and flags already set keep whatever values they had reached.
                Fun.RaiseError(ex, "LoadAnnESection1", "LoadAuditDetail.cs");
            }
        }
        #endregion

        #region E2
        /// <summary>
        /// Fills E2, the set-off codes 54(a) to 54(k), with OE purchases summed by code, and sets
        /// e2TotalTaxAmt, e2TotalTaxAmtReturn and flagE2.
        /// </summary>
        public void LoadAnnESection2(bool bOnlyList, bool bdeleteOld)  //Final Saving E2 From List
        {
            try
            {
                DataRow dNewRw;
                string strSelect = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount FROM AnnESection2new WHERE 1 = 2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];

                // The set-off code is '54' followed by the first three characters of Remarks, or
                // '(a)' when Remarks is empty: "(d) job work" gives "54(d)", "" gives "54(a)". LEN
                // ignores trailing spaces, so an all-space Remarks also maps to 54(a); a null
                // Remarks gives a null code under SQL Server's default null concatenation.
                str = "SELECT '54' + CASE WHEN LEN(dbo.CDetail.Remarks) = 0 THEN '(a)' ELSE LEFT(dbo.CDetail.Remarks, 3) END AS Setoff, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                // Both purchase entry types are taken in one query, and gross is always the stored
                // GrossPurchaseAmount, unlike E1's second half.
                str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";

                // Only lines whose ShortCode is 'OE' count toward E2.
                str += " AND dbo.CDetail.ShortCode = 'OE' ";

                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";

                this.str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                // The year is cast to Int16 here; a value outside that range throws and ends the
                // method through the catch.
                this.str += " AND dbo.CMaster.YearID =" + Convert.ToInt16(iYearId) + " ";

                // Grouping by rate and full Remarks can give several rows with the same code, for
                // example two rates both remarked "(b)"; the second pass sums them per code.
                str += " GROUP BY dbo.CDetail.VATPercentage, dbo.CDetail.Remarks ";

                str += " ORDER BY dbo.CDetail.VATPercentage ";

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Same return-filing rerun as in E1: Replace swaps the single AnnualCombined
                // filter, and rstempReturn feeds only e2TotalTaxAmtReturn.
                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                rstempReturn.Rows.Clear();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(rstempReturn);

                // One placeholder per code from 54(a) to 54(k) carries the particulars text; query
                // rows carry none, so the text reaches the final row only through the MAX in the
                // second pass.
                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(a)";
                dNewRw["Particulars"] = "Passenger Vehicles & Parts";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(b)";
                dNewRw["Particulars"] = "Motor Spirit";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(c)";
                dNewRw["Particulars"] = "Crude oil Used For Refining";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(d)";
                dNewRw["Particulars"] = "Dealer Principally engaged in job work";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(e)";
                dNewRw["Particulars"] = "Purchases by PSI Dealer";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(f)";
                dNewRw["Particulars"] = "Intangible Goods [Not eligible]";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(g)";
                dNewRw["Particulars"] = "Works contract results in immovable property other than plant and machinery";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(h)";
                dNewRw["Particulars"] = "Errection of immovable property other than plant and machinery";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(i)";
                dNewRw["Particulars"] = "Liquor Dealer opting for Composition";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(j)";
                dNewRw["Particulars"] = "Purchases by Mandap Keeper under Composition";
                rsAnnSection2.Rows.Add(dNewRw);

                dNewRw = rsAnnSection2.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["Setoff"] = "54(k)";
                dNewRw["Particulars"] = "Purchase of Capital Assets by Hotelier which donot pertain to Service of food";
                rsAnnSection2.Rows.Add(dNewRw);



                // Amounts are copied as returned, without conversion, into the staging rows.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dNewRw = rsAnnSection2.NewRow();
                    dNewRw["AuditID"] = 0;
                    dNewRw["Setoff"] = rstemp.Rows[i]["Setoff"];
                    dNewRw["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                    dNewRw["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                    dNewRw["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                    rsAnnSection2.Rows.Add(dNewRw);
                }

                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection2);

                //Part Two
                strSelect = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount  From AnnESection2new Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];


                // MAX(Particulars) skips the null particulars of query rows, so 54(b) with its
                // "Motor Spirit" placeholder and two query rows keeps that text with the summed
                // amounts. A code outside (a) to (k), from an unusual Remarks, has no placeholder
                // and ends with null particulars.
                str = "SELECT AuditID, Setoff,max(Particulars) as Particulars,sum(NetAmount) as NetAmount, sum(TaxAmount) as TaxAmount, sum(GrossAmount) as GrossAmount From AnnESection2new WHERE AuditID = 0 GROUP BY AuditID,Setoff";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The staging rows are already in rstemp when this runs; the merged rows are then
                // inserted under iAuditId.
                Fun.Delete("AnnESection2new", "Auditid", 0);
                {
                    e2TotalTaxAmt = 0;
                    for (int i = 0; i < rstemp.Rows.Count; i++)
                    {
                        dNewRw = rsAnnSection2.NewRow();
                        dNewRw["AuditID"] = iAuditId;
                        dNewRw["Setoff"] = rstemp.Rows[i]["Setoff"].ToString();
                        // A null Setoff or Particulars becomes an empty string through ToString on
                        // DBNull.
                        dNewRw["Particulars"] = rstemp.Rows[i]["Particulars"].ToString();
                        dNewRw["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                        dNewRw["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                        e2TotalTaxAmt += Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                        dNewRw["GrossAmount"] = Fun.setValue(rstemp.Rows[i]["GrossAmount"].ToString());
                        rsAnnSection2.Rows.Add(dNewRw);
                    }

                    Da = new SqlDataAdapter(strSelect, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    Da.Update(rsAnnSection2);
                }

                // Return total follows E1's rule: the return query's tax sum, or the combined
                // total when that query returned no rows.
                e2TotalTaxAmtReturn = 0;
                if (rstempReturn.Rows.Count != 0)
                {
                    for (int i = 0; i < rstempReturn.Rows.Count; i++)
                        e2TotalTaxAmtReturn += Fun.setValue(rstempReturn.Rows[i]["TaxAmount"].ToString());
                }
                else
                {
                    e2TotalTaxAmtReturn = e2TotalTaxAmt;
                }

                // True when at least one set-off row was inserted for this audit.
                if (rsAnnSection2.Rows.Count > 0)
                    flagE2 = true;
                else
                    flagE2 = false;

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "LoadAnnESection2", "LoadAuditDetail.cs");
            }
        }
        #endregion

        #region E3
        /// <summary>
        /// Fills E3 with purchases of capital assets and plant and machinery summed by VAT rate,
        /// and sets flagE3; unlike E1 and E2 it computes no tax totals and runs no return-filing
        /// query.
        /// </summary>
        public void LoadAnnESection3(bool bOnlyList, bool bdeleteOld)  //Final Saving E3 From List
        {
            try
            {
                DataRow dNewRw;
                string strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection3new WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];

                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                // Only lines whose RDDescription is exactly one of these three texts are counted.
                str += " AND (dbo.CDetail.RDDescription = 'Capital Assets Liable for full set-off' OR dbo.CDetail.RDDescription = 'Electrical Installation of Plant and Machinery' OR dbo.CDetail.RDDescription = 'Plant and machinery' ) ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                
                this.str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                this.str += " AND dbo.CMaster.YearID =" + iYearId + " ";

                str += " GROUP BY dbo.CDetail.VATPercentage ";
                str += " ORDER BY dbo.CDetail.VATPercentage ";

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Same eight rate placeholders as E1, so each of these rates appears once after
                // merging.
                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 25;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 20;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 12.5;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 8;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 5;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 4;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 1.5;
                rsAnnSection3.Rows.Add(dNewRw);

                dNewRw = rsAnnSection3.NewRow();
                dNewRw["AuditID"] = 0;
                dNewRw["TaxRate"] = 1;
                rsAnnSection3.Rows.Add(dNewRw);

                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    dNewRw = rsAnnSection3.NewRow();
                    dNewRw["AuditID"] = 0;
                    // Rate and amounts are copied as returned, without E1's conversion to double.
                    dNewRw["TaxRate"] = rstemp.Rows[i]["TaxRate"];
                    dNewRw["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                    dNewRw["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                    dNewRw["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                    rsAnnSection3.Rows.Add(dNewRw);
                }
                
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection3);

                //Part Two
                strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount From AnnESection3new Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];

                // Merges placeholders and query rows per rate under AuditID 0, as in E1's second
                // pass; a rate with only its placeholder gets null sums.
                str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount  From AnnESection3new WHERE AuditID = 0 GROUP BY AuditID, Taxrate";
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Runs once the staging rows are in rstemp; the merged rows follow under iAuditId.
                Fun.Delete("AnnESection3new", "Auditid", 0);
                {
                    for (int i = 0; i < rstemp.Rows.Count; i++)
                    {
                        dNewRw = rsAnnSection3.NewRow();
                        dNewRw["AuditID"] = iAuditId;
                        // Unlike E1, the rate itself also goes through Fun.setValue.
                        dNewRw["Taxrate"] = Fun.setValue(rstemp.Rows[i]["Taxrate"].ToString());
                        dNewRw["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                        dNewRw["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                        dNewRw["GrossAmount"] = Fun.setValue(rstemp.Rows[i]["GrossAmount"].ToString());
                        rsAnnSection3.Rows.Add(dNewRw);
                    }

                    Da = new SqlDataAdapter(strSelect, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    Da.Update(rsAnnSection3);
                }

                // True when at least one rate row was inserted for this audit.
                if (rsAnnSection3.Rows.Count > 0)
                    flagE3 = true;
                else
                    flagE3 = false;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "LoadAnnESection3", "LoadAuditDetail.cs");
            }
        }
        #endregion
        #endregion
    }
}
