/*
 * Copies one audit's annexure figures from SQL Server into two worksheets of an Excel workbook
 * that is already open in xlWorkBook. Both methods rely on fields shared across the form: Con and
 * AuditID for the query, Sql, Da and Ds for building and holding results, and xlWorkSheet and
 * misValue for writing cells. Annexure_F reads paired current and previous year values from
 * AnnexureFnew13 into fixed cells of sheet 19, or writes zeros there when the audit has no row.
 * Annexure_G writes up to 999 dealer rows from AnnexureGnew13 into sheet 20, largest GrossAmount
 * first, then puts the separate summary row's two amounts at the foot of the sheet. Any exception
 * is passed to Fun.RaiseError and not rethrown, so a sheet can be left partly filled.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;


namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// Fills sheet 19 with 30 pairs of figures for the current AuditID, putting current year in
        /// column E and previous year in column F. Con must be usable and xlWorkBook open before it
        /// is called.
        /// </summary>
        private void Annexure_F()
        {
            // Failures in the query or in Excel interop are all caught below, so the caller
            // carries on even if the sheet is only partly written.
            try
            {
                // Range is reset here but not read again in this method. The sheet index 19 used
                // next is 1-based, as Excel interop collections are, so it is the nineteenth sheet
                // in workbook order.
                Range = 0;

                //Assign WorkSheet & fill
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(19);

                // The select list has 60 columns in three groups: a1 to a2, b1 to b13 and Other1
                // to Other15, each as a current and previous year pair. The group sizes must stay
                // in step with the cell mapping below.
                Sql = "SELECT ";
                Sql += " a1CurYrPer,a1PrvYrPer,";
                Sql += " a2CurYrPer,a2PrvYrPer,";
                Sql += " b1CurYrPer,b1PrvYrPer,";
                Sql += " b2CurYrPer,b2PrvYrPer,";
                Sql += " b3CurYrPer,b3PrvYrPer,";
                Sql += " b4CurYrPer,b4PrvYrPer,";
                Sql += " b5CurYrPer,b5PrvYrPer,";
                Sql += " b6CurYrPer,b6PrvYrPer,";
                Sql += " b7CurYrPer,b7PrvYrPer,";
                Sql += " b8CurYrPer,b8PrvYrPer,";
                Sql += " b9CurYrPer,b9PrvYrPer,";
                Sql += " b10CurYrPer,b10PrvYrPer,";
                Sql += " b11CurYrPer,b11PrvYrPer,";
                Sql += " b12CurYrPer,b12PrvYrPer,";
                Sql += " b13CurYrPer,b13PrvYrPer,";
                // The Other columns are named Gross rather than Per, but they go into columns E
                // and F exactly like the percentage columns above them.
                Sql += " Other1CurYrGross,Other1PrvYrGross,";
                Sql += " Other2CurYrGross,Other2PrvYrGross,";
                Sql += " Other3CurYrGross,Other3PrvYrGross,";
                Sql += " Other4CurYrGross,Other4PrvYrGross,";
                Sql += " Other5CurYrGross,Other5PrvYrGross,";
                Sql += " Other6CurYrGross,Other6PrvYrGross,";
                Sql += " Other7CurYrGross,Other7PrvYrGross,";
                Sql += " Other8CurYrGross,Other8PrvYrGross,";
                Sql += " Other9CurYrGross,Other9PrvYrGross,";
                Sql += " Other10CurYrGross,Other10PrvYrGross,";
                Sql += " Other11CurYrGross,Other11PrvYrGross,";
                Sql += " Other12CurYrGross,Other12PrvYrGross,";
                Sql += " Other13CurYrGross,Other13PrvYrGross,";
                Sql += " Other14CurYrGross,Other14PrvYrGross,";
                // The last column fragment has no trailing comma, because the FROM fragment
                // follows directly. Any column added after it needs a comma added here.
                Sql += " Other15CurYrGross,Other15PrvYrGross";
                // Each fragment begins with a space so that the concatenated text keeps its
                // keywords apart.
                Sql += " From AnnexureFnew13";
                // AuditID is the only variable part, and it goes in as a parameter rather than as
                // concatenated text.
                Sql += " Where AuditID = @AuditID ";

                // Con is passed in without being opened here; the adapter's Fill opens and closes
                // a closed connection by itself.
                Da = new SqlDataAdapter(Sql, Con);
                // A null AuditID is sent as DBNull. The comparison AuditID = NULL matches no row,
                // so the zero branch below runs.
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", (object)AuditID ?? DBNull.Value);
                // Results are stored in the shared DataSet under the name Annexure_F. If that
                // table already exists from an earlier call, Fill adds rows to it instead of
                // replacing it.
                Da.Fill(Ds, "Annexure_F");

                // Both branches write the same 60 cells. An audit with no saved annexure therefore
                // shows 0 everywhere instead of whatever the template held.
                if(Ds.Tables["Annexure_F"].Rows.Count > 0)
                {
                    // Every pass writes the same cells, so when the table holds several rows the
                    // last one's values remain. The cell mapping is a1 and a2 to rows 6 and 7, bN
                    // to row 9+N (b1 at 10, b13 at 22) and OtherN to row 24+N (Other1 at 25,
                    // Other15 at 39). Values are set through Formula as text; a DBNull becomes an
                    // empty string and leaves the cell blank.
                    for (int i = 0; Ds.Tables["Annexure_F"].Rows.Count > i; i++)
                    {
                         (xlWorkSheet.get_Range("E6", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["a1CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F6", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["a1PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E7", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["a2CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F7", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["a2PrvYrPer"].ToString();

                        (xlWorkSheet.get_Range("E10", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b1CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F10", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b1PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E11", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b2CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F11", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b2PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E12", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b3CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F12", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b3PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E13", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b4CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F13", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b4PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E14", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b5CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F14", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b5PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E15", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b6CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F15", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b6PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E16", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b7CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F16", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b7PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E17", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b8CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F17", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b8PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E18", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b9CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F18", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b9PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E19", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b10CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F19", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b10PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E20", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b11CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F20", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b11PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E21", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b12CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F21", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b12PrvYrPer"].ToString();
                        (xlWorkSheet.get_Range("E22", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b13CurYrPer"].ToString();
                        (xlWorkSheet.get_Range("F22", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["b13PrvYrPer"].ToString();

                        (xlWorkSheet.get_Range("E25", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other1CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F25", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other1PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E26", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other2CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F26", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other2PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E27", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other3CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F27", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other3PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E28", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other4CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F28", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other4PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E29", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other5CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F29", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other5PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E30", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other6CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F30", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other6PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E31", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other7CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F31", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other7PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E32", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other8CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F32", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other8PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E33", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other9CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F33", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other9PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E34", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other10CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F34", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other10PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E35", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other11CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F35", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other11PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E36", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other12CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F36", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other12PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E37", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other13CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F37", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other13PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E38", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other14CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F38", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other14PrvYrGross"].ToString();
                        (xlWorkSheet.get_Range("E39", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other15CurYrGross"].ToString();
                        (xlWorkSheet.get_Range("F39", misValue)).Formula = Ds.Tables["Annexure_F"].Rows[i]["Other15PrvYrGross"].ToString();
                    }
                }
                else
                {
                    (xlWorkSheet.get_Range("E6", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F6", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E7", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F7", misValue)).Formula = "0";

                    (xlWorkSheet.get_Range("E10", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F10", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E11", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F11", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E12", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F12", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E13", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F13", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E14", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F14", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E15", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F15", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E16", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F16", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E17", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F17", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E18", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F18", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E19", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F19", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E20", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F20", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E21", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F21", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E22", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F22", misValue)).Formula = "0";

                    (xlWorkSheet.get_Range("E25", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F25", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E26", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F26", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E27", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F27", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E28", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F28", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E29", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F29", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E30", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F30", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E31", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F31", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E32", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F32", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E33", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F33", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E34", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F34", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E35", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F35", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E36", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F36", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E37", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F37", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E38", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F38", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("E39", misValue)).Formula = "0";
                    (xlWorkSheet.get_Range("F39", misValue)).Formula = "0";
                }

            }
            catch (Exception ex)
            {
                // The method name and a form label go with the exception to the shared error
                // handler. Control then returns normally to the caller.
                Fun.RaiseError(ex, "Annexure_F", "frmShowReport");
            }

        }

        /// <summary>
        /// Fills sheet 20 with dealer rows for the current AuditID, starting at row 7, and then
        /// with the summary row's amounts at row 5006. Con and xlWorkBook must be ready, as for
        /// Annexure_F.
        /// </summary>
        private void Annexure_G()
        {
            // Both queries and all cell writes sit inside one try, so a failure in the first query
            // also skips the summary row.
            try
            {
                // Range is the sheet row for the next dealer record. It is reset here and set to
                // the first data row once the query has run.
                Range = 0;
                //Assign WorkSheet & fill
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(20);

                // Fetches at most 4999 detail rows, sorted descending by GrossAmount, so the rows
                // written below are the largest.
                Sql = "SELECT TOP 4999 DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount";
                Sql += " FROM dbo.AnnexureGnew13";
                // The literal dealer name marks the summary row. It is left out here and fetched
                // on its own below, so the text must match the second query exactly.
                Sql += " WHERE AuditID = @AuditID and DealerName <> 'Remaining transaction total'";
                Sql += " ORDER BY GrossAmount Desc";

                // A new adapter replaces the one in the shared Da field; Annexure_F's adapter is
                // not reused.
                Da = new SqlDataAdapter(Sql, Con);
                // A null AuditID becomes DBNull and matches nothing, which leaves the table empty
                // and the sheet unchanged.
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", (object)AuditID ?? DBNull.Value);
                // Stored as Annexure_G, kept apart from the summary table so the loop below sees
                // only detail rows.
                Da.Fill(Ds, "Annexure_G");

                // Row 7 is the first data row of the sheet.
                Range = 7;
                // The loop visits every fetched row, but the test inside limits how many of them
                // reach the sheet.
                for (int i = 0; Ds.Tables["Annexure_G"].Rows.Count > i; i++)
                {
                    // Range is always 7 + i here, so the Range test is the one that stops writing.
                    // For example, i = 998 gives Range 1005, which is written, while i = 999 gives
                    // 1006, which is not. Rows 7 to 1005 therefore hold the first 999 records.
                    // Columns B to H take name, TinRCNo, CertType, State in upper case, DeclNo,
                    // GrossAmount and DeclAmount as text.
                    if (Range < (1000 + 6) && i < 1000)
                    {
                        (xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["DealerName"].ToString();
                        (xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["TinRCNo"].ToString();
                        (xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["CertType"].ToString();
                        (xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["State"].ToString().ToUpper();
                        (xlWorkSheet.get_Range("F" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["DeclNo"].ToString();
                        (xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["GrossAmount"].ToString();
                        (xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue)).Formula = Ds.Tables["Annexure_G"].Rows[i]["DeclAmount"].ToString();
                        // Range advances only when a row has been written, which keeps it equal to
                        // 7 + i.
                        Range = Range + 1;
                    }
                }

                // Fetches only the summary row, with no TOP and no ordering, because just the
                // first match is used.
                Sql = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount";
                Sql += " FROM dbo.AnnexureGnew13";
                // The WHERE clause must use the same literal as the exclusion in the first query,
                // or the summary row would appear twice or not at all.
                Sql += " WHERE AuditID = @AuditID and DealerName = 'Remaining transaction total'";

                // Gets a fresh adapter and parameter, because a SqlParameter cannot belong to two
                // commands.
                Da = new SqlDataAdapter(Sql, Con);
                // Null AuditID is handled as in the first query.
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", (object)AuditID ?? DBNull.Value);
                // The table name contains a hyphen, which is allowed for DataTable names, and
                // keeps these rows out of Annexure_G.
                Da.Fill(Ds, "Annexure_G-Sum");

                // When the summary row exists, only its first row's two amounts go to fixed cells
                // G5006 and H5006, whatever number of detail rows was written. When it is missing,
                // those cells keep the template's contents.
                if(Ds.Tables["Annexure_G-Sum"].Rows.Count > 0)
                {
                    (xlWorkSheet.get_Range("G5006", misValue)).Formula = Ds.Tables["Annexure_G-Sum"].Rows[0]["GrossAmount"].ToString();
                    (xlWorkSheet.get_Range("H5006", misValue)).Formula = Ds.Tables["Annexure_G-Sum"].Rows[0]["DeclAmount"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Reports the failure under this method's name. As in Annexure_F, control returns
                // normally and any rows already written stay on the sheet.
                Fun.RaiseError(ex, "Annexure_G", "frmShowReport");
            }
        }
    }
}
