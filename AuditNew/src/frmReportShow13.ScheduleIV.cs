/*
 * Copies one audit's Schedule IV data from SQL Server into a fixed layout on one worksheet of an
 * open Excel workbook. A single joined header row for AuditID supplies most values, written cell
 * by cell. Five rate-wise lists from AuditDetails13new fill reserved row blocks between those
 * cells; each list is chosen by its Section value, sorted by rate and placed using the shared
 * Range field as its current row. The code relies on form fields prepared elsewhere: xlWorkBook,
 * misValue, Con, Ds, AuditID and the static flag on frmShowFormAuditNew13. It reassigns
 * xlWorkSheet, so later users of that field see this sheet, and every exception is caught and
 * passed to Fun.RaiseError instead of being rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;





namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// Fills worksheet 8 with this audit's schedule data, but only when
        /// frmShowFormAuditNew13.sch4 is exactly "YES". Any exception, including a missing schedule
        /// row, stops filling at the failing cell and goes to Fun.RaiseError. Cells written before
        /// the failure stay written.
        /// </summary>
        private void ScheduleIV()
        {
            // Range is a field used here as the current sheet row for each rate-wise list. Each
            // list resets it to its own first row before writing.
            Range = 0;

            // The worksheet lookup also sits inside the try, so a workbook with fewer than eight
            // sheets also ends in Fun.RaiseError. In that case J2 and every later cell are left
            // unwritten.
            try
            {
                // Worksheets.get_Item is 1-based in Interop, so this is the eighth sheet in
                // workbook order. Reordering the template's sheets changes which sheet is filled.
                xlWorkSheet = ((Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(8));

                // J2 is written before the YES check, so the sheet shows the flag's value even
                // when the rest of the schedule is left blank.
                xlWorkSheet.get_Range("J2", misValue).Formula = frmShowFormAuditNew13.sch4;

                // The test is an ordinal, case-sensitive string comparison, so values such as
                // "Yes" or "YES " with a trailing space leave every cell below untouched. Only J2
                // then shows what was found.
                if (frmShowFormAuditNew13.sch4 == "YES")
                {
                    // The inner join yields a row only when both Audit13new and scheduleIVnew13
                    // hold the audit, and SELECT * brings the columns of both tables into one
                    // DataTable. There is no ORDER BY, so if several scheduleIVnew13 rows share
                    // the auditid, the server decides which one lands at row 0.
                    Da = new SqlDataAdapter("SELECT *  FROM   Audit13new INNER JOIN  scheduleIVnew13 ON Audit13new.auditid = scheduleIVnew13.auditid where Audit13new.auditid=@auditid", Con);
                    // The audit id is bound as a parameter rather than spliced into the text, and
                    // AddWithValue takes the SQL type from the runtime type of AuditID. Every
                    // query below binds it the same way.
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    // The table is added as "scheduleIV" but later read as "ScheduleIV". DataSet
                    // name lookup tolerates the case difference as long as only one table matches.
                    Da.Fill(Ds, "scheduleIV");

                    // Every schedule field comes from row 0. If the join returns no row for this
                    // audit, this line throws and nothing else on the sheet is filled.
                    xlWorkSheet.get_Range("B5", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_ECNo"].ToString();
                    xlWorkSheet.get_Range("G5", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_COENo"].ToString();

                    // Only the exact string "true" writes Yes. Any other text, including an empty
                    // value from a null column, writes No.
                    if (Ds.Tables["scheduleIV"].Rows[0]["sch4_exemption"].ToString() == "true") xlWorkSheet.get_Range("G9", misValue).Formula = "Yes"; else xlWorkSheet.get_Range("G9", misValue).Formula = "No";
                    // Rows 9 and 10 each hold two flags, one in column G and one in column I, and
                    // each flag is tested on its own against the same exact text.
                    if (Ds.Tables["scheduleIV"].Rows[0]["sch4_deferment"].ToString() == "true") xlWorkSheet.get_Range("I9", misValue).Formula = "Yes"; else xlWorkSheet.get_Range("I9", misValue).Formula = "No";
                    if (Ds.Tables["scheduleIV"].Rows[0]["sch4_newunit"].ToString() == "true") xlWorkSheet.get_Range("G10", misValue).Formula = "Yes"; else xlWorkSheet.get_Range("G10", misValue).Formula = "No";
                    if (Ds.Tables["scheduleIV"].Rows[0]["sch4_expansionunit"].ToString() == "true") xlWorkSheet.get_Range("I10", misValue).Formula = "Yes"; else xlWorkSheet.get_Range("I10", misValue).Formula = "No";

                    // From here each numbered part is a pair: the _r column goes to F and the _a
                    // column to G on the same row. Letters a, b and d to l land on rows 14, 15 and
                    // 17 to 25, and row 16 is not written, so the template's content there stays.
                    // Setting Formula to text that looks like a number lets Excel store it as a
                    // number, so these cells can feed sheet formulas.
                    xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_a_r"].ToString();
                    xlWorkSheet.get_Range("G14", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_a_a"].ToString();
                    xlWorkSheet.get_Range("F15", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_b_r"].ToString();
                    xlWorkSheet.get_Range("G15", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_b_a"].ToString();
                    xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_d_r"].ToString();
                    xlWorkSheet.get_Range("G17", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_d_a"].ToString();
                    xlWorkSheet.get_Range("F18", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_e_r"].ToString();
                    xlWorkSheet.get_Range("G18", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_e_a"].ToString();
                    xlWorkSheet.get_Range("F19", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_f_r"].ToString();
                    xlWorkSheet.get_Range("G19", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_f_a"].ToString();
                    xlWorkSheet.get_Range("F20", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_g_r"].ToString();
                    xlWorkSheet.get_Range("G20", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_g_a"].ToString();
                    xlWorkSheet.get_Range("F21", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_h_r"].ToString();
                    xlWorkSheet.get_Range("G21", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_h_a"].ToString();
                    xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_i_r"].ToString();
                    xlWorkSheet.get_Range("G22", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_i_a"].ToString();
                    xlWorkSheet.get_Range("F23", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_j_r"].ToString();
                    xlWorkSheet.get_Range("G23", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_j_a"].ToString();
                    xlWorkSheet.get_Range("F24", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_k_r"].ToString();
                    xlWorkSheet.get_Range("G24", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_k_a"].ToString();
                    // The label is written by code rather than left to the template, so this row
                    // always reads "Other Deductions" whenever the schedule applies.
                    xlWorkSheet.get_Range("C25", misValue).Formula = "Other Deductions";
                    // The l pair completes the row labelled just above, in the same F and G
                    // columns as the rows before it.
                    xlWorkSheet.get_Range("F25", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_l_r"].ToString();
                    xlWorkSheet.get_Range("G25", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_4_l_a"].ToString();

                    // The DEF list starts at row 32. Range holds 0 until this point, and each
                    // later list sets its own fixed start the same way rather than continuing from
                    // where this one stops.
                    Range = 32;

                    // Order by rate makes the sheet list rates in ascending order. It also decides
                    // which rates are kept when more rows qualify than the sheet has room for.
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='DEF')  order by rate", Con);
                    // Each query gets a new adapter with its own parameter collection, so a
                    // parameter never carries over from one query to the next.
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    // The rows land in a DataTable named Sch4-DEF inside the shared Ds, and the
                    // loop below looks that table up by name on every access.
                    Da.Fill(Ds, "Sch4-DEF");
                    // K indexes the filled rows; Range advances only when a row is actually
                    // written.
                    for (int K = 0; Ds.Tables["Sch4-DEF"].Rows.Count > K; K++)
                    {
                        // A rate whose Taxable and Taxable1 are both zero is skipped and does not
                        // use up a sheet row. The next qualifying rate takes its place, so the
                        // written rows stay contiguous.
                        if (Fun.Val(Ds.Tables["Sch4-DEF"].Rows[K]["Taxable"].ToString()) != 0 ||
                            Fun.Val(Ds.Tables["Sch4-DEF"].Rows[K]["Taxable1"].ToString()) != 0)
                        {
                            // Only rows 32 to 40 are reserved for this list, so at most nine rates
                            // are written. Further qualifying rows are dropped without notice.
                            if (Range < 41)
                            {
                                // The rate is trimmed to at most two decimals with trailing zeros
                                // dropped, so 12.500 becomes "12.5" and 5.00 becomes "5".
                                // Convert.ToDecimal uses the current culture, so a null or
                                // non-numeric rate throws.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula =
                                string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch4-DEF"].Rows[K]["Rate"].ToString()));

                                // Taxable and Taxable1 are copied as their raw text into columns C
                                // and G, unlike the rate, which is reformatted. A null figure
                                // writes an empty cell.
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-DEF"].Rows[K]["Taxable"].ToString();
                                xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-DEF"].Rows[K]["Taxable1"].ToString();

                                // Worked trace: suppose the rows have rates 5, 12.5 and 18, with
                                // Taxable/Taxable1 of 0/0, 100/0 and 0/40. Rate 5 is skipped, 12.5
                                // goes to row 32, 18 goes to row 33, and Range ends at 34. After a
                                // ninth write Range is 41, so the limit test fails for every later
                                // row while the loop still visits them.
                                Range = Range + 1;
                            }
                        }
                    }

                    // The OTHER block starts at its own fixed row 44, wherever the DEF list
                    // stopped, so neither list ever touches rows 41 to 43.
                    Range = 44;

                    // The query has the same shape as the DEF query but selects Section 'OTHER'
                    // and fills a separate named table, so the two lists never mix in Ds.
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='OTHER')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    Da.Fill(Ds, "Sch4-OTHER");
                    for (int K = 0; Ds.Tables["Sch4-OTHER"].Rows.Count > K; K++)
                    {
                        // The skip rule matches the DEF list: a row is kept when either Fun.Val
                        // result is non-zero, so a rate with only a Taxable1 amount still gets a
                        // sheet row.
                        if (Fun.Val(Ds.Tables["Sch4-OTHER"].Rows[K]["Taxable"].ToString()) != 0 ||
                            Fun.Val(Ds.Tables["Sch4-OTHER"].Rows[K]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 44 to 52 hold this list, a limit of nine entries.
                            if (Range < 53)
                            {
                                // A null Rate gives an empty string, which Convert.ToDecimal
                                // cannot parse. The FormatException ends filling here, and every
                                // cell after this point stays as the template left it.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch4-OTHER"].Rows[K]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-OTHER"].Rows[K]["Taxable"].ToString();
                                xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-OTHER"].Rows[K]["Taxable1"].ToString();
                                // The row advances only after all three cells are written, which
                                // keeps B, C and G for one rate on the same sheet row.
                                Range = Range + 1;
                            }
                        }
                    }
                    // With both lists done, values come again from the header row at index 0 of
                    // ScheduleIV. The 5a pair fills row 56, again with the rate in F and the
                    // amount in G.
                    xlWorkSheet.get_Range("F56", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_5a_r"].ToString();
                    xlWorkSheet.get_Range("G56", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_5a_a"].ToString();
                    // The part 6 pairs follow the part 4 layout: letters a, b and d to m map to
                    // rows 60, 61 and 63 to 72, and row 62 is not written.
                    xlWorkSheet.get_Range("F60", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_a_r"].ToString();
                    xlWorkSheet.get_Range("G60", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_a_a"].ToString();
                    xlWorkSheet.get_Range("F61", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_b_r"].ToString();
                    xlWorkSheet.get_Range("G61", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_b_a"].ToString();
                    xlWorkSheet.get_Range("F63", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_d_r"].ToString();
                    xlWorkSheet.get_Range("G63", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_d_a"].ToString();
                    xlWorkSheet.get_Range("F64", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_e_r"].ToString();
                    xlWorkSheet.get_Range("G64", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_e_a"].ToString();
                    xlWorkSheet.get_Range("F65", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_f_r"].ToString();
                    xlWorkSheet.get_Range("G65", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_f_a"].ToString();
                    xlWorkSheet.get_Range("F66", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_g_r"].ToString();
                    xlWorkSheet.get_Range("G66", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_g_a"].ToString();
                    xlWorkSheet.get_Range("F67", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_h_r"].ToString();
                    xlWorkSheet.get_Range("G67", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_h_a"].ToString();
                    xlWorkSheet.get_Range("F68", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_i_r"].ToString();
                    xlWorkSheet.get_Range("G68", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_i_a"].ToString();
                    xlWorkSheet.get_Range("F69", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_j_r"].ToString();
                    xlWorkSheet.get_Range("G69", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_j_a"].ToString();
                    xlWorkSheet.get_Range("F70", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_k_r"].ToString();
                    xlWorkSheet.get_Range("G70", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_k_a"].ToString();
                    xlWorkSheet.get_Range("F71", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_l_r"].ToString();
                    xlWorkSheet.get_Range("G71", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_l_a"].ToString();
                    xlWorkSheet.get_Range("F72", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_m_r"].ToString();
                    xlWorkSheet.get_Range("G72", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_6_m_a"].ToString();
                    // This row is labelled in code, just as row 25 is, before its summed figures
                    // are written.
                    xlWorkSheet.get_Range("C73", misValue).Formula = "Other Deductions";
                    xlWorkSheet.get_Range("F73", misValue).Formula =
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_1_r"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_2_r"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_3_r"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_4_r"]);
                    // The amount side is summed the same way as the rate side above, from the four
                    // matching _a columns.
                    xlWorkSheet.get_Range("G73", misValue).Formula =
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_1_a"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_2_a"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_3_a"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_6n_4_a"]);
                    // The SecionIV7 block runs from row 79. Like the other lists it starts from a
                    // fixed row, not from where the OTHER list ended.
                    Range = 79;
                    // The Section literal 'SecionIV7' is compared with the stored Section text
                    // under the database's collation, so rows come back only when that text
                    // matches it as spelled here.
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='SecionIV7')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    // These rows go into their own table, Sch4-SecionIV7, from which the loop
                    // reads Rate, Taxable, Tax, Taxable1 and Tax1.
                    Da.Fill(Ds, "Sch4-SecionIV7");
                    for (int K = 0; Ds.Tables["Sch4-SecionIV7"].Rows.Count > K; K++)
                    {
                        // Only the taxable figures decide the skip. A row whose Tax or Tax1 is
                        // non-zero but whose Taxable and Taxable1 are both zero is still left out.
                        if (Fun.Val(Ds.Tables["Sch4-SecionIV7"].Rows[K]["Taxable"].ToString()) != 0 ||
                            Fun.Val(Ds.Tables["Sch4-SecionIV7"].Rows[K]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 79 to 87 hold this list, nine entries at most. This list also
                            // writes Tax and Tax1 into F and H, which the other lists do not.
                            if (Range < 88)
                            {
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch4-SecionIV7"].Rows[K]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-SecionIV7"].Rows[K]["Taxable"].ToString();
                                // Each qualifying row fills five cells: rate in B, Taxable in C,
                                // Tax in F, Taxable1 in G and Tax1 in H. F and H thus pair each
                                // tax with the taxable value to its left.
                                xlWorkSheet.get_Range("F" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-SecionIV7"].Rows[K]["Tax"].ToString();
                                xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-SecionIV7"].Rows[K]["Taxable1"].ToString();
                                xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-SecionIV7"].Rows[K]["Tax1"].ToString();

                                // The ninth write happens at row 87 and leaves Range at 88, after
                                // which no further rows of this list reach the sheet.
                                Range = Range + 1;
                            }
                        }
                    }
                    // Rows 93 to 98 take four values each, from the pr, tr, pa and ta columns in F
                    // through I. Row 96 is not written.
                    xlWorkSheet.get_Range("F93", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_1_pr"].ToString();
                    xlWorkSheet.get_Range("G93", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_1_tr"].ToString();
                    xlWorkSheet.get_Range("H93", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_1_pa"].ToString();
                    xlWorkSheet.get_Range("I93", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8a_1_ta"].ToString();

                    xlWorkSheet.get_Range("F94", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_2_pr"].ToString();
                    xlWorkSheet.get_Range("G94", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_2_tr"].ToString();
                    xlWorkSheet.get_Range("H94", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_2_pa"].ToString();
                    xlWorkSheet.get_Range("I94", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8b_2_ta"].ToString();

                    // Parts 8c, 8e and 8f fill rows 95, 97 and 98 in the same four columns F to I,
                    // in pr, tr, pa, ta order.
                    xlWorkSheet.get_Range("F95", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8c_pr"].ToString();
                    xlWorkSheet.get_Range("G95", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8c_tr"].ToString();
                    xlWorkSheet.get_Range("H95", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8c_pa"].ToString();
                    xlWorkSheet.get_Range("I95", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8c_ta"].ToString();

                    xlWorkSheet.get_Range("F97", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8e_pr"].ToString();
                    xlWorkSheet.get_Range("G97", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8e_tr"].ToString();
                    xlWorkSheet.get_Range("H97", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8e_pa"].ToString();
                    xlWorkSheet.get_Range("I97", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8e_ta"].ToString();

                    xlWorkSheet.get_Range("F98", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8f_pr"].ToString();
                    xlWorkSheet.get_Range("G98", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8f_tr"].ToString();
                    xlWorkSheet.get_Range("H98", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8f_pa"].ToString();
                    xlWorkSheet.get_Range("I98", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_8f_ta"].ToString();

                    // Part 9a sits one column to the right of the earlier pairs: the _r value goes
                    // to G and the _a value to H, on rows 105 and 106.
                    xlWorkSheet.get_Range("G105", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9a_c_r"].ToString();
                    xlWorkSheet.get_Range("H105", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9a_c_a"].ToString();
                    xlWorkSheet.get_Range("G106", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9a_d_r"].ToString();
                    xlWorkSheet.get_Range("H106", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9a_d_a"].ToString();

                    // The 9b parts a1, b, c, d and h fill rows 114 to 118 in G and H. Row 119 gets
                    // the summed h parts below and the f pair goes to row 121, so row 120 is not
                    // written.
                    xlWorkSheet.get_Range("G114", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_a1_r"].ToString();
                    xlWorkSheet.get_Range("H114", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_a1_a"].ToString();
                    xlWorkSheet.get_Range("G115", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_b_r"].ToString();
                    xlWorkSheet.get_Range("H115", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_b_a"].ToString();
                    xlWorkSheet.get_Range("G116", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_c_r"].ToString();
                    xlWorkSheet.get_Range("H116", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_c_a"].ToString();
                    xlWorkSheet.get_Range("G117", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_d_r"].ToString();
                    xlWorkSheet.get_Range("H117", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_d_a"].ToString();
                    xlWorkSheet.get_Range("G118", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h_r"].ToString();
                    xlWorkSheet.get_Range("H118", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h_a"].ToString();

                    // The label joins fixed text with the free text stored in sch4_9b_h3, so the
                    // row carries whatever description was entered for that part.
                    xlWorkSheet.get_Range("D119", misValue).Formula = "Purchase Tax, Late Fee, " + Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h3"].ToString();

                    // The three h-part values are summed into row 119, just as the 6n parts are. A
                    // null in any part throws.
                    xlWorkSheet.get_Range("G119", misValue).Formula =
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h1_r"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h2_r"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h3_r"]);
                    // For example, h1_a, h2_a and h3_a of 10, 0 and 2.5 write 12.5 to H119 as a
                    // number. The rate side and the amount side are summed separately and never
                    // mixed.
                    xlWorkSheet.get_Range("H119", misValue).Formula =
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h1_a"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h2_a"]) +
                        Convert.ToDouble(Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_h3_a"]);

                    xlWorkSheet.get_Range("G121", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_f_r"].ToString();
                    xlWorkSheet.get_Range("H121", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_9b_f_a"].ToString();

                    // The date is written as text in dd/MM/yy form, so day 5 of month 4 shows as
                    // "05/04/" followed by the two-digit year. Parsing goes through the current
                    // culture, and a null date throws.
                    xlWorkSheet.get_Range("E130", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODFromDate"].ToString()).ToString("dd/MM/yy");
                    // EODToDate takes the same text round trip as EODFromDate: the stored value
                    // becomes a string and is parsed back with the current culture before being
                    // formatted.
                    xlWorkSheet.get_Range("F130", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODToDate"].ToString()).ToString("dd/MM/yy");
                    // The location is copied as text, and a null writes an empty cell.
                    xlWorkSheet.get_Range("G130", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10_location"].ToString();

                    // The CQB782a block starts at row 135 and uses the same three-column layout as
                    // the DEF and OTHER lists, without Tax columns.
                    Range = 135;
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='CQB782a')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    Da.Fill(Ds, "Sch4-CQB782a");
                    for (int K = 0; Ds.Tables["Sch4-CQB782a"].Rows.Count > K; K++)
                    {
                        if (Fun.Val(Ds.Tables["Sch4-CQB782a"].Rows[K]["Taxable"].ToString()) != 0 ||
                            Fun.Val(Ds.Tables["Sch4-CQB782a"].Rows[K]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 135 to 141 hold this list, so at most seven rates fit.
                            if (Range < 142)
                            {
                                // The {0:0.##} format rounds rather than truncates, so a rate of
                                // 0.125 shows as "0.13" and 7.250 shows as "7.25".
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch4-CQB782a"].Rows[K]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-CQB782a"].Rows[K]["Taxable"].ToString();
                                xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-CQB782a"].Rows[K]["Taxable1"].ToString();
                                // After the seventh write Range is 142, which closes this block.
                                // Neither list writes rows 142 to 146, which lie between this
                                // block and the next.
                                Range = Range + 1;
                            }
                        }
                    }


                    // The CQB782b block starts at its own fixed row 147, however many CQB782a
                    // rates were written.
                    Range = 147;
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='CQB782b')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    Da.Fill(Ds, "Sch4-CQB782b");
                    for (int K = 0; Ds.Tables["Sch4-CQB782b"].Rows.Count > K; K++)
                    {
                        if (Fun.Val(Ds.Tables["Sch4-CQB782b"].Rows[K]["Taxable"].ToString()) != 0 ||
                            Fun.Val(Ds.Tables["Sch4-CQB782b"].Rows[K]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 147 to 153 hold this list, so at most seven rates fit.
                            if (Range < 154)
                            {
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch4-CQB782b"].Rows[K]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-CQB782b"].Rows[K]["Taxable"].ToString();
                                xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch4-CQB782b"].Rows[K]["Taxable1"].ToString();
                                Range = Range + 1;
                            }
                        }
                    }

                    // Parts 10d use a different column order from rows 93 to 98: pr goes to C, tr
                    // to F, pa to G and ta to H, on rows 161 and 162.
                    xlWorkSheet.get_Range("C161", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_a_pr"].ToString();
                    xlWorkSheet.get_Range("F161", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_a_tr"].ToString();
                    xlWorkSheet.get_Range("G161", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_a_pa"].ToString();
                    xlWorkSheet.get_Range("H161", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_a_ta"].ToString();

                    xlWorkSheet.get_Range("C162", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_b_pr"].ToString();
                    xlWorkSheet.get_Range("F162", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_b_tr"].ToString();
                    xlWorkSheet.get_Range("G162", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_b_pa"].ToString();
                    xlWorkSheet.get_Range("H162", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10d_b_ta"].ToString();

                    // The 10e parts a to e fill rows 166 to 170, with the rate in G and the amount
                    // in H.
                    xlWorkSheet.get_Range("G166", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_a_r"].ToString();
                    xlWorkSheet.get_Range("H166", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_a_a"].ToString();
                    xlWorkSheet.get_Range("G167", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_b_r"].ToString();
                    xlWorkSheet.get_Range("H167", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_b_a"].ToString();
                    xlWorkSheet.get_Range("G168", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_c_r"].ToString();
                    xlWorkSheet.get_Range("H168", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_c_a"].ToString();
                    xlWorkSheet.get_Range("G169", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_d_r"].ToString();
                    xlWorkSheet.get_Range("H169", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_d_a"].ToString();
                    xlWorkSheet.get_Range("G170", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_e_r"].ToString();
                    xlWorkSheet.get_Range("H170", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_10e_e_a"].ToString();

                    // The same EODFromDate and EODToDate are written again in row 174, next to the
                    // part 11 location, in the same dd/MM/yy text form as row 130.
                    xlWorkSheet.get_Range("E174", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODFromDate"].ToString()).ToString("dd/MM/yy");
                    xlWorkSheet.get_Range("F174", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODToDate"].ToString()).ToString("dd/MM/yy");
                    xlWorkSheet.get_Range("G174", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11_location"].ToString();

                    // Part 11d repeats the 10d column order on rows 205 and 206, reading the part
                    // 11 columns in place of part 10.
                    xlWorkSheet.get_Range("C205", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_a_pr"].ToString();
                    xlWorkSheet.get_Range("F205", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_a_tr"].ToString();
                    xlWorkSheet.get_Range("G205", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_a_pa"].ToString();
                    xlWorkSheet.get_Range("H205", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_a_ta"].ToString();

                    xlWorkSheet.get_Range("C206", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_b_pr"].ToString();
                    xlWorkSheet.get_Range("F206", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_b_tr"].ToString();
                    xlWorkSheet.get_Range("G206", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_b_pa"].ToString();
                    xlWorkSheet.get_Range("H206", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11d_b_ta"].ToString();

                    // Part 11e repeats the 10e layout on rows 210 to 214, with the rate in G and
                    // the amount in H.
                    xlWorkSheet.get_Range("G210", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_a_r"].ToString();
                    xlWorkSheet.get_Range("H210", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_a_a"].ToString();
                    xlWorkSheet.get_Range("G211", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_b_r"].ToString();
                    xlWorkSheet.get_Range("H211", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_b_a"].ToString();
                    xlWorkSheet.get_Range("G212", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_c_r"].ToString();
                    xlWorkSheet.get_Range("H212", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_c_a"].ToString();
                    xlWorkSheet.get_Range("G213", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_d_r"].ToString();
                    xlWorkSheet.get_Range("H213", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_d_a"].ToString();
                    xlWorkSheet.get_Range("G214", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_e_r"].ToString();
                    xlWorkSheet.get_Range("H214", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_11e_e_a"].ToString();

                    // Unlike rows 130 and 174, these cells receive a DateTime value rather than
                    // preformatted text, so Excel applies the cell's own number format.
                    xlWorkSheet.get_Range("E218", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODFromDate"]);
                    // Here the raw column object is converted without a string round trip, so a
                    // DateTime column passes straight through. A DBNull throws
                    // InvalidCastException, and the catch takes over.
                    xlWorkSheet.get_Range("F218", misValue).Formula = Convert.ToDateTime(Ds.Tables["ScheduleIV"].Rows[0]["EODToDate"]);
                    // The part 12 location fills G218 as plain text, like the part 10 and 11
                    // location cells.
                    xlWorkSheet.get_Range("G218", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12_location"].ToString();

                    // Part 12d repeats the 10d and 11d column order on rows 251 and 252.
                    xlWorkSheet.get_Range("C251", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_a_pr"].ToString();
                    xlWorkSheet.get_Range("F251", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_a_tr"].ToString();
                    xlWorkSheet.get_Range("G251", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_a_pa"].ToString();
                    xlWorkSheet.get_Range("H251", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_a_ta"].ToString();

                    xlWorkSheet.get_Range("C252", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_b_pr"].ToString();
                    xlWorkSheet.get_Range("F252", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_b_tr"].ToString();
                    xlWorkSheet.get_Range("G252", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_b_pa"].ToString();
                    xlWorkSheet.get_Range("H252", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12d_b_ta"].ToString();

                    // Part 12e repeats the 10e and 11e layout on rows 256 to 260. These are the
                    // last cells written, so a failure anywhere earlier leaves them as the
                    // template has them.
                    xlWorkSheet.get_Range("G256", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_a_r"].ToString();
                    xlWorkSheet.get_Range("H256", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_a_a"].ToString();
                    xlWorkSheet.get_Range("G257", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_b_r"].ToString();
                    xlWorkSheet.get_Range("H257", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_b_a"].ToString();
                    xlWorkSheet.get_Range("G258", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_c_r"].ToString();
                    xlWorkSheet.get_Range("H258", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_c_a"].ToString();
                    xlWorkSheet.get_Range("G259", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_d_r"].ToString();
                    xlWorkSheet.get_Range("H259", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_d_a"].ToString();
                    xlWorkSheet.get_Range("G260", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_e_r"].ToString();
                    xlWorkSheet.get_Range("H260", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch4_12e_e_a"].ToString();





                }
            }
            catch (Exception ex)
            {
                // The label passed here identifies this routine in the error report. The remaining
                // cells are left as they stand in the template.
                Fun.RaiseError(ex, "SheduleIV", "frmShowReport");
            }

        }
    }
}
