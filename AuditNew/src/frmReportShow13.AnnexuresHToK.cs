/*
 * Fills worksheets 21 to 27 of an open Excel workbook with one audit's annexure H, I, J1, J2, J5,
 * J6 and K data, read from SQL Server with the audit's id passed as a parameter. Each method
 * points the form's xlWorkSheet at its sheet and runs its query through Da into a named table of
 * the shared DataSet Ds. It then walks the rows and writes cells addressed by a column letter
 * joined to the shared row counter Range. Most methods keep one fixed row for a "remaining" total,
 * and some keep further fixed rows for local or gross totals. xlWorkBook, Con and AuditID must be
 * set before any method runs, and each method catches its own exceptions and hands them to
 * Fun.RaiseError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using VB = Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        #region Functions
        //Annexure_H

        private void Annexure_H()
        {
            // Everything below sits in one try block, so a failure on any row stops the rest of
            // this sheet and goes to Fun.RaiseError. A date that Convert.ToDateTime cannot parse
            // is one such failure.
            try
            {
                Range = 0;
                // Worksheets is indexed from 1 in Excel interop, so this is the twenty-first sheet
                // and the workbook's sheet order must match this index.
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[21];
                Sql = "";
                // TOP 199 with the descending TaxableAmount order keeps the 199 largest invoices
                // for rows 7 to 205, and row 206 holds the sum of the rest.
                Sql = "SELECT TOP 199 SupplierName,SupplierTIN as TINVAT, InvoiceNo, " +
                    "InvoiceDate,TaxableAmount,TaxRate,TaxAmountCo8 " +
                    "FROM AnnexureHnew13 Where AuditID = @AuditID ORDER BY AnnexureHnew13.TaxableAmount desc";
                Da = new SqlDataAdapter(Sql,
                Con);
                // The audit id goes in as a parameter rather than being joined into the SQL text;
                // AddWithValue takes the SQL type from the .NET value of AuditID.
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // If Ds already holds a table named "Annexure_H", Fill adds these rows to it
                // rather than replacing it.
                Da.Fill(Ds, "Annexure_H");

                System.Data.DataTable dsTest = new System.Data.DataTable();
                dsTest = Ds.Tables["Annexure_H"];

                // Range is incremented before each write, so the first invoice lands on row 7 and
                // the 199th on row 205.
                Range = 6;

                for (int i = 0; dsTest.Rows.Count > i; i++)
                {
                    Range = Range + 1;
                    string strSupplierName, strTINVAT, strInvoiceNo, strInvoicedate, strTaxableAmount, strTaxRate;
                    strSupplierName = "B" + Range;
                    strTINVAT = "C" + Range;
                    strInvoiceNo = "E" + Range;
                    strInvoicedate = "F" + Range;
                    strTaxableAmount = "G" + Range;
                    strTaxRate = "I" + Range;
                    // Assigning a string to Formula makes Excel parse it as if typed, so numeric
                    // text such as "1500.50" becomes a number in the cell.
                    xlWorkSheet.get_Range(strSupplierName, misValue).Formula = dsTest.Rows[i]["SupplierName"].ToString();
                    xlWorkSheet.get_Range(strTINVAT, misValue).Formula = dsTest.Rows[i]["TINVAT"].ToString();
                    xlWorkSheet.get_Range(strInvoiceNo, misValue).Formula = dsTest.Rows[i]["InvoiceNo"].ToString();
                    // The date goes in through set_Value as a DateTime, so the cell holds an Excel
                    // date rather than text; a null or unparsable InvoiceDate throws and ends the
                    // sheet through the catch.
                    xlWorkSheet.get_Range(strInvoicedate, misValue).set_Value(misValue, Convert.ToDateTime(dsTest.Rows[i]["InvoiceDate"].ToString()));
                    xlWorkSheet.get_Range(strTaxableAmount, misValue).Formula = dsTest.Rows[i]["TaxableAmount"].ToString();
                    xlWorkSheet.get_Range(strTaxRate, misValue).Formula = dsTest.Rows[i]["TaxRate"].ToString();
                }
                string strMore = "";
                // An aggregate without GROUP BY returns exactly one row, and ISNULL turns an empty
                // sum into 0, so G206 and K206 get 0 when the audit has 199 or fewer invoices.
                strMore = "SELECT ISNULL(SUM(dbo.AnnexureHnew13.TaxableAmount),0) as TaxableAmount, ISNULL(SUM(dbo.AnnexureHnew13.TaxAmountCo8),0) AS Amount ";
                strMore += " FROM dbo.AnnexureHnew13 ";

                // The NOT IN subquery repeats the first query's TOP 199 selection and ordering so
                // that the invoices already listed are left out of these sums.
                strMore += " WHERE (dbo.AnnexureHnew13.AuditID = @AuditID ) AND id NOT IN ";
                strMore += " (SELECT TOP 199 ID FROM dbo.AnnexureHnew13 ";
                strMore += " WHERE (dbo.AnnexureHnew13.AuditID = @AuditID ) ORDER BY AnnexureHnew13.TaxableAmount desc ) ";



                Da = new SqlDataAdapter(strMore,
                Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // A separate table name keeps the sum row apart from the Annexure_H rows held in
                // Ds.
                Da.Fill(Ds, "Annexure_H-Sum");

                dsTest = new System.Data.DataTable();
                dsTest = Ds.Tables["Annexure_H-Sum"];

                for (int i = 0; dsTest.Rows.Count > i; i++)
                {
                    // The sum query yields a single row, so this loop writes G206 and K206 once.
                    xlWorkSheet.get_Range("G206", misValue).Formula = dsTest.Rows[i]["TaxableAmount"].ToString();
                    xlWorkSheet.get_Range("K206", misValue).Formula = dsTest.Rows[i]["Amount"].ToString();

                }
            }
            catch (Exception ex)
            {

                // The method label and "frmShowReport" passed here tell Fun.RaiseError where the
                // error came from.
                Fun.RaiseError(ex, "Annexure_H", "frmShowReport");
            }
        }
        //Annexure_I
        private void Annexure_I()
        {
            try
            {
                Range = 0;
                // This is sheet 22; unlike annexure H, the query has no TOP limit, so every
                // invoice of the audit is read.
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[22];
                Sql = "";


                Sql = "SELECT SupplierName,SupplierTIN as TINCST,CertificateType,InvoiceNo,InvoiceDate,TaxableAmount,TaxAmount,TaxRate,TaxAmountCo8,DifferentialTax  " +
                    "From AnnexureInew13 Where AuditID = @AuditID ORDER BY TaxableAmount desc";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_I");

                // Ordinary rows start on row 7 because Range is incremented before use.
                Range = 6;


                int totalLenI;

                if (Ds.Tables["Annexure_I"].Rows.Count >= 5000)
                {
                    totalLenI = 5000;
                }
                else
                {
                    totalLenI = Ds.Tables["Annexure_I"].Rows.Count;
                }

                if (Ds.Tables["Annexure_I"].Rows.Count > 0)
                {

                    for (int i = 0; Ds.Tables["Annexure_I"].Rows.Count > i; i++)
                    {
                        Range = Range + 1;



                        string strSupplierName, strTINCST, strCertificateType, strInvoiceNo, strInvoicedate, strTaxableAmount, strTaxAmount, strTaxRate;
                        strSupplierName = "B" + Range;
                        strTINCST = "C" + Range;
                        strCertificateType = "D" + Range;
                        strInvoiceNo = "E" + Range;
                        strInvoicedate = "F" + Range;
                        strTaxableAmount = "G" + Range;
                        strTaxAmount = "H" + Range;
                        strTaxRate = "I" + Range;

                        // A row whose SupplierName is exactly "Remaining transaction total" is
                        // treated as the total row, and only its TaxAmountCo8 is written, to
                        // J5006.
                        if (Ds.Tables["Annexure_I"].Rows[i]["SupplierName"].ToString() == "Remaining transaction total")
                        {
                            Range = 5006;
                            xlWorkSheet.get_Range("J5006", misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["TaxAmountCo8"].ToString();
                            Range = Range - 1;
                        }
                        else
                        {
                            xlWorkSheet.get_Range(strSupplierName, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["SupplierName"].ToString();
                            xlWorkSheet.get_Range(strTINCST, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["TINCST"].ToString();
                            xlWorkSheet.get_Range(strCertificateType, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["CertificateType"].ToString();
                            xlWorkSheet.get_Range(strInvoiceNo, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["InvoiceNo"].ToString();
                            // As in annexure H, the date is stored as a DateTime, and a bad date
                            // stops the sheet through the outer catch.
                            xlWorkSheet.get_Range(strInvoicedate, misValue).set_Value(misValue, Convert.ToDateTime(Ds.Tables["Annexure_I"].Rows[i]["InvoiceDate"].ToString()));
                            xlWorkSheet.get_Range(strTaxableAmount, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["TaxableAmount"].ToString();
                            xlWorkSheet.get_Range(strTaxAmount, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.get_Range(strTaxRate, misValue).Formula = Ds.Tables["Annexure_I"].Rows[i]["TaxRate"].ToString();
                        }


                    }
                }
            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_I", "frmShowReport");
            }
        }

        //Annexure_J1
        private void Annexure_J1()
        {
            try
            {
                Range = 0;
                // The J1 details row is inner-joined to the audit and left-joined to the section 1
                // rows, so its columns repeat on every dealer row. An audit with details but no
                // section 1 rows still yields one row, with a null tinvat and zero amounts.
                Sql = "SELECT dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetailsnew13.NetAmount, 0) AS LocalNetAmount, ";
                Sql += " ISNULL(dbo.annJDetailsnew13.VATAmount, 0) AS LocalVATAmount, ISNULL(dbo.annJDetailsnew13.GrossNetAmount, 0) AS GrossNetAmount, dbo.annjsection1new13.tinvat, ";
                Sql += " ISNULL(dbo.annjsection1new13.netamount, 0) AS netamount, ISNULL(dbo.annjsection1new13.vatamount, 0) AS vatamount ";
                Sql += " FROM dbo.annJDetailsnew13 INNER JOIN ";
                Sql += " dbo.Audit13new ON dbo.annJDetailsnew13.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN ";
                Sql += " dbo.annjsection1new13 ON dbo.annJDetailsnew13.auditid = dbo.annjsection1new13.auditid ";
                Sql += " WHERE (dbo.annJDetailsnew13.AnnejFlag = 'J1') AND dbo.Audit13new.auditid = @AuditID";
                Sql += " ORDER BY dbo.annjsection1new13.vatamount desc";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure__Ann_J1");
                // Dealer rows start on row 8. Row 5007 is kept for the remaining total, and rows
                // 5008 and 5009 for the local and gross figures written further down.
                Range = 7;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[23];
                if (Ds.Tables["Annexure__Ann_J1"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure__Ann_J1"].Rows.Count > i; i++)
                    {
                        Range = Range + 1;
                        string strstrDelar = "B" + Range.ToString();
                        string strDelarNetAmount = "C" + Range.ToString();
                        string strDelarVATAmount = "D" + Range.ToString();


                        // Range equals 8 + i here, so the 5000th row (i = 4999) reaches 5007 and
                        // takes this branch, as does any row whose tinvat contains "Remaining".
                        // The decrement brings every later row back to 5007, so each one
                        // overwrites C5007 and D5007 and the last one processed stays.
                        if (Range == 5007 || Ds.Tables["Annexure__Ann_J1"].Rows[i]["tinvat"].ToString().Contains("Remaining"))
                        {
                            xlWorkSheet.get_Range("C5007", misValue).Value2 = Fun.setValue(Ds.Tables["Annexure__Ann_J1"].Rows[i]["netamount"].ToString());
                            xlWorkSheet.get_Range("D5007", misValue).Value2 = Fun.setValue(Ds.Tables["Annexure__Ann_J1"].Rows[i]["vatamount"].ToString());
                            Range = Range - 1;
                        }
                        else
                        {
                            // An empty tinvat, as on the single row produced when there are no
                            // section 1 rows, writes nothing, yet that row still uses up its Range
                            // slot.
                            if (Ds.Tables["Annexure__Ann_J1"].Rows[i]["tinvat"].ToString().Length > 0)
                            {
                                // A failure while writing one dealer's cells is swallowed; cells
                                // already written stay, and the loop moves on to the next row.
                                try
                                {
                                    xlWorkSheet.get_Range(strstrDelar, misValue).Value2 = Ds.Tables["Annexure__Ann_J1"].Rows[i]["tinvat"].ToString();
                                    // Math.Round with no digits argument rounds to a whole number
                                    // with ties going to the even value, so 2.5 becomes 2 and 3.5
                                    // becomes 4.
                                    xlWorkSheet.get_Range(strDelarNetAmount, misValue).Value2 = Math.Round(Fun.setValue(Ds.Tables["Annexure__Ann_J1"].Rows[i]["netamount"].ToString()));
                                    xlWorkSheet.get_Range(strDelarVATAmount, misValue).Value2 = Math.Round(Fun.setValue(Ds.Tables["Annexure__Ann_J1"].Rows[i]["vatamount"].ToString()));
                                }
                                catch { }

                            }
                        }
                    }
                }


                string strLocalNetAmount;

                // This query reads the J1 details row on its own, so the local and gross totals
                // are written even when there are no dealer rows.
                strLocalNetAmount = "Select IsNull(NetAmount, 0) as LocalNetAmount, IsNull(VATAmount, 0) as LocalVATAmount, IsNull(GrossNetAmount, 0) as GrossNetAmount ";
                strLocalNetAmount += " FROM dbo.annJDetailsnew13 where AnnejFlag='J1' and auditid=@AuditID";

                Da = new SqlDataAdapter(strLocalNetAmount,
                Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "annJDetailsnew");

                if (Ds.Tables["annJDetailsnew"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["annJDetailsnew"].Rows.Count > i; i++)
                    {
                        // If more than one J1 details row comes back, each overwrites these three
                        // cells and the last one returned remains.
                        xlWorkSheet.get_Range("C5008", misValue).Formula = Ds.Tables["annJDetailsnew"].Rows[i]["LocalNetAmount"].ToString();
                        xlWorkSheet.get_Range("D5008", misValue).Formula = Ds.Tables["annJDetailsnew"].Rows[i]["LocalVATAmount"].ToString();
                        xlWorkSheet.get_Range("C5009", misValue).Formula = Ds.Tables["annJDetailsnew"].Rows[i]["GrossNetAmount"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_Ann_J1", "frmShowReport");
            }
        }

        //Annexure_J2

        private void Annexure_J2()
        {
            try
            {
                Range = 0;
                Sql = "";
                // The query has the same shape as annexure J1 but uses flag J2 and the section 2
                // rows, and it fills sheet 24 with the same cell layout.
                Sql = " SELECT dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetailsnew13.NetAmount, 0) AS LocalNetAmount, ";
                Sql += " ISNULL(dbo.annJDetailsnew13.VATAmount, 0) AS LocalVATAmount, ISNULL(dbo.annJDetailsnew13.GrossNetAmount, 0) AS GrossNetAmount, dbo.annjsection2new13.tinvat, ";
                Sql += " ISNULL(dbo.annjsection2new13.netamount, 0) AS netamount, ISNULL(dbo.annjsection2new13.vatamount, 0) AS vatamount ";
                Sql += " FROM dbo.annJDetailsnew13 INNER JOIN ";
                Sql += " dbo.Audit13new ON dbo.annJDetailsnew13.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN ";
                Sql += " dbo.annjsection2new13 ON dbo.annJDetailsnew13.auditid = dbo.annjsection2new13.auditid ";
                Sql += " WHERE (dbo.annJDetailsnew13.AnnejFlag = 'J2') AND dbo.Audit13new.auditid = @AuditID";
                Sql += " ORDER BY dbo.annjsection2new13.vatamount desc";

                Da = new SqlDataAdapter(Sql,
                Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure__Ann_J2");

                Range = 7;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[24];

                if (Ds.Tables["Annexure__Ann_J2"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure__Ann_J2"].Rows.Count > i; i++)
                    {
                        Range = Range + 1;

                        string strstrDelar = "B" + Range.ToString();
                        string strDelarNetAmount = "C" + Range.ToString();
                        string strDelarVATAmount = "D" + Range.ToString();


                        // As in J1, row 5007 takes the remaining total, and the decrement keeps
                        // every later row on 5007.
                        if (Range == 5007 || Ds.Tables["Annexure__Ann_J2"].Rows[i]["tinvat"].ToString().Contains("Remaining"))
                        {
                            xlWorkSheet.get_Range("C5007", misValue).Formula = Ds.Tables["Annexure__Ann_J2"].Rows[i]["netamount"].ToString();
                            xlWorkSheet.get_Range("D5007", misValue).Formula = Ds.Tables["Annexure__Ann_J2"].Rows[i]["vatamount"].ToString();
                            Range = Range - 1;
                        }
                        else
                        {

                            if (Ds.Tables["Annexure__Ann_J2"].Rows[0]["tinvat"].ToString().Length > 0)
                            {
                                // Errors while writing one dealer row are swallowed as in J1, and
                                // the loop continues.
                                try
                                {
                                    xlWorkSheet.get_Range(strstrDelar, misValue).Formula = Ds.Tables["Annexure__Ann_J2"].Rows[i]["tinvat"].ToString();
                                    xlWorkSheet.get_Range(strDelarNetAmount, misValue).Formula = Math.Round(Fun.setValue(Ds.Tables["Annexure__Ann_J2"].Rows[i]["netamount"].ToString())); ;
                                    xlWorkSheet.get_Range(strDelarVATAmount, misValue).Formula = Math.Round(Fun.setValue(Ds.Tables["Annexure__Ann_J2"].Rows[i]["vatamount"].ToString()));
                                }
                                catch { }

                            }

                        }
                    }
                }

                string strLocalNetAmount;
                // These figures fill C5008, D5008 and C5009 from the J2 details row, and as in J1
                // the last row returned wins.
                strLocalNetAmount = "Select IsNull(NetAmount, 0) as LocalNetAmount, IsNull(VATAmount, 0) as LocalVATAmount, IsNull(GrossNetAmount, 0) as GrossNetAmount ";
                strLocalNetAmount += " FROM dbo.annJDetailsnew13 where AnnejFlag='J2' and auditid=@AuditID";

                Da = new SqlDataAdapter(strLocalNetAmount,
                Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "annJDetailsnew2");

                if (Ds.Tables["annJDetailsnew2"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["annJDetailsnew2"].Rows.Count > i; i++)
                    {
                        xlWorkSheet.get_Range("C5008", misValue).Formula = Ds.Tables["annJDetailsnew2"].Rows[i]["LocalNetAmount"].ToString();
                        xlWorkSheet.get_Range("D5008", misValue).Formula = Ds.Tables["annJDetailsnew2"].Rows[i]["LocalVATAmount"].ToString();
                        xlWorkSheet.get_Range("C5009", misValue).Formula = Ds.Tables["annJDetailsnew2"].Rows[i]["GrossNetAmount"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_Ann_J2", "frmShowReport");
            }
        }

        //Annexure_J5
        private void Annexure_J5()
        {
            try
            {
                Sql = "";
                // This is an inner join only, so an audit without section 5 rows returns nothing
                // and the sheet is left untouched; rows come sorted by GrossTotal, largest first.
                Sql = "SELECT fromdate,todate,Audit13new.tinvat as delarTin,CustName,annjsection5new13.tinvat,TransType,GrossTotal,";
                Sql += " majorcommd FROM dbo.annjsection5new13 inner join dbo.Audit13new on dbo.annjsection5new13.auditid=dbo.Audit13new.auditid";
                Sql += " WHERE dbo.Audit13new.AuditID = @AuditID";
                Sql += " ORDER BY GrossTotal Desc";

                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_J5");
                // Rows start at 8 and row 207 takes the remaining total, so at most 199 customers
                // are listed, on rows 8 to 206.
                Range = 7;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[25];
                if (Ds.Tables["Annexure_J5"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure_J5"].Rows.Count > i; i++)
                    {
                        Range = Range + 1;
                        string strDelarName = "B" + Range.ToString();
                        string strDelarTin = "C" + Range.ToString();
                        string strTransactionType = "D" + Range.ToString();
                        string strCridtAmount = "E" + Range.ToString();
                        string strCommodity = "F" + Range.ToString();

                        // Trace: the 200th row (i = 199) arrives at Range 207 and its GrossTotal
                        // goes to E207. The decrement returns Range to 206, so each later row also
                        // lands on 207 and overwrites E207.
                        if (Range == 207 || Ds.Tables["Annexure_J5"].Rows[i]["tinvat"].ToString().Contains("Remaining"))
                        {
                            xlWorkSheet.get_Range("E207", misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J5"].Rows[i]["GrossTotal"].ToString());
                            Range = Range - 1;
                        }
                        else
                        {
                            xlWorkSheet.get_Range(strDelarName, misValue).Value2 = Ds.Tables["Annexure_J5"].Rows[i]["CustName"].ToString();
                            xlWorkSheet.get_Range(strDelarTin, misValue).Value2 = Ds.Tables["Annexure_J5"].Rows[i]["tinvat"].ToString();
                            xlWorkSheet.get_Range(strTransactionType, misValue).Value2 = Ds.Tables["Annexure_J5"].Rows[i]["TransType"].ToString();
                            xlWorkSheet.get_Range(strCridtAmount, misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J5"].Rows[i]["GrossTotal"].ToString());
                            // DataTable column lookup ignores case when only one column matches,
                            // so "MajorCommd" finds the majorcommd column the query returns.
                            xlWorkSheet.get_Range(strCommodity, misValue).Value2 = Ds.Tables["Annexure_J5"].Rows[i]["MajorCommd"].ToString(); ;

                        }
                    }
                }


            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_Ann_J5", "frmShowReport");
            }
        }
        //Annexure_J6
        private void Annexure_J6()
        {
            try
            {
                Sql = "";
                // The J6 details row is left-joined to section 6, so with no section 6 rows a
                // single row with a null SupplierName comes back, and it takes the ordinary branch
                // below.
                Sql = " SELECT dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetailsnew13.GrossNetAmount, 0) AS LocalNetAmount, ";
                Sql += " dbo.annjsection6new13.SupplierName, dbo.annjsection6new13.tinvat, dbo.annjsection6new13.TransType, dbo.annjsection6new13.PurchaseCost, dbo.annjsection6new13.GrossTotal";
                Sql += " FROM dbo.annJDetailsnew13 INNER JOIN ";
                Sql += " dbo.Audit13new ON dbo.annJDetailsnew13.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN ";
                Sql += " dbo.annjsection6new13 ON dbo.annJDetailsnew13.auditid = dbo.annjsection6new13.auditid ";
                Sql += " WHERE (dbo.annJDetailsnew13.AnnejFlag = 'J6') AND dbo.Audit13new.auditid = @AuditID";
                Sql += " ORDER BY dbo.annjsection6new13.GrossTotal desc";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_J6");

                // Rows start at 8, row 1007 holds the remaining total and F1008 holds the local
                // gross amount, so at most 999 suppliers are listed.
                Range = 7;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[26];

                if (Ds.Tables["Annexure_J6"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure_J6"].Rows.Count > i; i++)
                    {
                        Range = Range + 1;
                        string strDelarName = "B" + Range.ToString();
                        string strDelarTin = "C" + Range.ToString();
                        string strTransactionType = "D" + Range.ToString();
                        string strPurchaseCost = "E" + Range.ToString();
                        string strCridtAmount = "F" + Range.ToString();

                        // Here the "Remaining" marker is looked for in SupplierName rather than
                        // tinvat. The 1000th row (i = 999) reaches 1007, and as in J5 every later
                        // row overwrites F1007.
                        if (Range == 1007 || Ds.Tables["Annexure_J6"].Rows[i]["SupplierName"].ToString().Contains("Remaining"))
                        {
                            xlWorkSheet.get_Range("F1007", misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J6"].Rows[i]["GrossTotal"].ToString());

                            Range = Range - 1;
                        }
                        else
                        {

                            xlWorkSheet.get_Range(strDelarName, misValue).Value2 = Ds.Tables["Annexure_J6"].Rows[i]["SupplierName"].ToString();
                            xlWorkSheet.get_Range(strDelarTin, misValue).Value2 = Ds.Tables["Annexure_J6"].Rows[i]["tinvat"].ToString();
                            xlWorkSheet.get_Range(strTransactionType, misValue).Value2 = Ds.Tables["Annexure_J6"].Rows[i]["TransType"].ToString();
                            xlWorkSheet.get_Range(strPurchaseCost, misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J6"].Rows[i]["PurchaseCost"].ToString());
                            xlWorkSheet.get_Range(strCridtAmount, misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J6"].Rows[i]["GrossTotal"].ToString());

                        }
                    }
                }
                Sql = "";

                // This reads the GrossNetAmount of the J6 details row, which is written to F1008
                // after the supplier loop.
                Sql = "Select IsNull(GrossNetAmount, 0) as LocalNetAmount";
                Sql += " FROM dbo.annJDetailsnew13";
                Sql += " where AnnejFlag='J6' and auditid=@AuditID ";

                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_J6Temp");
                Range = 12;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[26];

                if (Ds.Tables["Annexure_J6Temp"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure_J6Temp"].Rows.Count > i; i++)
                    {
                        xlWorkSheet.get_Range("F1008", misValue).Value2 = Fun.setValue(Ds.Tables["Annexure_J6Temp"].Rows[i]["LocalNetAmount"].ToString());
                    }
                }


            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_Ann_J6", "frmShowReport");
            }
        }
        private void Annexure_K()
        {
            try
            {
                Sql = "";
                // With no ORDER BY, rows are written in whatever order SQL Server returns them.
                Sql = "SELECT * from AnnexureKnew13 Where AuditID = @AuditID";
                Da = new SqlDataAdapter(Sql,
                Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_K");


                Range = 4;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[27];

                if (Ds.Tables["Annexure_K"].Rows.Count > 0)
                {
                    for (int i = 0; Ds.Tables["Annexure_K"].Rows.Count > i; i++)
                    {
                        // The guard is checked before the increment, so the first 74 rows fill
                        // rows 5 to 78. Once Range reaches 78, every remaining row is skipped
                        // without a write.
                        if (Range != 78)
                        {
                            Range = Range + 1;

                            string strDelarName = "A" + Range.ToString();
                            string strDelarTin = "E" + Range.ToString();
                            string strTransactionType = "G" + Range.ToString();
                            string strPurchaseCost = "H" + Range.ToString();
                            string strCridtAmount = "I" + Range.ToString();
                            string strTax = "J" + Range.ToString();

                            xlWorkSheet.get_Range(strDelarName, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn1"].ToString();
                            xlWorkSheet.get_Range(strDelarTin, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn2"].ToString();
                            xlWorkSheet.get_Range(strTransactionType, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn3"].ToString();
                            xlWorkSheet.get_Range(strPurchaseCost, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn4"].ToString();
                            xlWorkSheet.get_Range(strCridtAmount, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn5"].ToString();
                            xlWorkSheet.get_Range(strTax, misValue).Value2 = Ds.Tables["Annexure_K"].Rows[i]["Colomn6"].ToString();
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                Fun.RaiseError(ex, "Annexure_K", "frmShowReport");
            }
        }
        #endregion
    }
}
