/*
 * Builds two annexure tables for an audit from the purchase detail and master records of one
 * customer and year. AnnESection4new gets set-off reductions grouped by set-off heading, and
 * AnnESection5new gets unrestricted purchases grouped by tax rate. Both methods follow the same
 * path: load an empty schema-only table, run an aggregate query, add fixed heading rows plus the
 * query rows under AuditID 0, insert them, regroup the AuditID 0 rows in SQL, clear those rows,
 * and insert the regrouped rows under iAuditId. They share the class fields Con, Ds, Da, iBuilder,
 * str and rstemp, which each step overwrites, so the two methods can't be interleaved on one
 * instance. Results also land in class fields: e4TotalReduction, e4TotalReductionReturn, flagE4
 * and flagE5.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Fills AnnESection4new for iAuditId with one row per set-off heading (net amount, tax,
        /// total, reduction and tax left for set-off), and sets e4TotalReduction,
        /// e4TotalReductionReturn and flagE4 along the way.
        /// </summary>
        public void LoadAnnESection4(bool bOnlyList, bool bdeleteOld)
        {

            try
            {

                // WHERE 1 = 2 returns no rows, so the fill gives an empty table with the
                // AnnESection4new columns; the same SELECT later lets the command builder derive
                // an INSERT.
                string sql = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff From AnnESection4new Where 1 = 2 ";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];

          

                // Each UNION ALL branch tags its rows with a literal SetOffName and must yield the
                // same six columns in the same order; all keep BASIC purchase entries of
                // AnnualCombined filings for iCustomerCode and iYearId. This branch also groups by
                // CDetailID, so it gives one row per detail line, which the final GROUP BY on
                // SetOffName sums back together. TaxAmtforSetOff is tax less restriction, e.g. tax
                // 180 with Restriction531 of 60 gives 120.
                str = "SELECT '53(1)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + " SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction531) AS Reduction, "
                    + " SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction531) AS TaxAmtforSetOff "
                    + " FROM dbo.CDetail INNER JOIN "
                    + " dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + " AND dbo.CDetail.SubEntryType = 'BASIC' AND dbo.CDetail.Restriction531 <> 0 AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + " GROUP BY dbo.CDetail.ShortCode, dbo.CDetail.CDetailID ";

                // For 53(2) the tax is recomputed from PVForRestriction532A and each row's
                // vatpercentage instead of VATTaxAmount. Products are summed before dividing by
                // 100 and rounding to 2 places, so mixed rates in one ShortCode group still add
                // up: 1000 at 12.5 and 200 at 5 give (12500 + 1000) / 100 = 135.00 and a Total of
                // 1335.00. With Restriction532A summing to 100, that leaves 35.00 for set-off.
                str += "UNION All SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532A) AS NetAmount, "
                    + "round (SUM(PVForRestriction532A * convert (decimal (18,2), vatpercentage))/ 100,2)  AS TaxAmount, "
                    + "SUM(PVForRestriction532A) + " 
                    + " convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2)) AS Total, "
                    + "SUM(dbo.CDetail.Restriction532A) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2))  - SUM(dbo.CDetail.Restriction532A) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction532A <> 0 "
                    + "AND dbo.CMaster.CustomerCode = "+ iCustomerCode +" AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // 53(3) uses the same recomputed-tax pattern over PVForRestriction533 and
                // Restriction533.
                str += "UNION All SELECT '53(3)' AS SetOffName, SUM(PVForRestriction533) AS NetAmount, convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) AS TaxAmount, "
                    + "SUM(PVForRestriction533) +  convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction533) AS Reduction, "
                    + "convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction533) AS TaxAmtforSetOff  "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction533 <> 0  " 
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // Only rows with a nonzero Restriction534 enter this branch; a detail row with
                // several nonzero restriction columns is counted once in each branch it matches.
                str += "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534 <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // 53(7)(A) needs both Restriction537A and TotalRestriction to be nonzero, and its
                // reduction comes from TotalRestriction rather than Restriction537A.
                str += "UNION All SELECT '53(7)(A)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction537A <> 0 and dbo.CDetail.TotalRestriction <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // This branch is also labelled '53(4)' but reads Restriction534B; the later GROUP
                // BY SetOffName adds it into the same 53(4) row as the Restriction534 branch.
                str += "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534B) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534B) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534B <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // 53(7) takes its reduction from Restriction537 alone, with no TotalRestriction
                // condition.
                str += "UNION ALL SELECT '53(7)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction537) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction537) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction537 <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode  ";

                // A second '53(2)' source over PVForRestriction532B and Restriction532B with the
                // recomputed-tax formula; it merges with the 532A branch into one 53(2) row.
                str += "UNION ALL SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532B) AS NetAmount, "
                    + " convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS TaxAmount, "
                    + "SUM(PVForRestriction532B) + convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS Total, "
                    + "SUM(dbo.CDetail.Restriction532B) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction532B) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction532B <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                // 53(5) reads CMaster directly with no SUM, giving one row per matching master
                // record. Reduction equals the whole tax, so TaxAmtforSetOff is fixed at 0:
                // NetValue535 of 10000 with the seven NetTax535 fields adding to 500 gives a Total
                // of 10500 and a Reduction of 500.
                str += "UNION ALL SELECT '53(5)' AS SetOffName, NetValue535 AS NetAmount, NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS TaxAmount, "
                    + "NetValue535 + NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS Total, NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 as Reduction, "
                    + " 0 AS TaxAmtforSetOff From CMaster WHERE NetValue535 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";

                // 53(6)(a) has the same shape over NetValue536 and the NetTax536 fields.
                str += "UNION ALL SELECT '53(6)(a)' AS SetOffName, NetValue536 AS NetAmount, NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS TaxAmount, "
                    + "NetValue536 + NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Total, NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Reduction, "
					+ "0 AS TaxAmtforSetOff From CMaster WHERE NetValue536 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + "";

                // 53(6)(b) has the same shape over NetValue536B and the NetTax536B fields.
                str += "UNION ALL SELECT '53(6)(b)' AS SetOffName, NetValue536B AS NetAmount, NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS TaxAmount, "
                    + "NetValue536B + NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Total, NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Reduction, "
					+ "0 AS TaxAmtforSetOff From CMaster WHERE NetValue536B <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + "";


                // 53(7)(B) works like 53(7)(A) but is keyed on Restriction537B.
                str += "UNION All SELECT '53(7)(B)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction537B <> 0 and dbo.CDetail.TotalRestriction <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID = " + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";


                // 53(10) works like 53(7)(A) but is keyed on Restriction5310.
                str += "UNION All SELECT '53(10)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, "
                    + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.TotalRestriction) AS Reduction, "
                    + "SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff "
                    + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID "
                    + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' "
                    + "AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction5310 <> 0 and dbo.CDetail.TotalRestriction <> 0 "
                    + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID = " + iYearId + " "
                    + "GROUP BY dbo.CDetail.ShortCode ";

                    
                // rstemp is cleared and then replaced by the new DataSet's table, so it must
                // already be non-null here; a null ends in the catch block.
                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Replace rewrites every AnnualCombined filter in all branches, so the same query
                // runs against AnnualCombinedReturn filings. These rows feed only
                // e4TotalReductionReturn and are never stored.
                str = str.Replace("AnnualCombined", "AnnualCombinedReturn");
                // Fill adds to the rows already in a table, so clearing first keeps an earlier
                // call's results from adding up.
                rstempReturn.Rows.Clear();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(rstempReturn);



                // Eleven heading rows with Particulars text and empty amounts are staged so every
                // heading appears even with no matching data. The query rows carry no Particulars,
                // and MAX(Particulars) in the regrouping picks up this text because MAX skips
                // NULLs.
                DataRow dr = rsAnnSection4.NewRow();

                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(1)";
                dr["Particulars"] = "Fuel";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(2)";
                dr["Particulars"] = "Tax Free Goods";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(3)";
                dr["Particulars"] = "Branch Transfer";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(4)";
                dr["Particulars"] = "WC Composition";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(5)";
                dr["Particulars"] = "Business Discontinued";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(6)(a)";
                dr["Particulars"] = "Restaurent Not corresponding Purchase";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(6)(b)";
                dr["Particulars"] = "Sales Less than 50% of Gross Receipts";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(7)";
                dr["Particulars"] = "Liquor MRP";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(7)(A)";
                dr["Particulars"] = "Office eqipment,furniture or fixtures";
                rsAnnSection4.Rows.Add(dr);

                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(7)(B)";
                dr["Particulars"] = "Generation,Transmission or Distribution of Electricity";
                rsAnnSection4.Rows.Add(dr);
  


                dr = rsAnnSection4.NewRow();
                dr["AuditID"] = 0;
                dr["SetOffName"] = "53(10)";
                dr["Particulars"] = "Processing of textiles";
                rsAnnSection4.Rows.Add(dr);

                // Query rows are copied under AuditID 0 beside the headings, with Particulars left
                // null; several of them may share one SetOffName.
                for (int X = 0; X < rstemp.Rows.Count; X++)
                {
                    dr = rsAnnSection4.NewRow();
                    dr["AuditID"] = 0;
                    dr["SetOffName"] = rstemp.Rows[X]["SetOffName"];
                    dr["NetAmount"] = rstemp.Rows[X]["NetAmount"];
                    dr["TaxAmount"] = rstemp.Rows[X]["TaxAmount"];
                    dr["Total"] = rstemp.Rows[X]["Total"];
                    dr["Reduction"] = rstemp.Rows[X]["Reduction"];
                    dr["TaxAmtforSetOff"] = rstemp.Rows[X]["TaxAmtforSetOff"];
                    rsAnnSection4.Rows.Add(dr);
                }

                // The command builder derives an INSERT from the schema SELECT. Every row is in
                // the Added state, so Update inserts them all into AnnESection4new as AuditID 0
                // staging rows.
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAnnSection4);

                // A fresh empty table is loaded because the one just updated still holds the
                // staging rows.
                sql = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff From AnnESection4new Where 1=2";

                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];

                // Regroups the staging rows so each SetOffName gives a single row; for example,
                // the two 53(4) sources and their heading row add into one 53(4) line. A heading
                // with no matching data keeps NULL sums, since SQL SUM over only NULLs is NULL.
                str = "SELECT AuditID, SetOffName,max(Particulars) as Particulars, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, "
                    + " SUM(Total) AS Total, SUM(Reduction) AS Reduction, SUM(TaxAmtforSetOff) AS TaxAmtforSetOff "
                    + " From AnnESection4new Where AuditID = 0 "
                    + " GROUP BY AuditID, SetOffName";

                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The regrouped result is already in rstemp, so the AuditID 0 staging rows are
                // handed to Fun.Delete now. This must come after the read above and before another
                // call stages rows, or the GROUP BY would mix runs.
                Fun.Delete("AnnESection4new", "Auditid", 0);

                // e4TotalReduction is rebuilt from zero as the sum of the regrouped Reduction
                // values, each passed through Fun.setValue.
                e4TotalReduction = 0;
               for (int X = 0; X < rstemp.Rows.Count; X++)
               {
                    // Final rows take iAuditId. Each amount reaches Fun.setValue in string form,
                    // and a NULL sum arrives as the empty string from DBNull.ToString().
                    dr = rsAnnSection4.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["SetOffName"] = rstemp.Rows[X]["SetOffName"];
                    dr["Particulars"] = rstemp.Rows[X]["Particulars"];
                    dr["NetAmount"] = Fun.setValue(rstemp.Rows[X]["NetAmount"].ToString());
                    dr["TaxAmount"] =   Fun.setValue(rstemp.Rows[X]["TaxAmount"].ToString());
                    dr["Total"] =  Fun.setValue(rstemp.Rows[X]["Total"].ToString());
                    dr["Reduction"] =  Fun.setValue(rstemp.Rows[X]["Reduction"].ToString());
                    e4TotalReduction = e4TotalReduction + Fun.setValue(rstemp.Rows[X]["Reduction"].ToString());
                    dr["TaxAmtforSetOff"] = Fun.setValue(rstemp.Rows[X]["TaxAmtforSetOff"].ToString());
                    rsAnnSection4.Rows.Add(dr);
                }


                    // This is the same INSERT path as the staging step, now writing the final rows
                    // for iAuditId.
                    Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                    iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                    Da.Update(rsAnnSection4);

                // The return total adds Reduction over the raw return rows, which are not
                // regrouped, but the sum is the same either way. With no return rows at all, it
                // falls back to the combined total.
                e4TotalReductionReturn = 0;
                    if (rstempReturn.Rows.Count != 0)
                    {
                        for (int X = 0; X < rstempReturn.Rows.Count; X++)
                            e4TotalReductionReturn = e4TotalReductionReturn + Fun.setValue(rstempReturn.Rows[X]["Reduction"].ToString());
                    }
                    else
                    {
                        e4TotalReductionReturn = e4TotalReduction;
                    }


                    // Each of the eleven staged headings forms its own group, so this count is at
                    // least eleven whenever staging succeeded.
                    if (rsAnnSection4.Rows.Count > 0)
                        flagE4 = true;
                    else
                        flagE4 = false;
                    
                    }
            catch (Exception ex)
            {

                // Errors from any step are reported through Fun.RaiseError with the method and
                // file names instead of reaching the caller.
                Fun.RaiseError(ex, "LoadAnnESection4", "LoadAuditDetail.cs");
            }
        }

    


        /// <summary>
        /// Fills AnnESection5new for iAuditId with one row per tax rate holding net, tax and gross
        /// purchase totals. It uses the same sequence as LoadAnnESection4: stage under AuditID 0,
        /// regroup, delete, then re-insert; it also sets flagE5.
        /// </summary>
        public void LoadAnnESection5(bool bOnlyList, bool bdeleteOld)
        {
            try
            {
                // This is an empty schema-only table, used both as the row buffer and as the
                // SELECT behind the generated INSERT.
                string sql = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount "
                            + "FROM AnnESection5new "
                            + "WHERE 1 = 2 ";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];


                // Sums BASIC purchase rows of AnnualCombined filings per VATPercentage, giving one
                // row per rate in ascending order.
                str = "SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
                str = str + " SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
                str = str + " SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
                str = str + " From dbo.CDetail ";
                str = str + " INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
                str = str + " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
                // VATPercentage is compared with text values, so rows marked '0' or 'Discount' are
                // left out.
                str = str + " AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
                str = str + " AND dbo.CMaster.FillingType = 'AnnualCombined' ";
                // Only purchases with these ShortCode values are counted.
                str = str + " AND dbo.CDetail.ShortCode IN ('RM', 'CRM', 'PR', 'E', 'PWC', 'PM', 'PL') ";
                // All ten restriction columns must be zero. Every CDetail branch of
                // LoadAnnESection4 needs one of them nonzero, so no purchase counted there is
                // counted again here.
                str = str + " AND dbo.CDetail.Restriction531 = 0 ";
                str = str + " AND dbo.CDetail.Restriction532A = 0 ";
                str = str + " AND dbo.CDetail.Restriction533 = 0 ";
                str = str + " AND dbo.CDetail.Restriction534 = 0 ";
                str = str + " AND dbo.CDetail.Restriction537A = 0 ";
                str = str + " AND dbo.CDetail.Restriction534B = 0 ";
                str = str + " AND dbo.CDetail.Restriction537 = 0 ";
                str = str + " AND dbo.CDetail.Restriction532B = 0 ";
                str = str + " AND dbo.CDetail.Restriction537B = 0 ";
                str = str + " AND dbo.CDetail.Restriction5310 = 0 ";
                // Rows are kept only where these four NetTax536 fields add to 0; the 53(6)(a)
                // branch of LoadAnnESection4 reads the same fields from CMaster.
                str = str + " AND NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 = 0 ";

                str = str + " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " " ;
                str = str + " AND dbo.CMaster.YearID = " + iYearId + " ";
                str = str + " GROUP BY dbo.CDetail.VATPercentage ";
                str = str + " ORDER BY dbo.CDetail.VATPercentage ";

                // As in LoadAnnESection4, rstemp must be non-null before it is cleared and
                // replaced.
                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // Eight rate rows from 25 down to 1 are staged with empty amounts, so each of
                // these rates is listed even without purchases. A query rate equal to one of them
                // joins its group when regrouped, while any other rate becomes an extra row.
                DataRow dr = rsAnnSection5.NewRow();

                dr["AuditID"] = 0;
                dr["TaxRate"] = 25;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 20;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 12.5;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 8;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 5;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 4;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 1.5;
                rsAnnSection5.Rows.Add(dr);

                dr = rsAnnSection5.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = 1;
                rsAnnSection5.Rows.Add(dr);

                // Query rows are copied under AuditID 0 with their rate and sums, next to the
                // staged rate rows.
                for (int X = 0; X < rstemp.Rows.Count; X++)
                {
                    dr = rsAnnSection5.NewRow();
                    dr["AuditID"] = 0;
                    dr["TaxRate"] = rstemp.Rows[X]["TaxRate"];
                    dr["NetAmount"] = rstemp.Rows[X]["NetAmount"];
                    dr["TaxAmount"] = rstemp.Rows[X]["TaxAmount"];
                    dr["GrossAmount"] = rstemp.Rows[X]["GrossAmount"];
                    rsAnnSection5.Rows.Add(dr);
                }

                // The generated INSERT writes every Added row into AnnESection5new as AuditID 0
                // staging data.
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAnnSection5);
                
                // A fresh empty table is loaded because the updated one still holds the staging
                // rows.
                sql = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount "
                                + "From AnnESection5new "
                                + "Where 1=2";
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];


                // For example, purchases at 12.5 with net 8000, tax 1000 and gross 9000 join the
                // staged 12.5 row and come out as one 12.5 row with those sums, while a 25 row
                // with no purchases keeps NULL sums.
                str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount " 
                     +  " From AnnESection5new WHERE AuditID = 0 GROUP BY AuditID, Taxrate";
                     
                rstemp.Rows.Clear();
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rstemp");
                rstemp = Ds.Tables["rstemp"];

                // The regrouped rows are already in rstemp, so the AuditID 0 staging rows are
                // handed to Fun.Delete before the final insert.
                Fun.Delete("AnnESection5new", "Auditid", 0);
                // Final rows take iAuditId and the rate as read; each amount passes through
                // Fun.setValue in string form.
                for (int X = 0; X < rstemp.Rows.Count; X++)
                {
                    dr = rsAnnSection5.NewRow();
                    dr["AuditID"] = iAuditId;
                    dr["Taxrate"] = rstemp.Rows[X]["Taxrate"];
                    dr["NetAmount"] = Fun.setValue(rstemp.Rows[X]["NetAmount"].ToString()); 
                    dr["TaxAmount"] = Fun.setValue(rstemp.Rows[X]["TaxAmount"].ToString());
                    dr["GrossAmount"] = Fun.setValue(rstemp.Rows[X]["GrossAmount"].ToString()); 
                    rsAnnSection5.Rows.Add(dr);
                }


                // This is the same INSERT path as staging, now writing the final rows for
                // iAuditId.
                Da = new System.Data.SqlClient.SqlDataAdapter(sql, Con);
                iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.Update(rsAnnSection5);
                
                  // The eight staged rates each form a group, so the count is at least eight
                  // whenever staging succeeded.
                  if (rsAnnSection5.Rows.Count > 0)
                    flagE5 = true;
                else
                    flagE5 = false;

            }
              catch (Exception ex)
            {

                // Errors are reported through Fun.RaiseError with the method and file names
                // instead of reaching the caller.
                Fun.RaiseError(ex, "LoadAnnESection5", "LoadAuditDetail.cs");
            }
        }
        
    }
}
