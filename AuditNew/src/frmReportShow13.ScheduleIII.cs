/*
 * Fills the seventh sheet of an open Excel workbook with schedule figures for the audit in
 * AuditID, but only when frmShowFormAuditNew13.sch3 is exactly "YES". It reads one joined record
 * from Audit13new and scheduleIIInew13 into the shared DataSet Ds. It copies that record's columns
 * into fixed cells, summing some groups of columns into single cells. Two variable-length blocks
 * come from AuditDetails13new rows for sections SI233 and S3_7, written row by row with the class
 * field Range as a cursor and capped at ten rows each. Con, Da, Ds, Fun, xlWorkBook and
 * xlWorkSheet are class members that this method uses but does not create, and any exception ends
 * the fill and goes to Fun.RaiseError.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        //
        //------schedule III new format adopted
        //
        void ScheduleIII()
        {
            // Everything below runs inside one try, so the first failing step ends the whole
            // export at that point. That step can be a missing record, a null converted to double,
            // a rate string that does not parse, or an Excel call that fails. Cells already
            // written stay in the sheet.
            try
            {
                // Range is a class-level row cursor. It is reset here and later set to 63 and 97
                // before each variable block, so its value on entry has no effect on what is
                // written.
                Range = 0;
                // Excel's Worksheets collection is 1-based, so index 7 is the seventh sheet of
                // xlWorkBook, which must already be open. Every cell address below assumes that
                // sheet's fixed layout.
                xlWorkSheet = (Worksheet)xlWorkBook.Worksheets[7];

                // The flag is written to G2 before the check, so the sheet shows the answer even
                // when the schedule is skipped. The test below is an exact, case-sensitive string
                // match, so "Yes" or "YES " writes nothing further.
                xlWorkSheet.get_Range("G2", misValue).Formula = frmShowFormAuditNew13.sch3;
                // I.(a)(i) of 3CB
                if (frmShowFormAuditNew13.sch3 == "YES")
                {
                    // The inner join returns the audit row joined to its schedule row. Only
                    // Rows[0] is read afterwards, so extra matching rows are ignored. If there is
                    // no match, Rows[0] throws and control drops to the catch.
                    Da = new SqlDataAdapter("SELECT *  FROM   Audit13new INNER JOIN  scheduleIIInew13 ON Audit13new.auditid = scheduleIIInew13.auditid where Audit13new.auditid=@auditid", Con);
                    // The audit id goes in as a parameter rather than being concatenated into the
                    // SQL text.
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);

                    // Fill creates the "ScheduleIII" table in Ds, or adds rows to it if Ds already
                    // holds a table of that name. Every fixed-cell lookup below reads row 0 of it.
                    Da.Fill(Ds, "ScheduleIII");
                    // write scheduleIII balances to excel file
                    xlWorkSheet.get_Range("E7", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1a_r"].ToString(); ;
                    // Each item is a pair: the column ending in _r goes to column E and the one
                    // ending in _a to column F of the same sheet row. ToString is used here, so a
                    // database null writes blank text instead of throwing. Rows 9, 11 and 15 are
                    // not written by this method.
                    xlWorkSheet.get_Range("F7", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1a_a"].ToString(); ;
                    xlWorkSheet.get_Range("E8", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1b_r"].ToString(); ;
                    xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1b_a"].ToString(); ;
                    xlWorkSheet.get_Range("E10", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1d_r"].ToString(); ;
                    xlWorkSheet.get_Range("F10", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1d_a"].ToString(); ;
                    xlWorkSheet.get_Range("E12", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1f_r"].ToString(); ;
                    xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1f_a"].ToString(); ;
                    xlWorkSheet.get_Range("E13", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1g_r"].ToString(); ;
                    xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1g_a"].ToString(); ;
                    xlWorkSheet.get_Range("E14", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1h_r"].ToString(); ;
                    xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1h_a"].ToString(); ;
                    xlWorkSheet.get_Range("E16", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1j_r"].ToString(); ;
                    xlWorkSheet.get_Range("F16", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1j_a"].ToString(); ;
                    xlWorkSheet.get_Range("E17", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1k_r"].ToString(); ;
                    xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1k_a"].ToString(); ;
                    xlWorkSheet.get_Range("E18", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1l_r"].ToString(); ;
                    xlWorkSheet.get_Range("F18", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1l_a"].ToString(); ;
                    xlWorkSheet.get_Range("E19", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1m_r"].ToString(); ;
                    xlWorkSheet.get_Range("F19", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1m_a"].ToString(); ;
                    xlWorkSheet.get_Range("E20", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1n_r"].ToString(); ;
                    xlWorkSheet.get_Range("F20", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1n_a"].ToString(); ;
                    xlWorkSheet.get_Range("E21", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1o_r"].ToString(); ;
                    xlWorkSheet.get_Range("F21", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1o_a"].ToString(); ;
                    xlWorkSheet.get_Range("E22", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1p_r"].ToString(); ;
                    xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1p_a"].ToString(); ;
                    xlWorkSheet.get_Range("E23", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1q_r"].ToString(); ;
                    xlWorkSheet.get_Range("F23", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_1q_a"].ToString(); ;
                    xlWorkSheet.get_Range("C24", misValue).Formula = "Insurance & Expenses";
                    xlWorkSheet.get_Range("E24", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_1_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_2_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_3_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_4_r"]); ;
                    xlWorkSheet.get_Range("F24", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_1_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_2_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_3_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_1r_4_a"]); ;
                    xlWorkSheet.get_Range("E31", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ba_r"]);
                    xlWorkSheet.get_Range("F31", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ba_a"]);
                    xlWorkSheet.get_Range("E32", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2bb_r"]);
                    xlWorkSheet.get_Range("F32", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2bb_a"]);
                    xlWorkSheet.get_Range("E33", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2bc_r"]);
                    xlWorkSheet.get_Range("F33", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2bc_a"]);
                    xlWorkSheet.get_Range("E36", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ca_r"]);
                    xlWorkSheet.get_Range("F36", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ca_a"]);
                    xlWorkSheet.get_Range("E38", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2da_r"]);
                    xlWorkSheet.get_Range("F38", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2da_a"]);
                    xlWorkSheet.get_Range("E40", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ea_r"]);
                    xlWorkSheet.get_Range("F40", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2ea_a"]);
                    xlWorkSheet.get_Range("E41", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2eb_r"]);
                    xlWorkSheet.get_Range("F41", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_2eb_a"]);
                    xlWorkSheet.get_Range("E49", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3b_r"]);
                    xlWorkSheet.get_Range("F49", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3b_a"]);
                    xlWorkSheet.get_Range("E50", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3c_r"]);
                    xlWorkSheet.get_Range("F50", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3c_a"]);
                    xlWorkSheet.get_Range("E51", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3d_r"]);
                    xlWorkSheet.get_Range("F51", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_3d_a"]);
                    xlWorkSheet.get_Range("E58", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_4b_r"]);
                    xlWorkSheet.get_Range("F58", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_4b_a"]);
                    //write I.(a)(ii) of 3CB and repective 233 sections value  here
                    Range = 63;
                    // First variable block: SI233 rows from AuditDetails13new, sorted by ascending
                    // rate, fill sheet rows 63 to 72 with the lowest rates on top. Range is set to
                    // 63 just before this query.
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='SI233')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    // The results go into their own table name, so they stay apart from the
                    // "ScheduleIII" row that is still read after the loop.
                    Da.Fill(Ds, "Sch3-SI233");
                    // Range advances only when a row is actually written, so skipped detail rows
                    // leave no gaps on the sheet.
                    for (int i = 0; i < Ds.Tables["Sch3-SI233"].Rows.Count; i++)
                    {
                        // A detail row is written only when Fun.Val gives a nonzero value for
                        // Taxable or for Taxable1. Rows where both are zero are skipped.
                        if (Fun.Val(Ds.Tables["Sch3-SI233"].Rows[i]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch3-SI233"].Rows[i]["Taxable1"].ToString()) != 0)
                        {
                            // The cap keeps the block inside rows 63 to 72. With twelve qualifying
                            // rows, the first ten fill 63 to 72 and the last two are dropped
                            // without notice, leaving row 73 onward untouched.
                            if (Range < 73)
                            {
                                // The format "0.##" drops trailing zeros and keeps at most two
                                // decimals: a rate stored as 12.500 prints as 12.5, and 5.00
                                // prints as 5. Convert.ToDecimal parses the text with the current
                                // culture, so a rate that does not parse throws.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch3-SI233"].Rows[i]["Rate"].ToString()));
                                // Taxable goes to C and Taxable1 to E. This block writes no tax
                                // columns, unlike the S3_7 block below.
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-SI233"].Rows[i]["Taxable"].ToString();
                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-SI233"].Rows[i]["Taxable1"].ToString();
                                Range++;

                            }

                        }

                    }
                    //schedule v
                    xlWorkSheet.get_Range("E75", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_5a_r"].ToString(); ;
                    // Schedule V cells use the same E/F pairing, written as text, so nulls become
                    // blanks. The sheet puts sch3_6f on row 83 and sch3_6e on row 84.
                    xlWorkSheet.get_Range("F75", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_5a_a"].ToString(); ;
                    xlWorkSheet.get_Range("E79", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6a_r"].ToString(); ;
                    xlWorkSheet.get_Range("F79", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6a_a"].ToString(); ;
                    xlWorkSheet.get_Range("E80", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6b_r"].ToString(); ;
                    xlWorkSheet.get_Range("F80", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6b_a"].ToString(); ;
                    xlWorkSheet.get_Range("E82", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6d_r"].ToString(); ;
                    xlWorkSheet.get_Range("F82", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6d_a"].ToString(); ;
                    xlWorkSheet.get_Range("E83", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6f_r"].ToString(); ;
                    xlWorkSheet.get_Range("F83", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6f_a"].ToString(); ;
                    xlWorkSheet.get_Range("E84", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6e_r"].ToString(); ;
                    xlWorkSheet.get_Range("F84", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6e_a"].ToString(); ;
                    xlWorkSheet.get_Range("E85", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6g_r"].ToString(); ;
                    xlWorkSheet.get_Range("F85", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6g_a"].ToString(); ;
                    xlWorkSheet.get_Range("E86", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6h_r"].ToString(); ;
                    xlWorkSheet.get_Range("F86", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6h_a"].ToString(); ;
                    xlWorkSheet.get_Range("E87", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6i_r"].ToString(); ;
                    xlWorkSheet.get_Range("F87", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6i_a"].ToString(); ;
                    xlWorkSheet.get_Range("E88", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6j_r"].ToString(); ;
                    xlWorkSheet.get_Range("F88", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6j_a"].ToString(); ;
                    xlWorkSheet.get_Range("E89", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6k_r"].ToString(); ;
                    xlWorkSheet.get_Range("F89", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6k_a"].ToString(); ;
                    xlWorkSheet.get_Range("E90", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6l_r"].ToString(); ;
                    xlWorkSheet.get_Range("F90", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6l_a"].ToString(); ;
                    xlWorkSheet.get_Range("E91", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6m_r"].ToString(); ;
                    xlWorkSheet.get_Range("F91", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_6m_a"].ToString(); ;
                    xlWorkSheet.get_Range("C92", misValue).Formula = "Labour Charges,Expenses";
                    // Row 92 is another combined line: the four sch3_6n parts are added as
                    // doubles, and C92 gets a fixed label. For example, 10, 20, 30 and 40 write
                    // 100, and a null in any part throws.
                    xlWorkSheet.get_Range("E92", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_1_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_2_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_3_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_4_r"]); ;
                    xlWorkSheet.get_Range("F92", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_1_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_2_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_3_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_6n_4_a"]); ;



                    //write 3cb s 7 respective sections data here range 97
                    Range = 97;
                    // Second variable block: S3_7 rows, sorted by rate, start at sheet row 97
                    // because Range is set to 97 just before this query. The cap below limits them
                    // to rows 97 to 106.
                    Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='S3_7')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                    Da.Fill(Ds, "Sch3-S3_7");
                    for (int i = 0; i < Ds.Tables["Sch3-S3_7"].Rows.Count; i++)
                    {
                        // The filter matches the SI233 block: a row counts when Taxable or
                        // Taxable1 is nonzero by Fun.Val. Tax and Tax1 are not tested.
                        if (Fun.Val(Ds.Tables["Sch3-S3_7"].Rows[i]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch3-S3_7"].Rows[i]["Taxable1"].ToString()) != 0)
                        {
                            // At most ten rows are written. The eleventh and later qualifying rows
                            // are dropped, so nothing reaches row 107 or beyond.
                            if (Range < 107)
                            {
                                // This block writes five columns: rate in B, Taxable and Tax in C
                                // and D, and Taxable1 and Tax1 in E and F.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch3-S3_7"].Rows[i]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-S3_7"].Rows[i]["Taxable"].ToString();
                                xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-S3_7"].Rows[i]["Tax"].ToString();
                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-S3_7"].Rows[i]["Taxable1"].ToString();
                                xlWorkSheet.get_Range("F" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch3-S3_7"].Rows[i]["Tax1"].ToString();
                                Range++;
                            }

                        }

                    }
                    //scheduleVI
                    xlWorkSheet.get_Range("C112", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b1p_r"].ToString(); ;
                    // Schedule VI rows 112 to 114 use four columns: the p and t values of the _r
                    // set go to C and D, and those of the _a set go to E and F, all as text.
                    xlWorkSheet.get_Range("D112", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b1t_r"].ToString(); ;
                    xlWorkSheet.get_Range("E112", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b1p_a"].ToString(); ;
                    xlWorkSheet.get_Range("F112", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b1t_a"].ToString(); ;
                    xlWorkSheet.get_Range("C113", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b2p_r"].ToString(); ;
                    xlWorkSheet.get_Range("D113", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b2t_r"].ToString(); ;
                    xlWorkSheet.get_Range("E113", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b2p_a"].ToString(); ;
                    xlWorkSheet.get_Range("F113", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8b2t_a"].ToString(); ;
                    xlWorkSheet.get_Range("C114", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8cp_r"].ToString(); ;
                    xlWorkSheet.get_Range("D114", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8ct_r"].ToString(); ;
                    xlWorkSheet.get_Range("E114", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8cp_a"].ToString(); ;
                    xlWorkSheet.get_Range("F114", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_8ct_a"].ToString(); ;
                    //Schedule VII for IA VII A VII B and VIIC AND I.(b)(i)
                    xlWorkSheet.get_Range("E121", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ab_r"].ToString(); ;
                    // Schedule VII rows 121 to 124 return to the E/F pairing, written as text.
                    xlWorkSheet.get_Range("F121", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ab_a"].ToString(); ;
                    xlWorkSheet.get_Range("E122", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ac_r"].ToString(); ;
                    xlWorkSheet.get_Range("F122", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ac_a"].ToString(); ;
                    xlWorkSheet.get_Range("E123", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ad_r"].ToString(); ;
                    xlWorkSheet.get_Range("F123", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ad_a"].ToString(); ;
                    xlWorkSheet.get_Range("E124", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ae_r"].ToString(); ;
                    xlWorkSheet.get_Range("F124", misValue).Formula = Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ae_a"].ToString(); ;
                    xlWorkSheet.get_Range("C125", misValue).Formula = "Expenses";
                    // Row 125 adds four columns, with sch3_9af placed among the sch3_9ag parts;
                    // the order does not change the total. For example, 1000, 0, 250 and 50 write
                    // 1300. A null in any part throws.
                    xlWorkSheet.get_Range("E125", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag1_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9af_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag2_r"]); ;
                    xlWorkSheet.get_Range("F125", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag1_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9af_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ag2_a"]); ;
                    // Rows 130 to 133 are numeric and have no null handling, so a missing value
                    // ends the export.
                    xlWorkSheet.get_Range("E130", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ba_r"]);
                    xlWorkSheet.get_Range("F130", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9ba_a"]);
                    xlWorkSheet.get_Range("E131", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bb_r"]);
                    xlWorkSheet.get_Range("F131", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bb_a"]);
                    xlWorkSheet.get_Range("E132", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bc_r"]);
                    xlWorkSheet.get_Range("F132", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bc_a"]);
                    xlWorkSheet.get_Range("E133", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh_r"]);
                    xlWorkSheet.get_Range("F133", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh_a"]);
                    // The label's last part is the text of the sch3_9bh3 column, appended after
                    // the fixed prefix. A null there leaves only the prefix.
                    xlWorkSheet.get_Range("C135", misValue).Formula = "Purchase Tax, Late Fee, " + Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3"].ToString();
                    // These checks put 0 in place of a database null in the in-memory row before
                    // adding, so row 135 tolerates missing parts, unlike the other totals. For
                    // example, bh1_r null, bh2_r 40 and bh3_r 10 give 0 + 40 + 10 = 50 in E135.
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_r"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_r"] = 0;
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_r"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_r"] = 0;
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_r"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_r"] = 0;
                    xlWorkSheet.get_Range("E135", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_r"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_r"]); ;
                    // The same replacement for the _a columns that feed F135. These assignments
                    // change the DataRow held in Ds; nothing in this method sends the change back
                    // to the database.
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_a"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_a"] = 0;
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_a"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_a"] = 0;
                    if (Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_a"] == DBNull.Value) Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_a"] = 0;
                    xlWorkSheet.get_Range("F135", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh1_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh2_a"]) + Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bh3_a"]); ;
                    // Row 137 is a single numeric pair with no null replacement, so a null here
                    // still throws.
                    xlWorkSheet.get_Range("E137", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bf_r"]);
                    xlWorkSheet.get_Range("F137", misValue).Formula = Convert.ToDouble(Ds.Tables["ScheduleIII"].Rows[0]["sch3_9bf_a"]);

                }
            }
            catch (Exception er)
            {
                // Any exception from the queries, the conversions or Excel arrives here with the
                // method and form labels. No further cells are written after this point.
                Fun.RaiseError(er, "SheduleIII", "frmReportShow13");
            }

        }
    }
}
