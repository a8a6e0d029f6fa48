/*
 * Builds the Annexure E section 4 and section 5 tables for one audit from the purchase rows of the
 * customer's annual combined filing for the current year. Both methods follow the same staged
 * pattern. First they read an empty column layout of the target table and run an aggregate query
 * over CDetail and CMaster filtered by iCustomerCode and iYearId. Then they insert fixed
 * placeholder rows plus the query rows under AuditID 0, read those staging rows back grouped by
 * key, pass AuditID 0 to Fun.Delete, and insert the grouped totals under iAuditId. The class
 * fields Con, Ds, Da, str, rstemp and iBuilder are shared and reassigned at each step, so the
 * steps must run in the written order.
 */
namespace AuditNew
{
    internal partial class LoadAuditDetail
    {
        /// <summary>
        /// Produces one AnnESection4 row per set-off heading for the current audit and sets
        /// e4TotalReduction to the sum of the grouped Reduction values.
        /// </summary>
        public void LoadAnnESection4Old(bool bOnlyList, bool bdeleteOld)
        {
            // Where 1 = 2 matches no row, so Fill returns only the column layout; the empty table
            // serves as an insert buffer, and this SELECT is what the command builder later turns
            // into an INSERT.
            var strTable = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff From AnnESection4 Where 1 = 2 ";
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            Da.Fill(Ds, "rsAnnSection4");
            rsAnnSection4 = Ds.Tables["rsAnnSection4"];

            // Each UNION ALL branch labels its rows with a heading and returns NetAmount,
            // TaxAmount, Total as net plus tax, Reduction, and TaxAmtforSetOff as tax minus
            // reduction. The CDetail branches share one filter: purchase entry types, BASIC lines,
            // AnnualCombined filing, this customer and year, and a nonzero value in the branch's
            // own restriction column. Example: net 1000, tax 50 and restriction 20 give Total 1050
            // and TaxAmtforSetOff 30.
            str = "SELECT '53(1)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount,";
            str = str + " SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction531) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction531) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + 
                       "AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str = str + "AND dbo.CDetail.Restriction531 <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            // Grouping by CDetailID as well yields one row per detail line in this branch, while
            // the later branches group only by ShortCode; the per-heading totals come from the
            // regrouping near the end of the method.
            str = str + "GROUP BY dbo.CDetail.ShortCode, dbo.CDetail.CDetailID ";

            // UNION

            str = str + "UNION All SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532A) AS NetAmount, round (SUM(PVForRestriction532A * convert (decimal (18,2), vatpercentage))/ 100,2)  AS TaxAmount, ";
            str = str + "SUM(PVForRestriction532A) +  convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2)) AS Total, SUM(dbo.CDetail.Restriction532A) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532A * vatpercentage)/ 100,2))  - SUM(dbo.CDetail.Restriction532A) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str = str + "and dbo.CDetail.Restriction532A <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION

            str = str + "UNION All SELECT '53(3)' AS SetOffName, SUM(PVForRestriction533) AS NetAmount, convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) AS TaxAmount, ";
            str = str + "SUM(PVForRestriction533) +  convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction533) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction533 * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction533) AS TaxAmtforSetOff  ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str = str + "and dbo.CDetail.Restriction533 <> 0  ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION

            str = str + "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str = str + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534 <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION [ AS IT IS]


            str = str + "UNION All SELECT '53(7)(A)' AS SetOffName, ";
            str = str + "SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str = str + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, ";
            str = str + "SUM(dbo.CDetail.TotalRestriction) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.TotalRestriction) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' AND CDetail.Restriction537A <> 0 and dbo.CDetail.TotalRestriction <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION

            str = str + "UNION All SELECT '53(4)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str = str + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction534B) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction534B) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction534B <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION

            str = str + "UNION ALL SELECT '53(7)' AS SetOffName, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str = str + "SUM(dbo.CDetail.NetPurchaseAmount) + SUM(dbo.CDetail.VATTaxAmount) AS Total, SUM(dbo.CDetail.Restriction537) AS Reduction, SUM(dbo.CDetail.VATTaxAmount) - SUM(dbo.CDetail.Restriction537) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction537 <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode  ";

            // UNION

            str = str + "UNION ALL SELECT '53(2)' AS SetOffName, SUM(PVForRestriction532B) AS NetAmount, convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS TaxAmount, SUM(PVForRestriction532B) + convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2))  AS Total, SUM(dbo.CDetail.Restriction532B) AS Reduction, convert (decimal (18,2), round (SUM(PVForRestriction532B * vatpercentage)/ 100,2)) - SUM(dbo.CDetail.Restriction532B) AS TaxAmtforSetOff ";
            str = str + "FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str = str + "WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CDetail.SubEntryType = 'BASIC' and dbo.CDetail.Restriction532B <> 0 ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";
            str = str + "GROUP BY dbo.CDetail.ShortCode ";

            // UNION

            str = str + "UNION ALL SELECT '53(5)' AS SetOffName, NetValue535 AS NetAmount, NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS TaxAmount, ";
            str = str + "NetValue535 + NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 AS Total, ";
            str = str + "NetTax5351 + NetTax5354 + NetTax535125 + NetTax53520+ NetTax5355 + NetTax5358 + NetTax53525 as Reduction,  0 AS TaxAmtforSetOff ";
            str = str + "From CMaster WHERE NetValue535 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";

            // UNION

            str = str + "UNION ALL SELECT '53(6)(a)' AS SetOffName, NetValue536 AS NetAmount, NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS TaxAmount, ";
            str = str + "NetValue536 + NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Total, ";
            str = str + "NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 + NetTax5365 + NetTax5368 + NetTax53625 AS Reduction, 0 AS TaxAmtforSetOff ";
            str = str + "From CMaster WHERE NetValue536 <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";

            // UNION

            str = str + "UNION ALL SELECT '53(6)(b)' AS SetOffName, NetValue536B AS NetAmount, NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS TaxAmount, ";
            str = str + "NetValue536B + NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Total, ";
            str = str + "NetTax536B1 + NetTax536B4 + NetTax536B125 + NetTax536B20 + NetTax536B5 + NetTax536B8 + NetTax536B25 AS Reduction, 0 AS TaxAmtforSetOff ";
            str = str + "From CMaster WHERE NetValue536B <> 0 AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str = str + "AND dbo.CMaster.CustomerCode = " + iCustomerCode + " AND dbo.CMaster.YearID =" + iYearId + " ";

            // rstemp must already reference a table, because its old rows are cleared before the
            // field is pointed at the new result table.
            rstemp.Rows.Clear();
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // Hard Coiding For Annual Sec 4 Setoff

            var Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(1)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(2)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(3)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(4)";
            Row["Particulars"] = "WC Composition";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(5)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(6)(a)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(6)(b)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(7)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(7)(A)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(7)(B)";
            rsAnnSection4.Rows.Add(Row);

            Row = rsAnnSection4.NewRow();
            Row["AuditID"] = 0;
            Row["SetOffName"] = "53(10)";
            Row["Particulars"] = "Processing of textiles";
            rsAnnSection4.Rows.Add(Row);

            // Query rows become more AuditID 0 staging rows. Particulars is left unset on them, so
            // after grouping it comes only from the placeholders.
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {

                Row = rsAnnSection4.NewRow();
                Row["AuditID"] = 0;
                Row["SetOffName"] = rstemp.Rows[i]["SetOffName"];
                Row["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                Row["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                Row["Total"] = rstemp.Rows[i]["Total"];
                Row["Reduction"] = rstemp.Rows[i]["Reduction"];
                Row["TaxAmtforSetOff"] = rstemp.Rows[i]["TaxAmtforSetOff"];
                rsAnnSection4.Rows.Add(Row);
            }

            // A fresh adapter on the layout SELECT, paired with a command builder, lets Update
            // insert every row added since the fill into AnnESection4 under AuditID 0.
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
            Da.Update(rsAnnSection4);


            // Saving AnnESection4
            strTable = "SELECT AuditID, SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff From AnnESection4 Where 1=2";

            // An empty layout is read again so that the final insert buffer holds only the grouped
            // rows.
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            Da.Fill(Ds, "rsAnnSection4");
            rsAnnSection4 = Ds.Tables["rsAnnSection4"];

            // Collapses all AuditID 0 staging rows into one row per heading. SUM skips the NULL
            // amounts of the placeholders, and MAX(Particulars) picks up the placeholder text
            // because the data rows leave it NULL. A heading that has only its placeholder sums to
            // NULL. Example: a placeholder plus two 53(4) rows with Reduction 20 and 5 give one
            // 53(4) row with Reduction 25 and Particulars 'WC Composition'.
            str = "SELECT AuditID, SetOffName,max(Particulars) as Particulars, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, ";
            str = str + "SUM(Total) AS Total, SUM(Reduction) AS Reduction, SUM(TaxAmtforSetOff) AS TaxAmtforSetOff ";
            str = str + "From AnnESection4 Where AuditID = 0 ";
            str = str + "GROUP BY AuditID, SetOffName ";

            rstemp.Rows.Clear();
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // The grouped rows are already held in rstemp, so AuditID 0 can be passed to
            // Fun.Delete here. Moving this call before the fill above would leave nothing to
            // group.
            Fun.Delete("AnnESection4", "Auditid", 0);
            // Reset on every call, then accumulated from each grouped Reduction value through
            // Fun.setValue.
            e4TotalReduction = 0;
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {

                Row = rsAnnSection4.NewRow();
                // Final rows take the current audit's id in place of the staging id 0.
                Row["AuditID"] = iAuditId;
                Row["SetOffName"] = rstemp.Rows[i]["SetOffName"];
                Row["Particulars"] = rstemp.Rows[i]["Particulars"];
                Row["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                Row["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                Row["Total"] = rstemp.Rows[i]["Total"];
                Row["Reduction"] = rstemp.Rows[i]["Reduction"];
                e4TotalReduction = e4TotalReduction + Fun.setValue(rstemp.Rows[i]["Reduction"].ToString());
                Row["TaxAmtforSetOff"] = rstemp.Rows[i]["TaxAmtforSetOff"];
                rsAnnSection4.Rows.Add(Row);
            }

            // Inserts the grouped rows into AnnESection4 through a command builder on the layout
            // SELECT.
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
            Da.Update(rsAnnSection4);
        }


        /// <summary>
        /// Produces per-tax-rate totals of the purchase lines that carry no restriction, using the
        /// same staging and regrouping steps as section 4.
        /// </summary>
        public void LoadAnnESection5Old(bool bOnlyList, bool bdeleteOld)
        {
            var strTable = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection5 WHERE 1 = 2 ";
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            Da.Fill(Ds, "rsAnnSection5");
            rsAnnSection5 = Ds.Tables["rsAnnSection5"];

            // Filters purchase BASIC lines of the listed ShortCodes. VATPercentage is compared as
            // text, so the '0' and 'Discount' values are left out. Lines with any of the eight
            // per-line restriction columns nonzero are excluded, and these are the same columns
            // section 4 selects lines by. Lines are also dropped when four of the 53(6)(a) NetTax
            // columns add to anything other than 0.
            str = " SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
            str += "          SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str += "          SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
            str += " From dbo.CDetail ";
            str += "          INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str += "          AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
            str += "          AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str += "          AND dbo.CDetail.ShortCode IN ('RM', 'CRM', 'PR', 'E', 'PWC', 'PM', 'PL') ";

            str += "          AND dbo.CDetail.Restriction531 = 0 ";
            str += "          AND dbo.CDetail.Restriction532A = 0 ";
            str += "          AND dbo.CDetail.Restriction533 = 0 ";
            str += "          AND dbo.CDetail.Restriction534 = 0 ";
            str += "          AND dbo.CDetail.Restriction537A = 0 ";
            str += "          AND dbo.CDetail.Restriction534B = 0 ";
            str += "          AND dbo.CDetail.Restriction537 = 0 ";
            str += "          AND dbo.CDetail.Restriction532B = 0 ";
            str += "          AND NetTax5361 + NetTax5364 + NetTax536125 + NetTax53620 = 0 ";

            str += "          AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "          AND dbo.CMaster.YearID =" + iYearId + " ";

            // One row per rate. The ORDER BY only sets the staging insert order, because the
            // regroup query has no ORDER BY.
            str += " GROUP BY dbo.CDetail.VATPercentage ";
            str += " ORDER BY dbo.CDetail.VATPercentage ";

            rstemp.Rows.Clear();
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // Hard Coiding For Annual Sec 5 
            var Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 25;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 20;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 12.50;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 8;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 5;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 4;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 1.50;
            rsAnnSection5.Rows.Add(Row);

            Row = rsAnnSection5.NewRow();
            Row["AuditID"] = 0;
            Row["TaxRate"] = 1;
            rsAnnSection5.Rows.Add(Row);

            // Query rows are added as further staging rows under AuditID 0.
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                Row = rsAnnSection5.NewRow();

                Row["AuditID"] = 0;
                Row["TaxRate"] = rstemp.Rows[i]["TaxRate"];
                Row["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                Row["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                Row["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection5.Rows.Add(Row);
            }

            // Inserts every staging row into AnnESection5.
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
            Da.Update(rsAnnSection5);


            // Saving AnnESection5
            strTable = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount From AnnESection5 Where 1=2";
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            Da.Fill(Ds, "rsAnnSection5");
            rsAnnSection5 = Ds.Tables["rsAnnSection5"];

            // Groups the staging rows by Taxrate. A query row merges with a placeholder only when
            // their stored Taxrate values are equal; for example, a 12.5 row joins the 12.50
            // placeholder, and the sums equal its amounts because the placeholder NULLs are
            // skipped. A rate that has only a placeholder yields NULL amounts.
            str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount  From AnnESection5 WHERE AuditID = 0 GROUP BY AuditID, Taxrate";

            rstemp.Rows.Clear();
            Ds = new System.Data.DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];



            // As in section 4, the grouped rows are in memory before AuditID 0 is passed to
            // Fun.Delete; they are then re-added under iAuditId.
            Fun.Delete("AnnESection5", "Auditid", 0);
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                Row = rsAnnSection5.NewRow();
                Row["AuditID"] = iAuditId;
                Row["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                Row["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                Row["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                Row["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection5.Rows.Add(Row);
            }

            // Inserts the grouped rows into AnnESection5 through a command builder on the layout
            // SELECT.
            Da = new System.Data.SqlClient.SqlDataAdapter(strTable, Con);
            iBuilder = new System.Data.SqlClient.SqlCommandBuilder(Da);
            Da.Update(rsAnnSection5);
        }

    }
}
