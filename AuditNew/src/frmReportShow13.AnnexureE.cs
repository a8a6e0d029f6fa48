/*
 * Fills the eighteenth worksheet of an open Excel workbook with audit figures from seven database
 * sources, all filtered by the form's AuditID. Sections E1 to E7 run in a fixed order. Each one
 * runs one parameterized query through a new SqlDataAdapter, fills a named table in the shared
 * DataSet Ds, and copies the rows into cells. Some sections match a key text in each row to a
 * fixed cell. Others list nonzero rows downward from a start row, using the shared Range field as
 * the cursor, and stop before a reserved row. xlWorkBook, Con, AuditID and Ds must be set before
 * the call, and one try block around all sections means a single failure ends the whole fill.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// The result is the cell contents of sheet 18 rather than a return value. Errors are
        /// handed to Fun.RaiseError instead of being thrown back to the caller.
        /// </summary>
        private void Annexure_E()
        {
            try
            {
                // Range is shared by every section as the next output row and is reset before each
                // list, so the sections can run in any order.
                Range = 0;
                // Worksheets.get_Item counts from 1, so this picks the eighteenth sheet and every
                // write below goes to it. A workbook with fewer sheets throws here, before any
                // query runs.
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(18);
                #region "Annexure_E1"
                Sql = "";
                Sql = " SELECT Taxrate, NetAmount, TaxAmount, GrossAmount, Quantity ";
                Sql += " From dbo.AnnESection1new13";
                Sql += " Where (AuditID = @AuditID)";
                // Rows are sorted by Taxrate as the database orders that column. The list below
                // keeps only nine rates, so this order decides which rates appear when there are
                // more.
                Sql += " ORDER BY Taxrate DESC";
                // Each section builds a fresh adapter on the shared connection Con. Fill opens Con
                // itself when it is closed and closes it again afterwards, so no explicit Open is
                // needed.
                Da = new SqlDataAdapter(Sql, Con);
                // AuditID is passed as a parameter, not spliced into the SQL text, and
                // AddWithValue infers the SQL type from its .NET type.
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // Fill creates a table named Annexure_E1 in Ds if none exists and adds the rows to
                // it. Rows already held under that name stay in the table and are looped over as
                // well.
                Da.Fill(Ds, "Annexure_E1");

                // An empty result leaves rows 8 to 17 as they already were in the workbook.
                if (Ds.Tables["Annexure_E1"].Rows.Count > 0)
                {
                    // The rate list fills rows 8 to 16 only. Row 17 is kept for the TaxPayable
                    // figures, which is why the guard below stops at 17.
                    Range = 8;
                    for (int i = 0; i < Ds.Tables["Annexure_E1"].Rows.Count; i++)
                    {
                        // The TaxPayable row is found by its text, not its position, so it may sit
                        // anywhere in the sort order. If several rows carry it, only the last
                        // one's amounts remain in E17 and F17.
                        if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "TaxPayable")
                        {
                            // Formula receives the amount as text, for example "1250.5", which
                            // Excel reads as a number. Text beginning with "=" would instead be
                            // taken as a formula.
                            xlWorkSheet.Range["E17", misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F17", misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
                        }
                        else
                        {
                            // Like the E3 list, this check reads the current row, so each
                            // zero-value rate is skipped on its own.
                            if (Convert.ToDouble(Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"]) != 0)
                            {
                                // Worked example: rates 12.5, 5 and 4, where 5 has NetAmount 0,
                                // land in rows 8 and 9 as 12.5 then 4. Once Range reaches 17,
                                // after nine written rates, any further rates are dropped without
                                // notice.
                                if (Range < 17)
                                {
                                    // Column B gets the rate, D the quantity, E the net amount and
                                    // F the tax amount. Column C is not touched.
                                    xlWorkSheet.Range["B" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString();
                                    xlWorkSheet.Range["D" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
                                    xlWorkSheet.Range["E" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
                                    xlWorkSheet.Range["F" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
                                    // Range advances only after a row is written, so skipped zero
                                    // rows and the TaxPayable row leave no gaps in the list.
                                    Range += 1;
                                }
                            }
                        }
                    }
                }
                #endregion

                #region "Annexure_E2"
                Sql = "";
                Sql = "SELECT Setoff, NetAmount, TaxAmount, GrossAmount ";
                Sql += " From dbo.AnnESection2new13 ";
                Sql += " Where (AuditID = @AuditID)";
                // Each Setoff key goes to a fixed row below, so this sort matters only when a key
                // repeats. In that case the later row in this order overwrites the earlier one.
                Sql += " ORDER BY Setoff ";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_E2");
                // With no rows, cells E23 to F34 keep whatever they held before.
                if (Ds.Tables["Annexure_E2"].Rows.Count > 0)
                {
                    Range = 23;
                    for (int i = 0; i < Ds.Tables["Annexure_E2"].Rows.Count; i++)
                    {
                        // Keys are compared with their trailing spaces, padded to ten characters,
                        // so a value stored as "54(a)" without padding matches no branch and is
                        // ignored. Keys 54(a) to 54(k) map in order to rows 23 to 33. Rows with
                        // any other Setoff are skipped.
                        if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(a)     ")
                        {
                            // Net amount goes to column E and tax amount to column F, the same
                            // column pair used for every key in this section.
                            xlWorkSheet.Range["E23", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F23", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(b)     ")
                        {

                            xlWorkSheet.Range["E24", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F24", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(c)     ")
                        {

                            xlWorkSheet.Range["E25", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F25", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(d)     ")
                        {

                            xlWorkSheet.Range["E26", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F26", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(e)     ")
                        {

                            xlWorkSheet.Range["E27", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F27", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(f)     ")
                        {

                            xlWorkSheet.Range["E28", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F28", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(g)     ")
                        {

                            xlWorkSheet.Range["E29", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F29", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(h)     ")
                        {

                            xlWorkSheet.Range["E30", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F30", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(i)     ")
                        {

                            xlWorkSheet.Range["E31", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F31", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(j)     ")
                        {

                            xlWorkSheet.Range["E32", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F32", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54(k)     ")
                        {

                            xlWorkSheet.Range["E33", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F33", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString() == "54No      ")
                        {

                            // The key "54No" is padded to ten characters like the others and lands
                            // in row 34, directly after 54(k) in row 33.
                            xlWorkSheet.Range["E34", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F34", misValue].Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
                        }
                    }
                }
                #endregion

                #region "Annexure_E3"
                Sql = "";
                Sql = "SELECT Taxrate, NetAmount, TaxAmount, GrossAmount";
                Sql += " From dbo.AnnESection3new13";
                Sql += " Where (AuditID = @AuditID)";
                // As in E1, this text order of Taxrate decides which rates fit in the nine list
                // rows.
                Sql += " ORDER BY Taxrate Desc ";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_E3");
                // With no rows, rows 41 to 49 keep their earlier contents.
                if (Ds.Tables["Annexure_E3"].Rows.Count > 0)
                {
                    // The E3 list fills rows 41 to 49, nine rows at most. Unlike E1 and E5, it has
                    // no key row that goes to a fixed cell.
                    Range = 41;
                    for (int i = 0; i < Ds.Tables["Annexure_E3"].Rows.Count; i++)
                    {
                        // A zero NetAmount is skipped without using a row, because Range moves
                        // only after a write. A DBNull here throws and ends the method through the
                        // catch.
                        if (Convert.ToDouble(Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"]) != 0)
                        {
                            // Worked example: twelve nonzero rates fill rows 41 to 49, and the
                            // last three in sort order are dropped.
                            if (Range < 50)
                            {
                                // Here column D holds the net amount and F the tax amount, with no
                                // quantity and column E untouched. This layout differs from E1's.
                                xlWorkSheet.Range["B" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString();
                                xlWorkSheet.Range["D" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
                                xlWorkSheet.Range["F" + Convert.ToString(Range), misValue].Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
                                Range += 1;
                            }
                        }
                    }
                }
                #endregion

                #region "Annexure_E4"
                Sql = "";
                Sql = "SELECT   SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff";
                Sql += " From dbo.AnnESection4new13";
                Sql += " Where (AuditID = @AuditID)";
                Sql += " ORDER BY SetOffName";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_E4");
                // With no rows, rows 54 to 66 keep their earlier contents.
                if (Ds.Tables["Annexure_E4"].Rows.Count > 0)
                {
                    Range = 54;
                    for (int i = 0; i < Ds.Tables["Annexure_E4"].Rows.Count; i++)
                    {
                        // Each of the thirteen SetOffName texts maps to one fixed row, from 53(1)
                        // in row 54 to 53(10) in row 66, in the order listed. These are separate
                        // ifs, not else-if, but distinct literals mean a row still matches at most
                        // one. Unlike E2, these keys carry no trailing padding, so the stored text
                        // must match exactly.
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(1)")
                        {

                            xlWorkSheet.Range["E54", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F54", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            // Column H takes the Reduction value, next to the net amount in E and
                            // the tax amount in F. This gives each set-off row three written
                            // cells.
                            xlWorkSheet.Range["H54", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(1A)")
                        {
                            xlWorkSheet.Range["E55", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F55", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H55", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(2)")
                        {
                            xlWorkSheet.Range["E56", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F56", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H56", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(3)(a)")
                        {
                            xlWorkSheet.Range["E57", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F57", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H57", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(3)(b)")
                        {
                            xlWorkSheet.Range["E58", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F58", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H58", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(4)")
                        {
                            xlWorkSheet.Range["E59", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F59", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H59", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(5)")
                        {
                            xlWorkSheet.Range["E60", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F60", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H60", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(6)(a)")
                        {
                            xlWorkSheet.Range["E61", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F61", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H61", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(6)(b)")
                        {
                            xlWorkSheet.Range["E62", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F62", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H62", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(7)")
                        {
                            xlWorkSheet.Range["E63", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F63", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H63", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(7)(A)")
                        {
                            xlWorkSheet.Range["E64", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F64", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H64", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(7)(B)")
                        {
                            xlWorkSheet.Range["E65", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F65", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H65", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                        // 53(10) follows 53(7)(B) directly in row 66. Any name outside the
                        // thirteen listed leaves no trace on the sheet, and a repeated name keeps
                        // only its last row.
                        if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString() == "53(10)")
                        {
                            xlWorkSheet.Range["E66", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F66", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
                            xlWorkSheet.Range["H66", misValue].Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
                        }
                    }
                }
                #endregion

                #region "Annexure_E5"
                Sql = "";
                Sql = " SELECT Taxrate, NetAmount, TaxAmount, GrossAmount";
                Sql += " From dbo.AnnESection5new13";
                Sql += " Where (AuditID = @AuditID)";
                Sql += " ORDER BY Taxrate DESC";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_E5");

                // With no rows, rows 75 to 84 keep their earlier contents.
                if (Ds.Tables["Annexure_E5"].Rows.Count > 0)
                {
                    // The list fills rows 75 to 83, and row 84 is kept for the key rows matched
                    // below.
                    Range = 75;
                    for (int i = 0; i < Ds.Tables["Annexure_E5"].Rows.Count; i++)
                    {
                        // A key row goes to row 84, just below the list, with the net amount in D
                        // and the tax amount in F. It never consumes a list row.
                        if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "52A")
                        {
                            xlWorkSheet.Range["D84", misValue].Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F84", misValue].Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
                        }
                        else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "55B")
                        {
                            xlWorkSheet.Range["D84", misValue].Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
                            xlWorkSheet.Range["F84", misValue].Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
                        }
                        else
                        {
                            // The same zero-skip rule as E1 and E3 applies, including the
                            // InvalidCastException on a DBNull NetAmount.
                            if (Convert.ToDouble(Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"]) != 0)
                            {
                                // Worked example: eleven nonzero rates fill rows 75 to 83, and the
                                // last two in descending Taxrate order are dropped.
                                if (Range < 84)
                                {
                                    // These three cells are set through Value2 with the result of
                                    // Fun.setValue, unlike the other sections, which assign text
                                    // to Formula. The cell therefore holds whatever object
                                    // setValue returns.
                                    xlWorkSheet.Range["B" + Convert.ToString(Range), misValue].Value2 = Fun.setValue(Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString());
                                    xlWorkSheet.Range["D" + Convert.ToString(Range), misValue].Value2 = Fun.setValue(Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString());
                                    xlWorkSheet.Range["F" + Convert.ToString(Range), misValue].Value2 = Fun.setValue(Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString());
                                    // As elsewhere, Range moves only after a row is actually
                                    // written.
                                    Range += 1;
                                }
                            }
                        }
                    }
                }
                #endregion

                #region "Annexure_E6"
                Sql = "";
                Sql = "SELECT Particulars, SetoffDealer, SetoffAuditor, Difference";
                Sql += " From dbo.AnnESection6new13";
                Sql += " Where (AuditID = @AuditID)";
                // There is no ORDER BY, because each row is placed by its Particulars text. A
                // repeated text keeps only the row read last.
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "Annexure_E6");
                // With no rows, cells D90 to D93 keep their earlier contents.
                if (Ds.Tables["Annexure_E6"].Rows.Count > 0)
                {
                    // Range is left at 90 after this section, because E6 writes to fixed cells and
                    // never advances it.
                    Range = 90;
                    for (int i = 0; i < Ds.Tables["Annexure_E6"].Rows.Count; i++)
                    {
                        // Each of the four Particulars texts maps to one cell in column D, rows 90
                        // to 93, and only the SetoffDealer value is written there. Matching is
                        // exact, including case, spaces and brackets, and rows with other texts
                        // are ignored.
                        if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString() == "Gross Input Tax")
                        {
                            xlWorkSheet.Range["D90", misValue].Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
                        }
                        if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString() == "Setoff(ITC) Not Admissible")
                        {
                            xlWorkSheet.Range["D91", misValue].Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
                        }
                        if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString() == "Reduction in Setoff(ITC)")
                        {
                            xlWorkSheet.Range["D92", misValue].Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
                        }
                        if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString() == "Balance Available Setoff(ITC)")
                        {
                            xlWorkSheet.Range["D93", misValue].Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
                        }
                    }
                }
                #endregion

                #region "Annexure_E7"
                Sql = "";
                Sql = "SELECT Reason ";
                Sql += " From dbo.AnnESection7new13";
                Sql += " Where (AuditID = @AuditID)";
                Da = new SqlDataAdapter(Sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // No Rows.Count check is needed before the loop below: an empty table makes the
                // loop run zero times and leaves G90 unchanged.
                Da.Fill(Ds, "Annexure_E7");
                // The reason goes to G90, whichever sections above have rows. Every Reason goes
                // to that same G cell, so only the last row's text remains.
                Range = 90;
                for (int i = 0; i < Ds.Tables["Annexure_E7"].Rows.Count; i++)
                {
                    // The leading apostrophe makes Excel store the Reason as plain text. Text that
                    // starts with "=" or looks like a number is shown as typed and not evaluated.
                    xlWorkSheet.Range["G" + Convert.ToString(Range), misValue].Formula = "'" + Ds.Tables["Annexure_E7"].Rows[i]["Reason"].ToString();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from a query, a cast or an Excel call ends the method here. Cells
                // written by earlier sections stay on the sheet, and no later section runs.
                Fun.RaiseError(ex, "Annexure_E", "frmShowReport");
            }
        }
    }
}
