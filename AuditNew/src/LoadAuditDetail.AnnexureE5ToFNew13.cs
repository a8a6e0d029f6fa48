/*
 * Builds and saves three annual-audit annexure tables from the customer's purchase detail and from
 * the previous year's audit data. The two section loaders share one pattern. They read an empty
 * schema table, stage rows under AuditID 0 and save them, read them back grouped, delete the
 * staging rows, and then insert the final rows under iAuditId. They reuse the class fields Ds, Da,
 * str, rstemp, iBuilder and Con, so each step overwrites what the step before left there. The
 * section flags are combined into the annexure E flag on frmPart1New13, while the annexure F
 * loader copies prior-year figures across two connections and sets the annexure F flag itself.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;


namespace AuditNew
{
    internal partial class LoadAuditDetail
    {

        /// <summary>
        /// Fills AnnESection5new13 for the current audit with purchase net, tax and gross totals
        /// per VAT rate, plus a fixed list of rates meant to appear even when no purchases were
        /// made at them.
        /// </summary>
        public void LoadAnnESection5new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                // The 1 = 2 condition returns no rows, so the fill only yields an empty table with
                // the target columns, and new rows are staged into it for insert.
                string strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection5new13 WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];

                // Totals purchases per VAT rate for this customer and year, using basic lines of
                // the two listed entry types and listed short codes in annual combined filings,
                // and excluding zero and discount rates.
                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str += " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str += " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str += " From dbo.CDetail ";
                str += " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                str += " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                str += " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                str += " AND dbo.CDetail.ShortCode IN ('RM', 'CRM', 'PR', 'E', 'PWC', 'PM', 'PL') ";
                // A line flagged in any one of these restriction columns is left out of the
                // totals.
                str += " AND dbo.CDetail.Restriction531 = 0 ";
                str += " AND dbo.CDetail.Restriction532A = 0 ";
                str += " AND dbo.CDetail.Restriction533 = 0 ";
                str += " AND dbo.CDetail.Restriction534 = 0 ";
                str += " AND dbo.CDetail.Restriction537A = 0 ";
                str += " AND dbo.CDetail.Restriction534B = 0 ";
                str += " AND dbo.CDetail.Restriction537 = 0 ";
                str += " AND dbo.CDetail.Restriction532B = 0 ";
                // Lines with any amount in the four NetTax columns are also excluded, since their
                // sum must be zero.
                str += " AND NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 = 0 ";

                str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += " AND dbo.CMaster.YearID = " + iYearId + " ";
                str += " GROUP BY dbo.CDetail.VATPercentage ";
                str += " ORDER BY dbo.CDetail.VATPercentage desc ";

                // The old rstemp table is cleared and then replaced by the newly filled one, so
                // rstemp must already refer to a table when this method starts.
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                DataRow oRow;

                // Placeholder rows, one per rate in this list, carry only AuditID 0 and a rate
                // with null amounts, so each listed rate still forms a group in the read-back
                // query even when no purchases match it.
                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 25;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 20;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 12.5;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 8;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 5;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 4;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 1.5;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 1;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 1.1;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 1.2;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 5.5;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 13.5;
                rsAnnSection5.Rows.Add(oRow);

                oRow = rsAnnSection5.NewRow();
                oRow["AuditID"] = 0;
                oRow["TaxRate"] = 6;
                rsAnnSection5.Rows.Add(oRow);

                // Query totals are staged under AuditID 0 beside the placeholders; the amounts are
                // passed as strings and left to the column types to convert.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    oRow = rsAnnSection5.NewRow();
                    oRow["AuditID"] = 0;
                    oRow["TaxRate"] = rstemp.Rows[i]["TaxRate"].ToString();
                    oRow["NetAmount"] = rstemp.Rows[i]["NetAmount"].ToString();
                    oRow["TaxAmount"] = rstemp.Rows[i]["TaxAmount"].ToString();
                    oRow["GrossAmount"] = rstemp.Rows[i]["GrossAmount"].ToString();
                    rsAnnSection5.Rows.Add(oRow);
                }
                // The command builder derives an INSERT from the select text, and Update writes
                // the added staged rows to the database.
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection5);


                strSelect = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount From AnnESection5new13 Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];

                // Grouping by rate merges a placeholder with a query total at an equal rate. SQL
                // SUM skips nulls, so a placeholder plus a total of net 1000, tax 125 and gross
                // 1125 at 12.5 gives 12.5, 1000, 125, 1125, while a listed rate with no purchases
                // gives null sums.
                str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount " +
                    " From AnnESection5new13 WHERE AuditID = 0 GROUP BY AuditID, Taxrate";


                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The staging rows are deleted only after the grouped result is held in rstemp;
                // deleting them earlier would leave nothing to read back.
                Fun.Delete("AnnESection5new13", "Auditid", 0);
                // Each grouped rate becomes one row under the real iAuditId, with its three sums
                // passed through Fun.setValue before they are stored.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    oRow = rsAnnSection5.NewRow();
                    oRow["AuditID"] = iAuditId;
                    oRow["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                    oRow["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                    oRow["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    oRow["GrossAmount"] = Fun.setValue(rstemp.Rows[i]["GrossAmount"].ToString());
                    rsAnnSection5.Rows.Add(oRow);
                }
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection5);

                // rsAnnSection5 was refilled empty and holds only the rows added for iAuditId, so
                // the flag records whether any grouped rate was written.
                if (rsAnnSection5.Rows.Count > 0)
                    flagE5new13 = true;
                else
                    flagE5new13 = false;


            }
            catch (Exception e)
            {
                // A failure at any step goes to Fun.RaiseError with this method's name; rows
                // already saved by an earlier Update stay in the table.
                Fun.RaiseError(e, "LoadAnnESection5new13", "LoadAuditDetail.cs");
            }
        }


        /// <summary>
        /// Fills AnnESection6new13 for the current audit with labelled set-off lines. Their amounts
        /// come from the e1, e2 and e4 totals held on the class, and the staged rows decide only
        /// which labels are written.
        /// </summary>
        public void LoadAnnESection6new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                // As in section 5, the 1 = 2 select gives an empty table with the target columns
                // for staging.
                string strSelect = "SELECT AuditID,Particulars,SetoffDealer,SetoffAuditor,Difference FROM AnnESection6new13 WHERE 1 = 2 ";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection6");
                rsAnnSection6 = Ds.Tables["rsAnnSection6"];

                // Totals set-off-eligible amounts per VAT rate from basic purchase lines of three
                // entry types, excluding short code OE, zero rates and lines with no eligible
                // set-off, for this customer and year in annual combined filings.
                str = "SELECT dbo.CDetail.VATPercentage AS Taxrate, SUM(dbo.CDetail.SetoffEligible) AS SetoffDealer " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC','PURCHASERD','PURCHASEURDOSC') AND dbo.CDetail.SubEntryType = 'BASIC' " +
                    "AND dbo.CDetail.SetoffEligible <> 0 AND dbo.CDetail.ShortCode <> 'OE' " +
                    "AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.VATPercentage <> '0' ";

                str += "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
                str += "AND dbo.CMaster.YearID =" + iYearId + " ";

                str += "GROUP BY dbo.CDetail.VATPercentage ";
                str += "ORDER BY dbo.CDetail.VATPercentage DESC";



                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                DataRow oRow;

                // These marker rows store 25, 20, 12.5 and 8 in Particulars, the values the Select
                // calls below look for; each can later become one labelled line.
                oRow = rsAnnSection6.NewRow();
                oRow["AuditID"] = 0;
                oRow["Particulars"] = 25;
                rsAnnSection6.Rows.Add(oRow);

                oRow = rsAnnSection6.NewRow();
                oRow["AuditID"] = 0;
                oRow["Particulars"] = 20;
                rsAnnSection6.Rows.Add(oRow);

                oRow = rsAnnSection6.NewRow();
                oRow["AuditID"] = 0;
                oRow["Particulars"] = 12.5;
                rsAnnSection6.Rows.Add(oRow);

                oRow = rsAnnSection6.NewRow();
                oRow["AuditID"] = 0;
                oRow["Particulars"] = 8;
                rsAnnSection6.Rows.Add(oRow);

                for (int i = 0; i < rstemp.Rows.Count - 1; i++)
                {
                    oRow = rsAnnSection6.NewRow();
                    oRow["AuditID"] = 0;
                    oRow["Particulars"] = rstemp.Rows[i]["TaxRate"];
                    oRow["SetoffDealer"] = rstemp.Rows[i]["SetoffDealer"];
                    // The dealer's total is copied into both the dealer and auditor columns, and
                    // Difference starts at 0.
                    oRow["SetoffAuditor"] = rstemp.Rows[i]["SetoffDealer"];
                    oRow["Difference"] = 0;
                    rsAnnSection6.Rows.Add(oRow);
                }
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection6);

                strSelect = "SELECT AuditID,Particulars,SetoffDealer,SetoffAuditor,Difference From AnnESection6new13 Where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(strSelect, Con);
                Da.Fill(Ds, "rsAnnSection6");
                rsAnnSection6 = Ds.Tables["rsAnnSection6"];

                // Grouping by Particulars merges each marker with any staged query row holding the
                // same value, so each Particulars value occurs at most once in rstemp.
                str = " SELECT AuditID, Particulars, sum(SetoffDealer) AS SetoffDealer, SUM(SetoffAuditor) AS SetoffAuditor, SUM(Difference) AS Difference " +
                    " From AnnESection6new13 WHERE AuditID = 0 GROUP BY AuditID, Particulars";


                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The AuditID 0 staging rows are removed only after the grouped result has been
                // read into rstemp.
                Fun.Delete("AnnESection6new13", "Auditid", 0);
                System.Data.DataRow[] drAnn;
                // Grouping left at most one row with Particulars 25, so this loop adds the gross
                // input tax line at most once, pairing the dealer's return figure with the
                // auditor's figure.
                drAnn = rstemp.Select("Particulars ='25'");
                for (int i = 0; i < drAnn.Length; i++)
                {
                    oRow = rsAnnSection6.NewRow();
                    oRow["AuditID"] = iAuditId;
                    oRow["Particulars"] = "Gross Input Tax";
                    oRow["SetoffDealer"] = e1TotalTaxAmtReturn;
                    oRow["SetoffAuditor"] = e1TotalTaxAmt;
                    oRow["Difference"] = 0;
                    rsAnnSection6.Rows.Add(oRow);
                }
                // The 20 marker yields the line for set-off that is not admissible, taken from the
                // e2 totals.
                drAnn = rstemp.Select("Particulars ='20'");
                for (int i = 0; i < drAnn.Length; i++)
                {
                    oRow = rsAnnSection6.NewRow();
                    oRow["AuditID"] = iAuditId;
                    oRow["Particulars"] = "Setoff(ITC) Not Admissible";
                    oRow["SetoffDealer"] = e2TotalTaxAmtReturn;
                    oRow["SetoffAuditor"] = e2TotalTaxAmt;
                    oRow["Difference"] = 0;
                    rsAnnSection6.Rows.Add(oRow);
                }
                // The 12.5 marker yields the reduction line, taken from the e4 totals.
                drAnn = rstemp.Select("Particulars ='12.5'");
                for (int i = 0; i < drAnn.Length; i++)
                {
                    oRow = rsAnnSection6.NewRow();
                    oRow["AuditID"] = iAuditId;
                    oRow["Particulars"] = "Reduction in Setoff(ITC)";
                    oRow["SetoffDealer"] = e4TotalReductionReturn;
                    oRow["SetoffAuditor"] = e4TotalReduction;
                    oRow["Difference"] = 0;
                    rsAnnSection6.Rows.Add(oRow);
                }
                // The 8 marker yields the balance line, derived from the three totals used above.
                drAnn = rstemp.Select("Particulars ='8'");
                for (int i = 0; i < drAnn.Length; i++)
                {
                    oRow = rsAnnSection6.NewRow();
                    oRow["AuditID"] = iAuditId;
                    oRow["Particulars"] = "Balance Available Setoff(ITC)";
                    // Balance is gross input tax minus the set-off that is not admissible minus
                    // the reduction, rounded to whole units. For example, e1 10000, e2 1500 and e4
                    // 250.4 give 8249.6, stored as 8250, and an exact half rounds to the nearest
                    // even whole number.
                    oRow["SetoffDealer"] = Math.Round(e1TotalTaxAmtReturn - e2TotalTaxAmtReturn - e4TotalReductionReturn, 0);
                    oRow["SetoffAuditor"] = Math.Round(e1TotalTaxAmt - e2TotalTaxAmt - e4TotalReduction, 0);
                    oRow["Difference"] = 0;
                    rsAnnSection6.Rows.Add(oRow);
                }

                // Inserts the labelled rows under iAuditId through a builder derived from the
                // empty select.
                Da = new SqlDataAdapter(strSelect, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection6);

                if (rsAnnSection6.Rows.Count > 0)
                    flagE6new13 = true;
                else
                    flagE6new13 = false;

                // Recomputes the annexure E flag after section 6. It reflects the other section
                // flags only as they stand at this moment, so loaders that run later are not
                // counted.
                checkAnnexureEflagsnew13();





            }
            catch (Exception e)
            {
                // When an earlier step throws, the error is reported here and the annexure E flag
                // is not recomputed.
                Fun.RaiseError(e, "LoadAnnESection6new13", "LoadAuditDetail.cs");
            }
        }


        /// <summary>
        /// Sets frmPart1New13.ipart1_annE to true when any of the six section flags is true, and to
        /// false only when all six are false.
        /// </summary>
        private void checkAnnexureEflagsnew13()
        {
            try
            {
                if (flagE1new13 || flagE2new13 || flagE3new13 || flagE4new13 || flagE5new13 || flagE6new13)
                    frmPart1New13.ipart1_annE = true;
                else
                    frmPart1New13.ipart1_annE = false;

            }
            catch (Exception e)
            {
                Fun.RaiseError(e, "checkAnnexureEflagsnew13", "LoadAuditDetail.cs");
            }
        }

        /// <summary>
        /// Copies the previous year's annexure F current-year figures into the prior-year columns
        /// of this audit's AnnexureFnew13 row, adding the row when it is missing. Nothing is
        /// written unless a prior-year row is found.
        /// </summary>
        public void LoadAnnexureFnew13(bool bOnlyList, bool bdeleteOld)
        {
            DataTable rsPrevAnnF = new DataTable();

            try
            {
                // Reads the current-year GP, gross and percentage columns from the previous year's
                // annexure F; only the first returned row is used below.
                str = "SELECT a1CurYrGP,	a1CurYrGross,	a1CurYrPer,	a2CurYrGP,	a2CurYrGross,	a2CurYrPer,	b1CurYrGP,	b1CurYrGross,	b1CurYrPer,"
                    + "b2CurYrGP,	b2CurYrGross,	b2CurYrPer,	b3CurYrGP,	b3CurYrGross,	b3CurYrPer,	b4CurYrGP,	b4CurYrGross,	b4CurYrPer,"
                    + "b5CurYrGP,	b5CurYrGross,	b5CurYrPer,	b6CurYrGP,	b6CurYrGross,	b6CurYrPer,	b7CurYrGP,	b7CurYrGross,	b7CurYrPer,"
                    + "b8CurYrGP,	b8CurYrGross,	b8CurYrPer,	b9CurYrGP,	b9CurYrGross,	b9CurYrPer,	b10CurYrGP,	b10CurYrGross,	b10CurYrPer,"
                    + "b11CurYrGP,	b11CurYrGross,	b11CurYrPer,	b12CurYrGP,	b12CurYrGross,	b12CurYrPer, "
                    + "Other1CurYrGross, Other2CurYrGross, Other3CurYrGross, Other4CurYrGross, Other5CurYrGross, Other6CurYrGross, Other7CurYrGross, Other8CurYrGross, "
                    + "Other9CurYrGross, Other10CurYrGross, Other11CurYrGross, Other12CurYrGross, Other13CurYrGross, Other14CurYrGross, Other15CurYrGross "
                    + "FROM dbo.audit13new INNER JOIN  dbo.AnnexureFnew13 ON dbo.audit13new.auditid = dbo.AnnexureFnew13.AuditID ";


                // Finds the previous audit by tax number, passed as a parameter, and by year
                // iYearId - 1 on the Conold connection, so a year ID of 5 looks up year 4.
                str = str + "where dbo.audit13new.tinvat=@tinvat and dbo.audit13new.yearid=" + (iYearId - 1) + "";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Conold);
                Da.SelectCommand.Parameters.AddWithValue("@tinvat", iTinvat ?? "");
                // need to get prev year annexure F
                Da.Fill(Ds, "rsPrevAnnF");
                rsPrevAnnF = Ds.Tables["rsPrevAnnF"];


                if (rsPrevAnnF.Rows.Count > 0)
                {
                    str = "SELECT AuditID,a1PrvYrGP,	a1PrvYrGross,	a1PrvYrPer,	a2PrvYrGP,	a2PrvYrGross,	a2PrvYrPer,	b1PrvYrGP,	b1PrvYrGross,	b1PrvYrPer,"
                        + "b2PrvYrGP,	b2PrvYrGross,	b2PrvYrPer,	b3PrvYrGP,	b3PrvYrGross,	b3PrvYrPer,	b4PrvYrGP,	b4PrvYrGross,	b4PrvYrPer,"
                        + "b5PrvYrGP,	b5PrvYrGross,	b5PrvYrPer,	b6PrvYrGP,	b6PrvYrGross,	b6PrvYrPer,	b7PrvYrGP,	b7PrvYrGross,	b7PrvYrPer,"
                        + "b8PrvYrGP,	b8PrvYrGross,	b8PrvYrPer,	b9PrvYrGP,	b9PrvYrGross,	b9PrvYrPer,	b10PrvYrGP,	b10PrvYrGross,	b10PrvYrPer,"
                        + "b11PrvYrGP,	b11PrvYrGross,	b11PrvYrPer,	b12PrvYrGP,	b12PrvYrGross,	b12PrvYrPer, "
                        + "Other1PrvYrGross,Other2PrvYrGross,Other3PrvYrGross,Other4PrvYrGross,Other5PrvYrGross,Other6PrvYrGross,Other7PrvYrGross,Other8PrvYrGross,"
                        + "Other9PrvYrGross,Other10PrvYrGross,Other11PrvYrGross,Other12PrvYrGross,Other13PrvYrGross,Other14PrvYrGross,Other15PrvYrGross ";

                    // With bOnlyList the 1=2 condition gives an empty table, so the row filled
                    // below is always newly added; otherwise the existing row for iAuditId is
                    // loaded so that its prior-year columns can be overwritten.
                    if (!bOnlyList)
                        str = str + "FROM AnnexureFnew13 WHERE AuditID=" + Convert.ToInt16(iAuditId) + "";
                    else
                        str = str + "FROM AnnexureFnew13 WHERE 1=2";

                    Ds = new DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.Fill(Ds, "rsAnnF");
                    rsAnnF = Ds.Tables["rsAnnF"];

                    if (rsPrevAnnF.Rows.Count > 0)
                    {
                        // Adding an empty object array creates a row with default column values,
                        // which gives a row 0 to fill when this audit has none.
                        if (!(rsAnnF.Rows.Count > 0))
                            rsAnnF.Rows.Add(new object[] { });

                        // Convert.ToInt16 throws OverflowException for audit IDs outside the Int16
                        // range, and the catch block below reports that error.
                        rsAnnF.Rows[0]["AuditID"] = Convert.ToInt16(iAuditId);
                        // Each prior-year column takes the matching current-year column of the
                        // previous audit; for example, b3PrvYrGross takes b3CurYrGross, and the
                        // Other columns carry gross figures only.
                        rsAnnF.Rows[0]["a1PrvYrGP"] = rsPrevAnnF.Rows[0]["a1CurYrGP"];
                        rsAnnF.Rows[0]["a1PrvYrGross"] = rsPrevAnnF.Rows[0]["a1CurYrGross"];
                        rsAnnF.Rows[0]["a1PrvYrPer"] = rsPrevAnnF.Rows[0]["a1CurYrPer"];
                        rsAnnF.Rows[0]["a2PrvYrGP"] = rsPrevAnnF.Rows[0]["a2CurYrGP"];
                        rsAnnF.Rows[0]["a2PrvYrGross"] = rsPrevAnnF.Rows[0]["a2CurYrGross"];
                        rsAnnF.Rows[0]["a2PrvYrPer"] = rsPrevAnnF.Rows[0]["a2CurYrPer"];
                        rsAnnF.Rows[0]["b1PrvYrGP"] = rsPrevAnnF.Rows[0]["b1CurYrGP"];
                        rsAnnF.Rows[0]["b1PrvYrGross"] = rsPrevAnnF.Rows[0]["b1CurYrGross"];
                        rsAnnF.Rows[0]["b1PrvYrPer"] = rsPrevAnnF.Rows[0]["b1CurYrPer"];
                        rsAnnF.Rows[0]["b2PrvYrGP"] = rsPrevAnnF.Rows[0]["b2CurYrGP"];
                        rsAnnF.Rows[0]["b2PrvYrGross"] = rsPrevAnnF.Rows[0]["b2CurYrGross"];
                        rsAnnF.Rows[0]["b2PrvYrPer"] = rsPrevAnnF.Rows[0]["b2CurYrPer"];
                        rsAnnF.Rows[0]["b3PrvYrGP"] = rsPrevAnnF.Rows[0]["b3CurYrGP"];
                        rsAnnF.Rows[0]["b3PrvYrGross"] = rsPrevAnnF.Rows[0]["b3CurYrGross"];
                        rsAnnF.Rows[0]["b3PrvYrPer"] = rsPrevAnnF.Rows[0]["b3CurYrPer"];
                        rsAnnF.Rows[0]["b4PrvYrGP"] = rsPrevAnnF.Rows[0]["b4CurYrGP"];
                        rsAnnF.Rows[0]["b4PrvYrGross"] = rsPrevAnnF.Rows[0]["b4CurYrGross"];
                        rsAnnF.Rows[0]["b4PrvYrPer"] = rsPrevAnnF.Rows[0]["b4CurYrPer"];
                        rsAnnF.Rows[0]["b5PrvYrGP"] = rsPrevAnnF.Rows[0]["b5CurYrGP"];
                        rsAnnF.Rows[0]["b5PrvYrGross"] = rsPrevAnnF.Rows[0]["b5CurYrGross"];
                        rsAnnF.Rows[0]["b5PrvYrPer"] = rsPrevAnnF.Rows[0]["b5CurYrPer"];
                        rsAnnF.Rows[0]["b6PrvYrGP"] = rsPrevAnnF.Rows[0]["b6CurYrGP"];
                        rsAnnF.Rows[0]["b6PrvYrGross"] = rsPrevAnnF.Rows[0]["b6CurYrGross"];
                        rsAnnF.Rows[0]["b6PrvYrPer"] = rsPrevAnnF.Rows[0]["b6CurYrPer"];
                        rsAnnF.Rows[0]["b7PrvYrGP"] = rsPrevAnnF.Rows[0]["b7CurYrGP"];
                        rsAnnF.Rows[0]["b7PrvYrGross"] = rsPrevAnnF.Rows[0]["b7CurYrGross"];
                        rsAnnF.Rows[0]["b7PrvYrPer"] = rsPrevAnnF.Rows[0]["b7CurYrPer"];
                        rsAnnF.Rows[0]["b8PrvYrGP"] = rsPrevAnnF.Rows[0]["b8CurYrGP"];
                        rsAnnF.Rows[0]["b8PrvYrGross"] = rsPrevAnnF.Rows[0]["b8CurYrGross"];
                        rsAnnF.Rows[0]["b8PrvYrPer"] = rsPrevAnnF.Rows[0]["b8CurYrPer"];
                        rsAnnF.Rows[0]["b9PrvYrGP"] = rsPrevAnnF.Rows[0]["b9CurYrGP"];
                        rsAnnF.Rows[0]["b9PrvYrGross"] = rsPrevAnnF.Rows[0]["b9CurYrGross"];
                        rsAnnF.Rows[0]["b9PrvYrPer"] = rsPrevAnnF.Rows[0]["b9CurYrPer"];
                        rsAnnF.Rows[0]["b10PrvYrGP"] = rsPrevAnnF.Rows[0]["b10CurYrGP"];
                        rsAnnF.Rows[0]["b10PrvYrGross"] = rsPrevAnnF.Rows[0]["b10CurYrGross"];
                        rsAnnF.Rows[0]["b10PrvYrPer"] = rsPrevAnnF.Rows[0]["b10CurYrPer"];
                        rsAnnF.Rows[0]["b11PrvYrGP"] = rsPrevAnnF.Rows[0]["b11CurYrGP"];
                        rsAnnF.Rows[0]["b11PrvYrGross"] = rsPrevAnnF.Rows[0]["b11CurYrGross"];
                        rsAnnF.Rows[0]["b11PrvYrPer"] = rsPrevAnnF.Rows[0]["b11CurYrPer"];
                        rsAnnF.Rows[0]["b12PrvYrGP"] = rsPrevAnnF.Rows[0]["b12CurYrGP"];
                        rsAnnF.Rows[0]["b12PrvYrGross"] = rsPrevAnnF.Rows[0]["b12CurYrGross"];
                        rsAnnF.Rows[0]["b12PrvYrPer"] = rsPrevAnnF.Rows[0]["b12CurYrPer"];
                        rsAnnF.Rows[0]["Other1PrvYrGross"] = rsPrevAnnF.Rows[0]["Other1CurYrGross"];
                        rsAnnF.Rows[0]["Other2PrvYrGross"] = rsPrevAnnF.Rows[0]["Other2CurYrGross"];
                        rsAnnF.Rows[0]["Other3PrvYrGross"] = rsPrevAnnF.Rows[0]["Other3CurYrGross"];
                        rsAnnF.Rows[0]["Other4PrvYrGross"] = rsPrevAnnF.Rows[0]["Other4CurYrGross"];
                        rsAnnF.Rows[0]["Other5PrvYrGross"] = rsPrevAnnF.Rows[0]["Other5CurYrGross"];
                        rsAnnF.Rows[0]["Other6PrvYrGross"] = rsPrevAnnF.Rows[0]["Other6CurYrGross"];
                        rsAnnF.Rows[0]["Other7PrvYrGross"] = rsPrevAnnF.Rows[0]["Other7CurYrGross"];
                        rsAnnF.Rows[0]["Other8PrvYrGross"] = rsPrevAnnF.Rows[0]["Other8CurYrGross"];
                        rsAnnF.Rows[0]["Other9PrvYrGross"] = rsPrevAnnF.Rows[0]["Other9CurYrGross"];
                        rsAnnF.Rows[0]["Other10PrvYrGross"] = rsPrevAnnF.Rows[0]["Other10CurYrGross"];
                        rsAnnF.Rows[0]["Other11PrvYrGross"] = rsPrevAnnF.Rows[0]["Other11CurYrGross"];
                        rsAnnF.Rows[0]["Other12PrvYrGross"] = rsPrevAnnF.Rows[0]["Other12CurYrGross"];
                        rsAnnF.Rows[0]["Other13PrvYrGross"] = rsPrevAnnF.Rows[0]["Other13CurYrGross"];
                        rsAnnF.Rows[0]["Other14PrvYrGross"] = rsPrevAnnF.Rows[0]["Other14CurYrGross"];
                        rsAnnF.Rows[0]["Other15PrvYrGross"] = rsPrevAnnF.Rows[0]["Other15CurYrGross"];


                    }
                    // Saves through Con using the same select text, so the command builder works
                    // against AnnexureFnew13 and, with bOnlyList, inserts the added row.
                    Da = new SqlDataAdapter(str, Con);
                    iBuilder = new SqlCommandBuilder(Da);
                    Da.Update(rsAnnF);

                    // The flag is set only inside this branch; when no prior-year row exists,
                    // ipart1_annF keeps whatever value it had.
                    if (rsAnnF.Rows.Count > 0)
                        frmPart1New13.ipart1_annF = true;
                    else
                        frmPart1New13.ipart1_annF = false;
                    // Conold is closed and disposed here once the prior-year figures have been
                    // copied, so any later use of it has to account for that.
                    Conold.Close();
                    Conold.Dispose();
                }

            }
            catch (Exception e)
            {
                // Errors from either connection or from the copy are reported with this method's
                // name instead of being thrown to the caller.
                Fun.RaiseError(e, "LoadAnnexureFnew13", "LoadAuditDetail.cs");
            }
        }

    }
}
