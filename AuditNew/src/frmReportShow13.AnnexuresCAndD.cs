/*
 * Fills two worksheets of the open workbook from audit data, one per method: Annexure_c fills
 * sheet 16 from dbo.AnnexureTDSnew13 and Annexure_D fills sheet 17 from dbo.AnnexureDnew13. Each
 * lists the first rows of its query for the current AuditID, starting at sheet row 6. It then puts
 * the sum of every row left off the list into a fixed total row below. Both reuse the form's
 * shared Range, Sql, Da, Ds and xlWorkSheet fields, so xlWorkBook, Con and AuditID must be set
 * before either is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;


namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// Any exception is passed to Fun.RaiseError, and the steps after the failing one are
        /// skipped.
        /// </summary>
        private void Annexure_c()
        {
            try
            {
                Range = 0;
                // Sheets are fetched by position, so the workbook's sheet order decides which
                // sheet receives these rows.
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(16);

                // TOP 99 and this ORDER BY must stay the same as the subquery below, or the total
                // would count rows that are listed or miss rows that are not.
                Sql = " SELECT TOP 99  dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, employer as EmployerName, empAdd as Address, empTIN as TINNo, dbo.AnnexureTDSnew13.CertificateDate, dbo.AnnexureTDSnew13.TDSAmount ";
                Sql += " From dbo.AnnexureTDSnew13 ";
                Sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexureTDSnew13.AuditID = dbo.Audit13new.auditid ";
                Sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
                Sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
                Sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
                Sql += " WHERE dbo.Audit13new.Auditid = @AuditID";
                Sql += " ORDER BY dbo.AnnexureTDSnew13.TDSAmount desc, dbo.AnnexureTDSnew13.ID ";

                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // Ds is not replaced here, so the table is later read back by its name
                // "Annexure_C".
                Da.Fill(Ds, "Annexure_C");

                System.Data.DataTable Dt = new System.Data.DataTable();
                Dt = Ds.Tables["Annexure_C"];
               
                // Rows start at 6: the first pass increments Range before use, so i=0 writes row 6
                // and i=98 writes row 104.
                Range = 5;
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Range += 1;
                    string R0 = "B" + Range;
                    string R1 = "C" + Range;
                    string R2 = "D" + Range;
                    string R3 = "E" + Range;
                    string R4 = "F" + Range;
                    // With at most 99 rows from the query, Range reaches at most 104, so rows are
                    // written only above the total in row 105.
                    if (Range < 105 && i < 100)
                    {
                        xlWorkSheet.get_Range(R0, misValue).Formula = Dt.Rows[i]["EmployerName"].ToString();
                        xlWorkSheet.get_Range(R1, misValue).Formula = Dt.Rows[i]["Address"].ToString();
                        xlWorkSheet.get_Range(R2, misValue).Formula = Dt.Rows[i]["TINNo"].ToString();
                        // The date is parsed from its string form and written as
                        // day/month/two-digit year. A value that cannot be parsed throws, so later
                        // rows and the total are not written.
                        xlWorkSheet.get_Range(R3, misValue).Formula = Convert.ToDateTime(Dt.Rows[i]["CertificateDate"].ToString()).ToString("dd/MM/yy");
                        xlWorkSheet.get_Range(R4, misValue).Formula = Dt.Rows[i]["TDSAmount"].ToString();
                    }
                }
                // ISNULL turns an empty sum into 0. This single-row query therefore gives 0 when
                // an audit has 99 rows or fewer, and F105 shows 0.
                Sql = "SELECT ISNULL(SUM(dbo.AnnexureTDSnew13.TDSAmount),0) AS TDSAmount ";
                Sql += " FROM dbo.AnnexureTDSnew13 ";
                Sql += " WHERE dbo.AnnexureTDSnew13.AuditID = @AuditID";
                // Only rows outside the listed 99 are summed. F105 holds the remainder, not the
                // grand total.
                Sql += " AND ID NOT IN ( SELECT TOP 99 ID FROM dbo.AnnexureTDSnew13 ";
                Sql += " WHERE dbo.AnnexureTDSnew13.AuditID =  @AuditID";
                Sql += " ORDER BY TDSAmount desc, ID ) ";

                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_C-Sum");
                Dt = new System.Data.DataTable();
                Dt = Ds.Tables["Annexure_C-Sum"];
                // The aggregate query always returns one row, so this check always passes.
                if (Dt.Rows.Count > 0)
                    xlWorkSheet.get_Range("F105", misValue).Formula = Dt.Rows[0]["TDSAmount"].ToString();

            }
            catch (Exception Ex)
            { Fun.RaiseError(Ex, "Annexure_c", "frmShowReport"); }
        }

        /// <summary>
        /// Follows the same layout as Annexure_c with five columns more and a larger page. Up to
        /// 499 rows go to rows 6 to 504, and the remainder sums go to row 505.
        /// </summary>
        private void Annexure_D()
        {
            try
            {
                Range = 0;
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(17);

                // The order here is by ContractorName, then ID. It must match the TOP 499 subquery
                // used for the remainder below.
                Sql = " SELECT TOP 499 ContractorName, TINNo, TDSMadeAmt, TaxToBeDeducted, TaxDeducted, InterestPayable, AmountPaid";
                Sql += " From dbo.AnnexureDnew13";
                Sql += " Where (AuditID = @AuditID )";
                Sql += " ORDER BY ContractorName, ID";

                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // Ds is replaced with a new DataSet, which drops any tables filled earlier,
                // including Annexure_C's.
                Ds = new DataSet();
                Da.Fill(Ds);
                System.Data.DataTable Dt = Ds.Tables[0];

                Range = 5;
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    Range += 1;
                    string R0 = "B" + Range;
                    string R1 = "C" + Range;
                    string R2 = "D" + Range;
                    string R3 = "E" + Range;
                    string R4 = "F" + Range;
                    string R5 = "G" + Range;
                    string R6 = "H" + Range;
                    // A maximum of 499 rows puts Range at most at 504, so the total row 505 is
                    // never overwritten.
                    if (Range < 505 && i < 500)
                    {
                        xlWorkSheet.get_Range(R0, misValue).Formula = Dt.Rows[i]["ContractorName"].ToString();
                        xlWorkSheet.get_Range(R1, misValue).Formula = Dt.Rows[i]["TINNo"].ToString();
                        xlWorkSheet.get_Range(R2, misValue).Formula = Dt.Rows[i]["TDSMadeAmt"].ToString();
                        xlWorkSheet.get_Range(R3, misValue).Formula = Dt.Rows[i]["TaxToBeDeducted"].ToString();
                        xlWorkSheet.get_Range(R4, misValue).Formula = Dt.Rows[i]["TaxDeducted"].ToString();

                        xlWorkSheet.get_Range(R5, misValue).Formula = Dt.Rows[i]["InterestPayable"].ToString();
                        xlWorkSheet.get_Range(R6, misValue).Formula = Dt.Rows[i]["AmountPaid"].ToString();
                    }
                }
                // Each of the five money columns is summed on its own with ISNULL. An audit of 499
                // rows or fewer gives zeros in D505 to H505.
                Sql = " SELECT ISNULL(SUM(TDSMadeAmt),0) AS TDSMadeAmt, ISNULL(SUM(TaxToBeDeducted),0) AS TaxToBeDeducted, ISNULL(SUM(TaxDeducted),0) AS TaxDeducted, ISNULL(SUM(InterestPayable),0) AS InterestPayable, ISNULL(SUM(AmountPaid),0) AS AmountPaid";
                Sql +=" From dbo.AnnexureDnew13 ";
                Sql+= " WHERE AuditID = @AuditID";
                Sql += " AND ID NOT IN ( SELECT TOP 499 ID From dbo.AnnexureDnew13 Where AuditID = @AuditID ORDER BY ContractorName, ID) ";
                // A new DataSet is used again, so the table named "Annexure_D-Sum" holds only this
                // query's single row.
                Ds= new DataSet();
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_D-Sum");
                if (Ds.Tables["Annexure_D-Sum"].Rows.Count > 0)
                {
                    xlWorkSheet.get_Range("D505", misValue).Formula = Ds.Tables["Annexure_D-Sum"].Rows[0]["TDSMadeAmt"].ToString();
                    xlWorkSheet.get_Range("E505", misValue).Formula = Ds.Tables["Annexure_D-Sum"].Rows[0]["TaxToBeDeducted"].ToString();
                    xlWorkSheet.get_Range("F505", misValue).Formula = Ds.Tables["Annexure_D-Sum"].Rows[0]["TaxDeducted"].ToString();
                    xlWorkSheet.get_Range("G505", misValue).Formula = Ds.Tables["Annexure_D-Sum"].Rows[0]["InterestPayable"].ToString();
                    xlWorkSheet.get_Range("H505", misValue).Formula = Ds.Tables["Annexure_D-Sum"].Rows[0]["AmountPaid"].ToString();
                }
            }
            catch (Exception Ex)
            { Fun.RaiseError(Ex, "Annexure_D", "frmShowReport"); }
        }

    }
}
