using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;



namespace AuditNew
{
	/// <summary>
	/// Summary description for frmReportShow13.
	/// </summary>
	public partial class frmReportShow13 : System.Windows.Forms.Form
	{
		#region Schedule I(SKN)

        /// <summary>
        /// Needs xlWorkBook, Con, Ds and AuditID to be set up by the caller before it runs, since
        /// none of them are created here.
        /// </summary>
        private void ScheduleI()
        {
            // Range is a class member rather than a local, so it is reset here before this method
            // uses it as a row cursor.
            Range = 0;
            try
            {
                // get_Item takes a 1-based sheet index, so 5 selects the fifth sheet in workbook
                // order, not a sheet found by name.
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(5);


                // The flag text is copied to G2 as-is whatever its value, so the sheet shows it
                // even when the block below is skipped.
                xlWorkSheet.get_Range("G2", misValue).Formula = frmShowFormAuditNew13.sch1;
                // The comparison is ordinal and case-sensitive, so "Yes" or "yes" leaves every
                // cell except G2 untouched and runs no query.
                if (frmShowFormAuditNew13.sch1 == "YES")
                {

                    // The inner join yields a row only when the audit exists in both tables; every
                    // Rows[0] below depends on at least one row coming back.
                    Da = new System.Data.SqlClient.SqlDataAdapter("SELECT *  FROM   Audit13new INNER JOIN  scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new.auditid=@auditid", Con);
                    // A null AuditID is sent as DBNull, and `auditid = NULL` matches nothing in
                    // SQL. The table then stays empty, and the first Rows[0] access throws into
                    // the catch block.
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);

                    // Fill adds rows to the "ScheduleI" table inside the shared Ds, and every
                    // lookup below reads the first row of that table.
                    Da.Fill(Ds, "ScheduleI");

                  

                    // Each sheet row from here takes a pair of columns from the header row, with
                    // the `_r` value in E and the `_a` value in F. ToString turns DBNull into an
                    // empty string, which clears the cell.
                    xlWorkSheet.get_Range("E8", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["GTOBooks_1a_r"].ToString();
                    xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["GTOBooks_1a_a"].ToString();

                    xlWorkSheet.get_Range("E9", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1b_r"].ToString();
                    xlWorkSheet.get_Range("F9", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1b_a"].ToString();

         
                    // Sheet row 10 is skipped, so whatever the template holds there stays as it
                    // is.
                    xlWorkSheet.get_Range("E11", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["VATGR_1d_r"].ToString();
                    xlWorkSheet.get_Range("F11", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["VATGR_1d_a"].ToString();

                    xlWorkSheet.get_Range("E12", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1e_r"].ToString();
                    xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1e_a"].ToString();

                    xlWorkSheet.get_Range("E13", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesBT_1f_r"].ToString();
                    xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesBT_1f_a"].ToString();

                    xlWorkSheet.get_Range("E14", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus81_1g_r"].ToString();
                    xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus81_1g_a"].ToString();

                    xlWorkSheet.get_Range("E15", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus5_1h_r"].ToString();
                    xlWorkSheet.get_Range("F15", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus5_1h_a"].ToString();
 
                    xlWorkSheet.get_Range("E16", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1i_r"].ToString();
                    xlWorkSheet.get_Range("F16", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1i_a"].ToString();

                    xlWorkSheet.get_Range("E17", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["labourchargesplusnotliable_1j_r"].ToString();
                    xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["labourchargesplusnotliable_1j_a"].ToString();

                    
                    // The label keeps its fixed text and places the "purchase" column's text after
                    // the comma on the second line.
                    xlWorkSheet.get_Range("C18", misValue).Formula = "Freight, insurance and exps.\nSales U/s. 3(2) , " + Ds.Tables["ScheduleI"].Rows[0]["purchase"].ToString() + "\nAdd: - Short Tax Collection";
                    // Four amounts are added as numbers through Fun.Val rather than copied as
                    // text. For example, 100 + 0 + 50 + 25 writes 175 to E18. F18 repeats this
                    // with the matching `_a` columns.
                    xlWorkSheet.get_Range("E18", misValue).Formula = (Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["purchaseEC_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesTransit_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesUS3_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["medicineSale_r"].ToString()));
                    xlWorkSheet.get_Range("F18", misValue).Formula = (Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["purchaseEC_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesTransit_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesUS3_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["medicineSale_a"].ToString()));


                    // First sheet row of the C_7 block; the loop below moves Range down one row
                    // for each detail row it writes.
                    Range = 24;

                    #region Other C_7

                    // Sorting by rate puts the written lines in ascending rate order, and the cap
                    // below keeps the lowest-rate qualifying rows.
                    Da = new System.Data.SqlClient.SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='C_7')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);

                    Da.Fill(Ds, "Sch1-C7");


                    // The loop visits every fetched row even after the block is full. Rows past
                    // the cap are read but not written.
                    for (int I = 0; Ds.Tables["Sch1-C7"].Rows.Count > I; I++)
                    {

                        // A row is written only if at least one of its two taxable amounts is
                        // non-zero, so lines with zeros on both sides leave no gap in the block.
                        if (Fun.Val(Ds.Tables["Sch1-C7"].Rows[I]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch1-C7"].Rows[I]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 24 to 33 form the block, so at most ten lines are written. For
                            // example, with twelve qualifying rows, the eleventh and twelfth are
                            // dropped.
                            if (Range < 34)
                            {
                                // The rate is parsed as a decimal in the current culture and
                                // printed with up to two decimals, so 12.50 becomes "12.5" and
                                // 5.00 becomes "5". An empty or non-numeric rate throws a
                                // FormatException and ends the whole method in the catch block.
                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch1-C7"].Rows[I]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C7"].Rows[I]["Taxable"].ToString();
                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C7"].Rows[I]["Taxable1"].ToString();
                                Range++;
                            }

                        }

                    }
                    #endregion

                    // Back to fixed cells from the header row, below the C_7 block and outside its
                    // reach, since that block stops at row 33.
                    xlWorkSheet.get_Range("E36", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_2a_r"].ToString();
                    xlWorkSheet.get_Range("F36", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_2a_a"].ToString();


                    // Writes the label for row 52 before its amounts, which are filled further
                    // down; the "otherDeduction" text goes after the comma on the third line.
                    xlWorkSheet.get_Range("C52", misValue).Formula = "Labour Charges\n Exps. \n Purchase US 3(2) ," + Ds.Tables["ScheduleI"].Rows[0]["otherDeduction"].ToString();



                    // Rows 39 to 52 follow the same E/F pattern, with the `_3x` keys in letter
                    // order.
                    xlWorkSheet.get_Range("E39", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3a_r"].ToString();
                    xlWorkSheet.get_Range("F39", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3a_a"].ToString();


                    xlWorkSheet.get_Range("E40", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3b_r"].ToString();
                    xlWorkSheet.get_Range("F40", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3b_a"].ToString();

               

                    // Row 41 is skipped, the same way as row 10 above, and the template content
                    // there stays untouched.
                    xlWorkSheet.get_Range("E42", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3d_r"].ToString();
                    xlWorkSheet.get_Range("F42", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3d_a"].ToString();


                    xlWorkSheet.get_Range("E43", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3e_r"].ToString();
                    xlWorkSheet.get_Range("F43", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3e_a"].ToString();


                    xlWorkSheet.get_Range("E44", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3f_r"].ToString();
                    xlWorkSheet.get_Range("F44", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3f_a"].ToString();


                    xlWorkSheet.get_Range("E45", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3g_r"].ToString();
                    xlWorkSheet.get_Range("F45", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3g_a"].ToString();


                    xlWorkSheet.get_Range("E46", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3h_r"].ToString();
                    xlWorkSheet.get_Range("F46", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3h_a"].ToString();


                    xlWorkSheet.get_Range("E47", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3i_r"].ToString();
                    xlWorkSheet.get_Range("F47", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3i_a"].ToString();


                    xlWorkSheet.get_Range("E48", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3j_r"].ToString();
                    xlWorkSheet.get_Range("F48", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3j_a"].ToString();


                    xlWorkSheet.get_Range("E49", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3k_r"].ToString();
                    xlWorkSheet.get_Range("F49", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3k_a"].ToString();

                    xlWorkSheet.get_Range("E50", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3l_r"].ToString();
                    xlWorkSheet.get_Range("F50", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3l_a"].ToString();


                    xlWorkSheet.get_Range("E51", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3m_r"].ToString();
                    xlWorkSheet.get_Range("F51", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3m_a"].ToString();


                    xlWorkSheet.get_Range("E52", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3n_r"].ToString();
                    xlWorkSheet.get_Range("F52", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3n_a"].ToString();

                    #region Other C_9A

                    // Range moves to row 58 for the C_9_A block. Unlike C_7, this block also
                    // writes the tax amounts in columns D and F.
                    Range = 58;
                    Da = new System.Data.SqlClient.SqlDataAdapter("select *  from AuditDetails13new where (auditid=@auditid and Section='C_9_A')  order by rate", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);

                    Da.Fill(Ds, "Sch1-C9A");


                    // The same filter and cap apply as in C_7: a row is written only if it has a
                    // non-zero taxable amount on either side, and the sort is by rate.
                    for (int I = 0; Ds.Tables["Sch1-C9A"].Rows.Count > I; I++)
                    {

                        if (Fun.Val(Ds.Tables["Sch1-C9A"].Rows[I]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["Sch1-C9A"].Rows[I]["Taxable1"].ToString()) != 0)
                        {
                            // Rows 58 to 67 form the block, so at most ten lines are written
                            // before the 68 limit stops further output.
                            if (Range < 68)
                            {

                                xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["Sch1-C9A"].Rows[I]["Rate"].ToString()));
                                xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[I]["Taxable"].ToString();
                                // Tax and Tax1 are copied as raw text next to their taxable
                                // amounts, with no arithmetic applied.
                                xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[I]["Tax"].ToString();

                                xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[I]["Taxable1"].ToString();
                                xlWorkSheet.get_Range("F" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[I]["Tax1"].ToString();
                                Range++;
                            }
                        }
                    }

                    #endregion

                    // Rows 73 to 75 fill all four columns C to F from the header row, using the
                    // suffixes pr, tr, pa and ta in that order.
                    xlWorkSheet.get_Range("C73", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1pr"].ToString();
                    xlWorkSheet.get_Range("D73", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1tr"].ToString();
                    xlWorkSheet.get_Range("E73", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1pa"].ToString();
                    xlWorkSheet.get_Range("F73", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1ta"].ToString();

                    xlWorkSheet.get_Range("C74", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2pr"].ToString();
                    xlWorkSheet.get_Range("D74", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2tr"].ToString();
                    xlWorkSheet.get_Range("E74", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2pa"].ToString();
                    xlWorkSheet.get_Range("F74", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2ta"].ToString();


                    xlWorkSheet.get_Range("C75", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5c_pr"].ToString();
                    // The keys here mix "5C" and "5c". DataTable column lookup falls back to a
                    // case-insensitive match, so these still resolve as long as only one column
                    // matches.
                    xlWorkSheet.get_Range("D75", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_tr"].ToString();
                    xlWorkSheet.get_Range("E75", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_pa"].ToString();
                    xlWorkSheet.get_Range("F75", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_ta"].ToString();



                    // Rows 82 to 85 take the `_6a_` pairs in the order b, e, c, d, so row 83 gets
                    // the e pair and rows 84 and 85 get c and d.
                    xlWorkSheet.get_Range("E82", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_b_r"].ToString();
                    xlWorkSheet.get_Range("F82", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_b_a"].ToString();

                    xlWorkSheet.get_Range("E83", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_e_r"].ToString();
                    xlWorkSheet.get_Range("F83", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_e_a"].ToString();

                    xlWorkSheet.get_Range("E84", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_c_r"].ToString();
                    xlWorkSheet.get_Range("F84", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_c_a"].ToString();

                    xlWorkSheet.get_Range("E85", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_d_r"].ToString();
                    xlWorkSheet.get_Range("F85", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_d_a"].ToString();


                    // The three numbered labels are fixed text; only the "sch1_6a_f_4" text is
                    // added after the third item.
                    xlWorkSheet.get_Range("C86", misValue).Formula = " 1.SETOFF B/F  \n 2.SETOFF ET PAID  \n 3.R.A.O. , " + Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4"].ToString();
                    // The four set-off parts are added numerically through Fun.Val. For example,
                    // 40 + 0 + 10 + 5 writes 55 to E86, and F86 does the same with the `_a` parts.
                    xlWorkSheet.get_Range("E86", misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_1_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_2_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_3_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4_r"].ToString());
                    xlWorkSheet.get_Range("F86", misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_1_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_2_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_3_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4_a"].ToString());


                    // Unlike the neighbouring rows, row 90 is written as the Fun.Val number rather
                    // than the raw column text.
                    xlWorkSheet.get_Range("E90", misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_a1_r"].ToString());
                    xlWorkSheet.get_Range("F90", misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_a1_a"].ToString());

                    // Rows 91 to 95 go back to copying the `_6b_` text pairs directly, with row 95
                    // taking the h pair.
                    xlWorkSheet.get_Range("E91", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_b_r"].ToString();
                    xlWorkSheet.get_Range("F91", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_b_a"].ToString();

                    xlWorkSheet.get_Range("E92", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_c_r"].ToString();
                    xlWorkSheet.get_Range("F92", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_c_a"].ToString();

                    xlWorkSheet.get_Range("E93", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_d_r"].ToString();
                    xlWorkSheet.get_Range("F93", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_d_a"].ToString();

                    xlWorkSheet.get_Range("E94", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_e_r"].ToString();
                    xlWorkSheet.get_Range("F94", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_e_a"].ToString();

                    xlWorkSheet.get_Range("E95", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h_r"].ToString();
                    xlWorkSheet.get_Range("F95", misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h_a"].ToString();

                    // The "sch1_6b_h3" text is added after the fixed label, or nothing is added
                    // when that text is empty.
                    xlWorkSheet.get_Range("C96", misValue).Formula = "Purchase Tax, Late Fee " + (Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3"].ToString() : "");
                    xlWorkSheet.get_Range("E96", misValue).Formula = (Convert.ToDouble(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h1_r"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h1_r"].ToString() : "0") + Convert.ToDouble( Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h2_r"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h2_r"].ToString() : "0" )+ Convert.ToDouble (Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3_r"].ToString()!=""?Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3_r"].ToString():"0"));
                    xlWorkSheet.get_Range("F96", misValue).Formula = (Convert.ToDouble(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h1_a"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h1_a"].ToString() : "0") + Convert.ToDouble(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h2_a"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h2_a"].ToString() : "0") + Convert.ToDouble(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3_a"].ToString() != "" ? Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h3_a"].ToString() : "0"));

                }


            }
            catch (Exception ex)
            {
                // Any failure in this method, such as a missing row, a parse error or an Excel COM
                // error, lands here and is passed to Fun.RaiseError with a method tag and the form
                // name.
                Fun.RaiseError(ex, "SheduleI", "frmReportShow13");
            }
        }
		#endregion
	}
    
}
