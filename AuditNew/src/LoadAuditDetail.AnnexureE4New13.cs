/*
 * Builds the set-off reduction rows of table AnnESection4new13 for the current audit from purchase
 * detail (CDetail) and filing master (CMaster) data. One UNION ALL query returns labelled amount
 * rows per set-off heading for the 'AnnualCombined' filing. The same text is run again for
 * 'AnnualCombinedReturn' only to get a second reduction total. Fixed heading rows and the query
 * rows are first saved under AuditID 0, then read back grouped by set-off name, deleted, and saved
 * again under iAuditId. The method works through fields shared across the partial class (Con, Ds,
 * Da, iBuilder, rstemp, rstempReturn, rsAnnSection4, iCustomerCode, iYearId, iAuditId) and leaves
 * its results in e4TotalReduction, e4TotalReductionReturn and flagE4new13.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Needs frmPart1New13.rsAnnualCombined and rsAnnualCombinedReturn to each hold at least
        /// one row, because both CMaster ids are read from row 0. Saved rows and the three result
        /// fields are the only outputs.
        /// </summary>
        public void LoadAnnESection4new13(bool bOnlyList, bool bdeleteOld)
        {
            try
            {

                // The 1 = 2 filter returns no rows, so the fill below only gives rsAnnSection4 the
                // table's columns and types. The same select text later lets SqlCommandBuilder
                // derive the INSERT command.
                string strSection4 = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff " + " From AnnESection4new13 where 1 = 2 ";

                Ds = new DataSet();
                Da = new SqlDataAdapter(strSection4, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];

                // Each UNION ALL branch must return the same six columns in the same order,
                // because the copy loop reads them by name from the first branch's aliases. This
                // branch also groups by CDetailID, so it yields one row per detail line rather
                // than one per ShortCode. Example: net 1000, VAT 125, Restriction531 50 gives
                // Total 1125 and TaxAmtforSetOff 75.
                str = "SELECT '53(1)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction531) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction531) AS TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' AND dbo.CDetail.Restriction531 <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode, dbo.CDetail.CDetailID ";

                // Tax here is worked out from the restricted purchase value and the line's
                // vatpercentage, not read from VATTaxAmount, and rounded to two places. Example:
                // 1000 at 12.5 gives 125.00, and with Restriction532A 40 the amount for set-off is
                // 85.00.
                str += "UNION All SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532A) AS NetAmount, round (SUM(PVForRestriction532A * convert (decimal (18,2), vatpercentage))/ 100,2)  AS TaxAmount, SUM(PVForRestriction532A) + " +
                    " convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction532A) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2))  - SUM(dbo.CDetail.Restriction532A) AS TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction532A <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode ";

                // Same pattern as the 53(2) branch, using PVForRestriction533 as the base and
                // Restriction533 as the reduction.
                str += "UNION All SELECT '53(3)(a)' AS SetOffName, SUM(PVForRestriction533) AS NetAmount, convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) AS TaxAmount, SUM(PVForRestriction533) + " +
                    " convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction533) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction533) AS TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction533 <> 0  AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID = " + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode ";

                // Unlike the other CDetail branches, this one takes only 'PURCHASEURDOSC' entries,
                // with PurchaseValue533B as the base for the computed tax.
                str += "UNION All SELECT '53(3)(b)' AS SetOffName, SUM(PurchaseValue533B) AS NetAmount, convert (decimal (18,2), round (SUM(PurchaseValue533B * vatpercentage)/ 100,2)) AS TaxAmount, SUM(PurchaseValue533B) + " +
                    " convert (decimal (18,2), round (SUM(PurchaseValue533B * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction533B) AS Reduction, convert (decimal (18,2), round (SUM(PurchaseValue533B * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction533B) As TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASEURDOSC') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction533B <> 0  AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID = " + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode ";

                // Rows where Restriction534 is zero are left out. Each remaining ShortCode group
                // gives VAT minus the summed restriction as the amount for set-off.
                str += "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534) AS TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534 <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode ";


                // Both Restriction537A and TotalRestriction must be nonzero for a line to count,
                // and the reduction is taken from TotalRestriction rather than from
                // Restriction537A.
                str += "UNION All SELECT '53(7)(A)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff " +
                     "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                     "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction537A <> 0 and dbo.CDetail.TotalRestriction <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                     "GROUP BY dbo.CDetail.ShortCode ";


                // This branch reuses the name '53(4)', so its rows sit next to the Restriction534
                // rows here. The later GROUP BY SetOffName adds the two together into one 53(4)
                // line.
                str += "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534B) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534B) AS TaxAmtforSetOff " +
                         "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                         "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534B <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                         "GROUP BY dbo.CDetail.ShortCode ";

                str += "UNION ALL SELECT '53(7)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction537) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction537) AS TaxAmtforSetOff " +
                     "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                     "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction537 <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                     "GROUP BY dbo.CDetail.ShortCode  ";


                // A second '53(2)' source built from the 532B columns. Like the duplicate 53(4),
                // it is merged with the 532A rows only when the staging rows are regrouped.
                str += "UNION ALL SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532B) AS NetAmount, convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS TaxAmount, SUM(PVForRestriction532B) + convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction532B) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction532B) AS TaxAmtforSetOff " +
                    "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                    "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction532B <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " " +
                    "GROUP BY dbo.CDetail.ShortCode ";

                // Reads CMaster directly without SUM or GROUP BY, so each matching master row
                // gives one row. Tax is the sum of seven per-rate columns, Reduction equals that
                // tax, and TaxAmtforSetOff is fixed at 0.
                str += "UNION ALL SELECT '53(5)' AS SetOffName, NetValue535 AS NetAmount, NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS TaxAmount, NetValue535 + NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS Total, NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 as Reduction,  0 AS TaxAmtforSetOff " +
                    "From CMaster " +
                    "WHERE NetValue535 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";

                // Same shape as 53(5), using the NetValue536 and NetTax536 columns.
                str += "UNION ALL SELECT '53(6)(a)' AS SetOffName, NetValue536 AS NetAmount, NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS TaxAmount, NetValue536 + NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Total, NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Reduction, 0 AS TaxAmtforSetOff " +
                    "From CMaster " +
                    "WHERE NetValue536 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + "";

                // Same shape again, using the NetValue536B and NetTax536B columns.
                str += "UNION ALL SELECT '53(6)(b)' AS SetOffName, NetValue536B AS NetAmount, NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS TaxAmount, NetValue536B + NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Total, NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Reduction, 0 AS TaxAmtforSetOff " +
                    "From CMaster " +
                    "WHERE NetValue536B <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + "";

                // Same rule as 53(7)(A): both Restriction537B and TotalRestriction must be
                // nonzero, and TotalRestriction is used as the reduction.
                str += " UNION All SELECT '53(7)(B)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff " +
                   "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID " +
                   "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction537B <> 0 and dbo.CDetail.TotalRestriction <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID = " + iYearId + " " +
                   "GROUP BY dbo.CDetail.ShortCode ";

                // This branch is not filtered by customer code or year. It selects one master
                // through the @CMasterID parameter, ShortCode 'wcpt' and an empty revisedtype.
                str += " UNION All select '53(10)' AS SetOffName," +
                    "SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff ";
                // @CMasterID is the only parameter in the text, so each run must add exactly that
                // one parameter before filling.
                str = str + " from CDetail inner join cmaster on cdetail.cmasterid=cmaster.cmasterid where  ShortCode='wcpt' AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.revisedtype=''  AND dbo.CDetail.SubEntryType = 'BASIC' and CDetail.CMasterID=@CMasterID GROUP BY dbo.CDetail.ShortCode ";

                // The old table's rows are emptied, and then the field is pointed at the table
                // filled from the new DataSet.
                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                // If rsAnnualCombined has no rows, Rows[0] throws. Control then jumps to the catch
                // before anything is saved.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New13.rsAnnualCombined.Rows[0]["Cmasterid"]);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];


                // Running the same text a second time against the return filing depends on the
                // filing type appearing only as the literal 'AnnualCombined'. Every branch carries
                // that literal, so all of them move to 'AnnualCombinedReturn' together. The
                // @CMasterID value is taken from the AnnualCombinedReturn grid row.
                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                // Fill appends into the existing rstempReturn table rather than replacing it, so
                // clearing it first keeps totals from an earlier call out of this one.
                rstempReturn.Rows.Clear();
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New13.rsAnnualCombinedReturn.Rows[0]["Cmasterid"]);
                Da.Fill(rstempReturn);

                // Thirteen heading rows, with labels but no amounts, are added so every set-off
                // heading exists after grouping even when the query finds nothing for it. Their
                // Particulars text is what MAX(Particulars) keeps later, since query rows leave
                // Particulars null.
                DataRow d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(1)";
                d["Particulars"] = "Fuel";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                // No query branch is named '53(1A)', so this heading always stays without amounts.
                d["SetOffName"] = "53(1A)";
                d["Particulars"] = "Natural Gas";
                rsAnnSection4.Rows.Add(d);


                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(2)";
                d["Particulars"] = "Tax Free Goods";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(3)(a)";
                d["Particulars"] = "Branch Transfer";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(3)(b)";
                d["Particulars"] = "Branch Transfer (D Schedule Goods)";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(4)";
                d["Particulars"] = "WC Composition";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(5)";
                d["Particulars"] = "Business Discontinued";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(6)(a)";
                d["Particulars"] = "Restaurent Not corresponding Purchase";
                rsAnnSection4.Rows.Add(d);

                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(6)(b)";
                d["Particulars"] = "Sales Less than 50% of Gross Receipts";
                rsAnnSection4.Rows.Add(d);


                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(7)";
                d["Particulars"] = "Liquor MRP";
                rsAnnSection4.Rows.Add(d);


                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(7)(A)";
                d["Particulars"] = "Office eqipment,furniture or fixtures";
                rsAnnSection4.Rows.Add(d);


                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(7)(B)";
                d["Particulars"] = "Generation,Transmission or Distribution of Electricity";
                rsAnnSection4.Rows.Add(d);


                d = rsAnnSection4.NewRow();
                d["AuditID"] = 0;
                d["SetOffName"] = "53(10)";
                d["Particulars"] = "Processing of textiles";
                rsAnnSection4.Rows.Add(d);

                // Query rows are copied with AuditID 0 and no Particulars. Several rows may share
                // one SetOffName, for example one per ShortCode or the two 53(4) sources.
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    d = rsAnnSection4.NewRow();
                    d["AuditID"] = 0;
                    d["SetOffName"] = rstemp.Rows[i]["SetOffName"];
                    d["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                    d["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                    d["Total"] = rstemp.Rows[i]["Total"];
                    d["Reduction"] = rstemp.Rows[i]["Reduction"];
                    d["TaxAmtforSetOff"] = rstemp.Rows[i]["TaxAmtforSetOff"];
                    rsAnnSection4.Rows.Add(d);
                }

                // rsAnnSection4 now holds only newly added rows, so Update issues an INSERT for
                // each. The builder derives that INSERT from the empty-result select text.
                Da = new SqlDataAdapter(strSection4, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection4);


                #region PA
                // A fresh empty table is used so that only the rows for this audit are inserted.
                // The staged rows above are already saved and left in the old table.
                strSection4 = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff " + " From AnnESection4new13 Where 1=2";

                Ds = new DataSet();
                Da = new SqlDataAdapter(strSection4, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];

                // Grouping folds each heading row and its data rows into one line. Example:
                // heading '53(2)' with null amounts plus query rows with Reduction 100 and 50
                // gives one row labelled 'Tax Free Goods' with Reduction 150. SUM and MAX skip the
                // heading's nulls.
                str = "SELECT AuditID, SetOffName,max(Particulars) as Particulars, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(Total) AS Total, SUM(Reduction) AS Reduction, SUM(TaxAmtforSetOff) AS TaxAmtforSetOff " +
                " From AnnESection4new13 Where AuditID = 0 GROUP BY AuditID, SetOffName";

                rstemp.Rows.Clear();
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The staged AuditID 0 rows are deleted only after they have been read into
                // rstemp. Deleting them first would leave nothing to copy.
                Fun.Delete("AnnESection4new13", "Auditid", 0);
                // Reset before the loop, so the total covers only the grouped rows of this call.
                e4TotalReduction = 0;
                for (int i = 0; i < rstemp.Rows.Count; i++)
                {
                    d = rsAnnSection4.NewRow();
                    d["AuditID"] = iAuditId;
                    d["SetOffName"] = rstemp.Rows[i]["SetOffName"];
                    d["Particulars"] = rstemp.Rows[i]["Particulars"];
                    // ToString turns a null amount, such as the one for 53(1A), into an empty
                    // string before it reaches Fun.setValue.
                    d["NetAmount"] = Fun.setValue(rstemp.Rows[i]["NetAmount"].ToString());
                    d["TaxAmount"] = Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                    d["Total"] = Fun.setValue(rstemp.Rows[i]["Total"].ToString());
                    d["Reduction"] = Fun.setValue(rstemp.Rows[i]["Reduction"].ToString());
                    // The running total comes from the same converted Reduction value stored in
                    // the row, so it matches the sum of saved reductions.
                    e4TotalReduction = e4TotalReduction + Fun.setValue(rstemp.Rows[i]["Reduction"].ToString());
                    d["TaxAmtforSetOff"] = Fun.setValue(rstemp.Rows[i]["TaxAmtforSetOff"].ToString());
                    rsAnnSection4.Rows.Add(d);
                }

                // Inserts the grouped rows under iAuditId into the same table that the staging
                // rows were just deleted from.
                Da = new SqlDataAdapter(strSection4, Con);
                iBuilder = new SqlCommandBuilder(Da);
                Da.Update(rsAnnSection4);

                e4TotalReductionReturn = 0;
                // The return rows are not grouped, so every branch row from the return query is
                // added up. If the return query found no rows, the annual total is used instead.
                if (rstempReturn.Rows.Count != 0)
                {
                    for (int i = 0; i < rstempReturn.Rows.Count; i++)
                        e4TotalReductionReturn = e4TotalReductionReturn + Fun.setValue(rstempReturn.Rows[i]["Reduction"].ToString());
                }
                else
                {
                    e4TotalReductionReturn = e4TotalReduction;
                }
                #endregion

                // rsAnnSection4 here is the grouped table for iAuditId. The flag records whether
                // any rows were written for this audit.
                if (rsAnnSection4.Rows.Count > 0)
                    flagE4new13 = true;
                else
                    flagE4new13 = false;

            }
            catch (Exception ex)
            {
                // The error is reported with the method and file name and not rethrown. Rows saved
                // by an earlier Update in this call stay in the table, and the result fields keep
                // whatever values they had reached.
                Fun.RaiseError(ex, "LoadAnnESection4new13", "LoadAuditDetail.cs");
                
            }
        }

    }
}
