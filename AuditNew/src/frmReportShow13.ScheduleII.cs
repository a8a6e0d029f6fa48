/*
 * Fills the sixth worksheet of an open Excel workbook with Schedule II figures for one audit. It
 * first copies a yes/no answer from another form into H2. Only when that answer is exactly "YES"
 * does it query the joined Audit13new and scheduleIInew13 row, plus two sets of rate-ordered
 * detail rows from AuditDetails13new. The single summary row fills fixed cells in pairs, usually D
 * and F. The detail rows fill two variable-length blocks, with the shared Range counter marking
 * the next sheet row. Any exception stops the writing and is passed to Fun.RaiseError.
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
        /// Reads the form fields xlWorkBook, Con, Ds, AuditID, misValue and Fun, which must be
        /// ready before the call. On a completed YES path, it leaves Range one past the last row
        /// written in the second detail block.
        /// </summary>
        private void ScheduleII()
        {
            //This method is used to show the Schedule II.
            try
            {
                // Range is a form field that other report methods share, so it is reset here; on
                // the YES path it becomes 29 before any detail row is written.
                Range = 0;
                // get_Item is 1-based in the Excel object model, so 6 picks the sixth sheet in
                // workbook order; reordering the template's sheets changes which one is filled.
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(6);
                // Through Formula, text that does not begin with "=" is stored as a plain
                // constant, so the answer appears in H2 whatever its value.
                xlWorkSheet.get_Range("H2", misValue).Formula = frmShowFormAuditNew13.sch2; //Engage  in any business

                // The comparison is ordinal and case-sensitive, so "Yes" or "yes" leaves every
                // cell except H2 untouched.
                if (frmShowFormAuditNew13.sch2 == "YES")
                {
                    // The inner join yields a row only when both tables hold the audit id. With no
                    // match the table is empty, and the first Rows[0] read below throws into the
                    // catch block, after H2 has already been written.
                    Da = new SqlDataAdapter("SELECT *" + " FROM   Audit13new INNER JOIN " + " scheduleIInew13 ON Audit13new.auditid = scheduleIInew13.auditid where Audit13new.auditid=@auditid", Con);
                    // A null AuditID is sent as DBNull, and auditid = NULL matches nothing in SQL,
                    // so this case also takes the empty-table path.
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);
                    Da.Fill(Ds, "ScheduleII");

                    // Each summary pair writes the column ending _r to D and the one ending _a to
                    // F. DBNull.ToString gives an empty string, so a null column blanks the cell
                    // instead of throwing.
                    xlWorkSheet.get_Range("D8", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_1_r"].ToString(); //Amount Pending Appeal
                    xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_1_a"].ToString();

                    xlWorkSheet.get_Range("D9", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_2_r"].ToString(); //Appeal Adjusted
                    xlWorkSheet.get_Range("F9", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_2_a"].ToString();

                    xlWorkSheet.get_Range("D12", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4a_r"].ToString(); // BalanNCE Brought Forward
                    xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4a_a"].ToString();

                    xlWorkSheet.get_Range("D13", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4b_r"].ToString();
                    xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4b_a"].ToString();

                    xlWorkSheet.get_Range("D14", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4c_r"].ToString();
                    xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_4c_a"].ToString();

                    xlWorkSheet.get_Range("D17", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_5a_r"].ToString();
                    xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_5a_a"].ToString();

                    xlWorkSheet.get_Range("D19", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_6a_r"].ToString();
                    xlWorkSheet.get_Range("F19", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_6a_a"].ToString();

                    xlWorkSheet.get_Range("D21", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_7a_r"].ToString();
                    xlWorkSheet.get_Range("F21", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_7a_a"].ToString();

                    xlWorkSheet.get_Range("D22", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_7b_r"].ToString();
                    xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_7b_a"].ToString();

                    // The first detail block starts at row 29 and, with the cap below, can use
                    // rows 29 through 40. That is twelve rows, ending just above the fixed cells
                    // that begin at row 41.
                    Range = 29;
                    // Section 'D' rows come back in ascending rate order, so the lowest rate lands
                    // on row 29.
                    Da = new SqlDataAdapter("select *" + " from AuditDetails13new where (auditid=@auditid and Section='D') " + " order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);
                    Da.Fill(Ds, "Sch2-SD");

                    // Range advances only when a row is written, so skipped rows leave no gaps.
                    // For example, with three rows where the second has both amounts zero, the
                    // first goes to row 29 and the third to row 30.
                    for (int i = 0; Ds.Tables["Sch2-SD"].Rows.Count > i; i++)
                    {
                        // A row is kept when either Taxable or Taxable1 is non-zero by Fun.Val.
                        // Rows where both are zero are dropped before the cap is checked, so they
                        // never use up one of the twelve slots.
                        if (Fun.Val(Ds.Tables["Sch2-SD"].Rows[i]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch2-SD"].Rows[i]["Taxable1"].ToString()) != 0)
                        {
                            // Rows are written only while Range is below 41. Once the limit is
                            // reached, the remaining detail rows are dropped without any error.
                            if (Range < 41)
                            {
                                // "0.##" drops trailing zeros and keeps at most two decimals, so
                                // 12.50 becomes "12.5" and 5.00 becomes "5". Convert.ToDecimal
                                // parses with the current culture, and a blank or non-numeric rate
                                // throws into the catch block.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch2-SD"].Rows[i]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-SD"].Rows[i]["Taxable"].ToString();
                                // In this block only B, C and E are written; column D of these
                                // rows keeps the template's content.
                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-SD"].Rows[i]["Taxable1"].ToString();
                                Range = Range + 1;
                            }
                        }
                    }
                    //Input Tax credit Adjustable

                    xlWorkSheet.get_Range("D41", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10a_r"].ToString();
                    xlWorkSheet.get_Range("F41", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10a_a"].ToString();

                    xlWorkSheet.get_Range("D42", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10b_r"].ToString();
                    xlWorkSheet.get_Range("F42", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10b_a"].ToString();

                    xlWorkSheet.get_Range("D44", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10d_r"].ToString();
                    xlWorkSheet.get_Range("F44", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10d_a"].ToString();

                    xlWorkSheet.get_Range("D45", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10e_r"].ToString();
                    xlWorkSheet.get_Range("F45", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10e_a"].ToString();

                    xlWorkSheet.get_Range("D46", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10f_r"].ToString();
                    xlWorkSheet.get_Range("F46", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10f_a"].ToString();

                    xlWorkSheet.get_Range("D47", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10g_r"].ToString();
                    xlWorkSheet.get_Range("F47", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10g_a"].ToString();

                    xlWorkSheet.get_Range("D48", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10h_r"].ToString();
                    xlWorkSheet.get_Range("F48", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10h_a"].ToString();

                    xlWorkSheet.get_Range("D49", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10i_r"].ToString();
                    xlWorkSheet.get_Range("F49", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10i_a"].ToString();

                    xlWorkSheet.get_Range("D50", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10j_r"].ToString();
                    xlWorkSheet.get_Range("F50", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10j_a"].ToString();

                    xlWorkSheet.get_Range("D51", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10k_r"].ToString();
                    xlWorkSheet.get_Range("F51", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10k_a"].ToString();

                    xlWorkSheet.get_Range("D52", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10l_r"].ToString();
                    xlWorkSheet.get_Range("F52", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10l_a"].ToString();

                    xlWorkSheet.get_Range("D53", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10m_r"].ToString();
                    xlWorkSheet.get_Range("F53", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10m_a"].ToString();

                    // C54 gets a fixed caption instead of a database value, replacing whatever
                    // label the template has there.
                    xlWorkSheet.get_Range("C54", misValue).Formula = "Insurance and Expenses";
                    xlWorkSheet.get_Range("D54", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10n_r"].ToString();
                    xlWorkSheet.get_Range("F54", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_10n_a"].ToString();

                    //Deductions Under section 37
                    Range = 60;

                    // The second detail block restarts at row 60 and, with the cap of 73 below,
                    // can use rows 60 through 72. That is thirteen rows, ending just above the
                    // fixed cells at row 73.
                    Da = new SqlDataAdapter("select *" + " from AuditDetails13new where (auditid=@auditid and Section='S2_11') " + " order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);
                    Da.Fill(Ds, "Sch2-S2_11");

                    // The same zero filter, rate ordering and gap-free advance apply as in the
                    // first block. Here, each written row also carries the two tax amounts,
                    // filling B through F.
                    for (int i = 0; Ds.Tables["Sch2-S2_11"].Rows.Count > i; i++)
                    {
                        if (Fun.Val(Ds.Tables["Sch2-S2_11"].Rows[i]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch2-S2_11"].Rows[i]["Taxable1"].ToString()) != 0)
                        {
                            if (Range < 73)
                            {
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch2-S2_11"].Rows[i]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-S2_11"].Rows[i]["Taxable"].ToString();
                                xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-S2_11"].Rows[i]["Tax"].ToString();
                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-S2_11"].Rows[i]["Taxable1"].ToString();
                                xlWorkSheet.get_Range("F" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch2-S2_11"].Rows[i]["Tax1"].ToString();
                                Range = Range + 1;
                            }
                        }
                    }


                    //Deductions Under section 72
                    xlWorkSheet.get_Range("D73", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_1_pr"].ToString();
                    // Row 73 spans D to G: D and E take the _pr and _tr values, and F and G take
                    // _pa and _ta. Rows 74 and 75 fill D, E and G only.
                    xlWorkSheet.get_Range("E73", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_1_tr"].ToString();
                    xlWorkSheet.get_Range("F73", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_1_pa"].ToString();
                    xlWorkSheet.get_Range("G73", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_1_ta"].ToString();

                    xlWorkSheet.get_Range("D74", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_2_pr"].ToString();
                    xlWorkSheet.get_Range("E74", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_2_tr"].ToString();
                    xlWorkSheet.get_Range("G74", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12b_2_ta"].ToString();

                    xlWorkSheet.get_Range("D75", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12c_pr"].ToString();
                    xlWorkSheet.get_Range("E75", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12c_tr"].ToString();
                    xlWorkSheet.get_Range("G75", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_12c_ta"].ToString();

                    //RESEARCH & DEVELOPMENT EXPENSES
                    xlWorkSheet.get_Range("D81", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_b_r"].ToString();
                    xlWorkSheet.get_Range("F81", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_b_a"].ToString();

                    xlWorkSheet.get_Range("D82", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_c_r"].ToString();
                    xlWorkSheet.get_Range("F82", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_c_a"].ToString();

                    xlWorkSheet.get_Range("D83", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_d_r"].ToString();
                    xlWorkSheet.get_Range("F83", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_d_a"].ToString();

                    // Row 84 reads the sch2_13a_e columns.
                    xlWorkSheet.get_Range("D84", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_e_r"].ToString();
                    xlWorkSheet.get_Range("F84", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_e_a"].ToString();

                    // As with C54, a fixed caption replaces the template text in C85.
                    xlWorkSheet.get_Range("C85", misValue).Formula = "Expenses";
                    xlWorkSheet.get_Range("D85", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_f_r"].ToString();
                    xlWorkSheet.get_Range("F85", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13a_f_a"].ToString();


                    //EXPENDITURE ON SCIENTIFIC RESEARCH
                    xlWorkSheet.get_Range("D89", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_b_r"].ToString();
                    xlWorkSheet.get_Range("F89", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_b_a"].ToString();

                    xlWorkSheet.get_Range("D90", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_c_r"].ToString();
                    xlWorkSheet.get_Range("F90", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_c_a"].ToString();

                    xlWorkSheet.get_Range("D91", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_d_r"].ToString();
                    xlWorkSheet.get_Range("F91", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_d_a"].ToString();

                    // sch2_13b_h fills row 92 and sch2_13b_f fills row 94, while row 93 is not
                    // written and keeps its template content.
                    xlWorkSheet.get_Range("D92", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_h_r"].ToString();
                    xlWorkSheet.get_Range("F92", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_h_a"].ToString();

                    xlWorkSheet.get_Range("D94", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_f_r"].ToString();
                    xlWorkSheet.get_Range("F94", misValue).Formula = Ds.Tables["ScheduleII"].Rows[0]["sch2_13b_f_a"].ToString();
                }
            }
            catch (Exception e)
            {
                // Any exception stops the remaining writes, whether it comes from a query, an
                // empty table, a bad rate or Excel itself. Cells already filled stay in the sheet,
                // and the error goes to Fun.RaiseError with the given method and form names.
                Fun.RaiseError(e, "SheduleII", "frmShowReport");
            }
        }
    }
}
