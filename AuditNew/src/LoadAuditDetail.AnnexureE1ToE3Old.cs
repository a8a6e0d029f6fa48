/*
 * Builds the annexure E rows for sections 1 to 3 of one audit from the purchase detail of one
 * customer and year, in two passes per section. Each method first writes staging rows under
 * AuditID 0. These are a fixed list of placeholder keys with no amounts, plus summed purchase
 * figures read from CDetail joined to CMaster. It then reads those staging rows back grouped by
 * key, passes the staging AuditID 0 to Fun.Delete, and inserts the grouped rows under iAuditId.
 * The shared fields Ds, Da, str, rstemp and iBuilder are overwritten at each step, so the steps
 * must run in the order written, and iCustomerCode, iYearId, iAuditId and Con must be set before
 * any call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Fills section 1 with one row per VAT rate. After the call, e1TotalTaxAmt holds the
        /// summed tax of the rows written under iAuditId.
        /// </summary>
        public void LoadAnnESection1Old(bool bOnlyList, bool bdeleteOld)
        {
            // WHERE 1 = 2 returns no rows, so the fill yields an empty table with the AnnESection1
            // columns. The same SELECT later lets SqlCommandBuilder derive the INSERT that Update
            // runs.
            var AnnES1 = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection1 WHERE 1 = 2 ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES1, Con);
            Da.Fill(Ds, "rsAnnSection1");
            rsAnnSection1 = Ds.Tables["rsAnnSection1"];

            // Sums per VAT rate for PURCHASERD entries, taking gross from GrossPurchaseAmount.
            // Zero-rate and Discount entries are excluded, and only AnnualCombined filings of this
            // customer and year count.
            str = " SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
            str += "          SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str += "          SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
            str += " From dbo.CDetail ";
            str += "          INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str += " WHERE dbo.CDetail.EntryType = 'PURCHASERD' AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str += "          AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str += "          AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
            str += "          AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "          AND dbo.CMaster.YearID =" + iYearId + " ";
            str += " GROUP BY dbo.CDetail.VATPercentage ";
            // The PURCHASERDEC half computes gross as net plus tax instead of reading
            // GrossPurchaseAmount. UNION ALL keeps both halves, so one rate may come back twice,
            // e.g. 12.5 once from each entry type; the second pass merges them.
            str += " UNION ALL SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, SUM(dbo.CDetail.NetPurchaseAmount + dbo.CDetail.VATTaxAmount) AS GrossAmount ";
            str += " FROM dbo.CDetail INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            str += " WHERE dbo.CDetail.EntryType = 'PURCHASERDEC' AND dbo.CDetail.SubEntryType = 'BASIC'  ";
            str += " AND dbo.CMaster.FillingType = 'AnnualCombined' AND (dbo.CDetail.VATPercentage <> '0') AND (dbo.CDetail.VATPercentage <> 'Discount') ";
            str += " AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += " AND dbo.CMaster.YearID =" + iYearId + " ";
            str += " GROUP BY dbo.CDetail.VATPercentage ";
            // This ORDER BY sorts the whole union result, not only its second half.
            str += " ORDER BY dbo.CDetail.VATPercentage DESC ";

            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            DataRow dr;

            // Placeholder rows give every listed rate, from 25 down to 1, a row in the final
            // result even when no purchase used it. Their amount columns stay null.
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 25;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 20;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 12.50;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 8;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 5;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 4;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 1.5;
            rsAnnSection1.Rows.Add(dr);
            dr = rsAnnSection1.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 1;
            rsAnnSection1.Rows.Add(dr);

            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection1.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = Convert.ToDouble(rstemp.Rows[i]["TaxRate"]);
                dr["NetAmount"] = Convert.ToDouble(rstemp.Rows[i]["NetAmount"]);
                dr["TaxAmount"] = Convert.ToDouble(rstemp.Rows[i]["TaxAmount"]);
                dr["GrossAmount"] = Convert.ToDouble(rstemp.Rows[i]["GrossAmount"]);
                rsAnnSection1.Rows.Add(dr);
            }
            // Update inserts every row added above, placeholders included, all under AuditID 0.
            Da = new SqlDataAdapter(AnnES1, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection1);

            // The second pass uses a schema that also has TotalPaid, so the final rows can carry
            // it.
            AnnES1 = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount,TotalPaid From AnnESection1 Where 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES1, Con);
            Da.Fill(Ds, "rsAnnSection1");
            rsAnnSection1 = Ds.Tables["rsAnnSection1"];

            // Merges staging rows per rate. SUM ignores nulls, so a 12.5 placeholder plus a data
            // row of 1000 net and 125 tax gives one row of 1000 and 125. A rate with only its
            // placeholder, such as 25, keeps null amounts. Any other AuditID 0 rows already in the
            // table are summed in too, so the table must hold none before the call.
            str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount From AnnESection1 WHERE AuditID = 0 GROUP BY AuditID, Taxrate";
            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // The staging rows are already in rstemp when this runs, so the grouped data survives
            // it. The inserts below then write under the audit's own ID.
            Fun.Delete("AnnESection1", "Auditid", 0);
            // Reset here so the total covers only the rows of this run.
            e1TotalTaxAmt = 0;
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection1.NewRow();
                dr["AuditID"] = iAuditId;
                dr["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                dr["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                dr["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                // TotalPaid starts equal to the tax amount of the same rate.
                dr["TotalPaid"] = rstemp.Rows[i]["TaxAmount"];
                // Fun.setValue turns the text of TaxAmount into the number added. A null TaxAmount
                // reaches it as an empty string, because DBNull converts to empty text.
                e1TotalTaxAmt = e1TotalTaxAmt + Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                dr["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection1.Rows.Add(dr);
            }
            Da = new SqlDataAdapter(AnnES1, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection1);
        }

        /// <summary>
        /// Fills section 2 with set-off rows keyed 54(a) to 54(k), using only purchases whose
        /// ShortCode is OE. It runs the same two passes as section 1 and leaves e2TotalTaxAmt
        /// holding the summed tax.
        /// </summary>
        public void LoadAnnESection2Old(bool bOnlyList, bool bdeleteOld)
        {
            var AnnES2 = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount FROM AnnESection2 WHERE 1 = 2 ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES2, Con);
            Da.Fill(Ds, "rsAnnSection2");
            rsAnnSection2 = Ds.Tables["rsAnnSection2"];

            // Setoff is '54' plus '(a)' when Remarks is empty, else '54' plus the first three
            // characters of Remarks; Remarks '(c) crude' gives '54(c)'. A null Remarks makes LEN
            // null, so the ELSE branch runs, and under default null concatenation Setoff becomes
            // null.
            str = " SELECT   '54' + CASE WHEN LEN(dbo.CDetail.Remarks) = 0 THEN '(a)' ELSE LEFT(dbo.CDetail.Remarks, 3) END AS Setoff, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
            str += "          SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str += "          SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
            str += " From dbo.CDetail ";
            str += "          INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            // Both entry types are read in one query here, and gross always comes from
            // GrossPurchaseAmount.
            str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str += "          AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
            str += "          AND dbo.CDetail.ShortCode = 'OE' ";
            str += "          AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str += "          AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "          AND dbo.CMaster.YearID =" + Convert.ToInt16(iYearId) + " ";
            // Grouping by rate and Remarks can yield several rows with the same Setoff, e.g. 54(a)
            // at two rates. The second pass sums them into one.
            str += " GROUP BY dbo.CDetail.VATPercentage, dbo.CDetail.Remarks ";
            str += " ORDER BY dbo.CDetail.VATPercentage ";

            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            DataRow dr;
            // Placeholders carry the Particulars text and no amounts, so each set-off clause
            // appears even without purchases.
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(a)";
            dr["Particulars"] = "Passenger Vehicles + Parts";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(b)";
            dr["Particulars"] = "Motor Spirit";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(c)";
            dr["Particulars"] = "Crude oil Used For Refining";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(d)";
            dr["Particulars"] = "Dealer Principally engaged in job work";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(e)";
            dr["Particulars"] = "Purchases by PSI Dealer";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(f)";
            dr["Particulars"] = "Intangible Goods [Not eligible]";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(g)";
            dr["Particulars"] = "Works contract results in immovable property other than plant and machinery";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(h)";
            dr["Particulars"] = "Errection of immovable property other than plant and machinery";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(i)";
            dr["Particulars"] = "Liquor Dealer opting for Composition";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(j)";
            dr["Particulars"] = "Purchases by Mandap Keeper under Composition";
            rsAnnSection2.Rows.Add(dr);
            dr = rsAnnSection2.NewRow();
            dr["AuditID"] = 0;
            dr["Setoff"] = "54(k)";
            dr["Particulars"] = "Purchase of Capital Assets by Hotelier which donot pertain to Service of food";
            rsAnnSection2.Rows.Add(dr);

            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection2.NewRow();
                dr["AuditID"] = 0;
                // Data rows leave Particulars unset. Their text comes from the placeholder with
                // the same Setoff in the second pass.
                dr["Setoff"] = rstemp.Rows[i]["Setoff"];
                dr["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                dr["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                dr["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection2.Rows.Add(dr);
            }
            Da = new SqlDataAdapter(AnnES2, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection2);

            AnnES2 = "SELECT AuditID,Setoff,Particulars,NetAmount,TaxAmount,GrossAmount  From AnnESection2 Where 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES2, Con);
            Da.Fill(Ds, "rsAnnSection2");
            rsAnnSection2 = Ds.Tables["rsAnnSection2"];

            // MAX ignores nulls, so each group takes its Particulars from the placeholder text. A
            // Setoff with no placeholder, such as a Remarks prefix outside (a) to (k), keeps a
            // null Particulars.
            str = " SELECT AuditID, Setoff,max(Particulars) as Particulars,sum(NetAmount) as NetAmount, sum(TaxAmount) as TaxAmount, sum(GrossAmount) as GrossAmount From AnnESection2 WHERE AuditID = 0 GROUP BY AuditID,Setoff";

            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // As in section 1, this runs only after the grouped rows are held in rstemp.
            Fun.Delete("AnnESection2", "Auditid", 0);
            e2TotalTaxAmt = 0;
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection2.NewRow();
                dr["AuditID"] = iAuditId;
                dr["Setoff"] = rstemp.Rows[i]["Setoff"];
                dr["Particulars"] = rstemp.Rows[i]["Particulars"];
                dr["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                dr["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                // Adds each grouped tax amount to the section 2 total, converted by Fun.setValue
                // as in section 1.
                e2TotalTaxAmt = e2TotalTaxAmt + Fun.setValue(rstemp.Rows[i]["TaxAmount"].ToString());
                dr["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection2.Rows.Add(dr);
            }
            Da = new SqlDataAdapter(AnnES2, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection2);
        }

        /// <summary>
        /// Fills section 3 with per-rate rows for capital-asset purchases. Only the three
        /// RDDescription values in the filter count. Unlike sections 1 and 2, no running tax total
        /// is kept.
        /// </summary>
        public void LoadAnnESection3Old(bool bOnlyList, bool bdeleteOld)
        {
            var AnnES3 = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount FROM AnnESection3 WHERE 1 = 2 ";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES3, Con);
            Da.Fill(Ds, "rsAnnSection3");
            rsAnnSection3 = Ds.Tables["rsAnnSection3"];

            str = " SELECT dbo.CDetail.VATPercentage AS TaxRate, SUM(dbo.CDetail.NetPurchaseAmount) AS NetAmount, ";
            str += "          SUM(dbo.CDetail.VATTaxAmount) AS TaxAmount, ";
            str += "          SUM(dbo.CDetail.GrossPurchaseAmount) As GrossAmount ";
            str += " From dbo.CDetail ";
            str += "          INNER JOIN dbo.CMaster ON dbo.CDetail.CMasterID = dbo.CMaster.CMasterID ";
            // Both entry types are summed together here, with gross taken from GrossPurchaseAmount
            // for each.
            str += " WHERE dbo.CDetail.EntryType IN ('PURCHASERDEC', 'PURCHASERD') AND dbo.CDetail.SubEntryType = 'BASIC' ";
            str += "          AND dbo.CDetail.VATPercentage <> '0' AND dbo.CDetail.VATPercentage <> 'Discount' ";
            str += "          AND (dbo.CDetail.RDDescription = 'Capital Assets Liable for full set-off' OR dbo.CDetail.RDDescription = 'Electrical Installation of Plant and Machinery' OR dbo.CDetail.RDDescription = 'Plant and machinery' ) ";
            str += "          AND dbo.CMaster.FillingType = 'AnnualCombined' ";
            str += "          AND dbo.CMaster.CustomerCode = " + iCustomerCode + " ";
            str += "          AND dbo.CMaster.YearID =" + iYearId + " ";
            str += " GROUP BY dbo.CDetail.VATPercentage ";
            str += " ORDER BY dbo.CDetail.VATPercentage ";

            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            DataRow dr;
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 25;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 20;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 12.50;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 8;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 5;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 4;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 1.5;
            rsAnnSection3.Rows.Add(dr);
            dr = rsAnnSection3.NewRow();
            dr["AuditID"] = 0;
            dr["TaxRate"] = 1;
            rsAnnSection3.Rows.Add(dr);

            // Rates are copied without conversion, so the column type of the staging table decides
            // how they are stored.
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection3.NewRow();
                dr["AuditID"] = 0;
                dr["TaxRate"] = rstemp.Rows[i]["TaxRate"];
                dr["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                dr["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                dr["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection3.Rows.Add(dr);
            }
            Da = new SqlDataAdapter(AnnES3, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection3);

            AnnES3 = "SELECT AuditID,Taxrate,NetAmount,TaxAmount,GrossAmount From AnnESection3 Where 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(AnnES3, Con);
            Da.Fill(Ds, "rsAnnSection3");
            rsAnnSection3 = Ds.Tables["rsAnnSection3"];

            // Grouping merges each placeholder with the summed row of its rate, as in section 1. A
            // rate with no purchases keeps null amounts.
            str = " SELECT AuditID, Taxrate, sum(NetAmount) AS NetAmount, SUM(TaxAmount) AS TaxAmount, SUM(GrossAmount) AS GrossAmount  From AnnESection3 WHERE AuditID = 0 GROUP BY AuditID, Taxrate";

            rstemp.Rows.Clear();
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rstemp");
            rstemp = Ds.Tables["rstemp"];

            // The grouped rows are already in rstemp, so the staging rows can be dropped before
            // the final insert under iAuditId.
            Fun.Delete("AnnESection3", "Auditid", 0);
            for (var i = 0; i < rstemp.Rows.Count; i++)
            {
                dr = rsAnnSection3.NewRow();
                dr["AuditID"] = iAuditId;
                dr["Taxrate"] = rstemp.Rows[i]["Taxrate"];
                dr["NetAmount"] = rstemp.Rows[i]["NetAmount"];
                dr["TaxAmount"] = rstemp.Rows[i]["TaxAmount"];
                dr["GrossAmount"] = rstemp.Rows[i]["GrossAmount"];
                rsAnnSection3.Rows.Add(dr);
            }
            Da = new SqlDataAdapter(AnnES3, Con);
            iBuilder = new SqlCommandBuilder(Da);
            Da.Update(rsAnnSection3);
        }
    }
}
