/*
 * Fills three sheets of an already open Excel workbook with one audit's data, read through
 * parameterized SqlDataAdapter queries keyed on AuditID over Con. ScheduleVI writes single values
 * and per-rate rows to sheet 10, Annexure_A writes non-CST payment and RAO rows to sheet 11, and
 * Annexure_B writes the CST-only counterparts to sheet 12. All three share the fields Range (the
 * current target row), xlWorkSheet, Sql, Da and Ds, and each method resets Range and reselects
 * xlWorkSheet before writing. Each long list fills a fixed block of template rows, and a separate
 * aggregate query writes the total of whatever did not fit into a summary cell.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;


namespace AuditNew
{
    public partial class frmReportShow : Form
    {
        /// <summary>
        /// Copies the schedule answers for AuditID into worksheet 10: fixed cells in columns F and
        /// G, then three rate-wise blocks in columns B, C and E, then a few closing cells.
        /// </summary>
        private void ScheduleVI()
        {
            // Range is a shared row cursor, so it is reset here before later blocks set their own
            // start rows.
            Range = 0;
            // Worksheets.get_Item uses Excel's 1-based sheet index, so 10 is the tenth sheet in
            // workbook order.
            xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(10);
            // The flag is written to H2 whatever its value, so the sheet always records it even
            // when no detail is filled in.
            xlWorkSheet.get_Range("H2", misValue).Formula = frmShowFormAudit.sch6;
            // Details are filled only for the exact string "YES"; any other value, including
            // different casing, leaves the rest of the sheet untouched.
            if (frmShowFormAudit.sch6 == "YES")
            {
                // Both tables are joined on auditid, and the code below reads only Rows[0]. If the
                // join finds no row, indexing Rows[0] throws.
                Da = new SqlDataAdapter("SELECT * FROM Audit13new INNER JOIN scheduleVInew ON Audit13new.auditid = scheduleVInew.auditid where Audit13new.auditid=@AuditID", Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                // The table name "ScheduleIV" is the key every later lookup in this method uses,
                // including the cells written after the rate blocks.
                Da.Fill(Ds, "ScheduleIV");

                // Each item is a pair of columns with suffixes _r and _a, written to F and G of
                // the same row. Items 1a to 1i fill rows 7 to 15.
                xlWorkSheet.get_Range("F7", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1a_r"].ToString();
                xlWorkSheet.get_Range("G7", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1a_a"].ToString();

                xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1b_r"].ToString();
                xlWorkSheet.get_Range("G8", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1b_a"].ToString();

                xlWorkSheet.get_Range("F9", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1c_r"].ToString();
                xlWorkSheet.get_Range("G9", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1c_a"].ToString();

                xlWorkSheet.get_Range("F10", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1d_r"].ToString();
                xlWorkSheet.get_Range("G10", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1d_a"].ToString();

                xlWorkSheet.get_Range("F11", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1e_r"].ToString();
                xlWorkSheet.get_Range("G11", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1e_a"].ToString();

                xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1f_r"].ToString();
                xlWorkSheet.get_Range("G12", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1f_a"].ToString();

                xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1g_r"].ToString();
                xlWorkSheet.get_Range("G13", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1g_a"].ToString();

                xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1h_r"].ToString();
                xlWorkSheet.get_Range("G14", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1h_a"].ToString();

                xlWorkSheet.get_Range("F15", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1i_r"].ToString();
                xlWorkSheet.get_Range("G15", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_1i_a"].ToString();

                // Rows 17 to 20 hold items 2a to 2d. Rows 16 and 21 are left as the template has
                // them.
                xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2a_r"].ToString();
                xlWorkSheet.get_Range("G17", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2a_a"].ToString();

                xlWorkSheet.get_Range("F18", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2b_r"].ToString();
                xlWorkSheet.get_Range("G18", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2b_a"].ToString();

                xlWorkSheet.get_Range("F19", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2c_r"].ToString();
                xlWorkSheet.get_Range("G19", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2c_a"].ToString();

                xlWorkSheet.get_Range("F20", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2d_r"].ToString();
                xlWorkSheet.get_Range("G20", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_2d_a"].ToString();

                // Item 4 is written to row 22, and rows 23 to 27 are not written by this method.
                xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_4_r"].ToString();
                xlWorkSheet.get_Range("G22", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_4_a"].ToString();

                // The CST81 block starts at row 28. Its guard below limits it to rows 28 to 33,
                // six rows in all.
                Range = 28;
                Da = new SqlDataAdapter("select *  from AuditDetails09new where (auditid=@AuditID and Section='CST81')  order by rate", Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "SchIV-CST81");
                // Rows come back sorted by rate, so the sheet lists rates in ascending order.
                for (int k = 0; Ds.Tables["SchIV-CST81"].Rows.Count > k; k++)
                {
                    // A row is skipped only when both Taxable and Taxable1 evaluate to zero
                    // through Fun.Val. A skipped row does not advance Range, so the next written
                    // row fills the gap.
                    if (Fun.Val(Ds.Tables["SchIV-CST81"].Rows[k]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["SchIV-CST81"].Rows[k]["Taxable1"].ToString()) != 0)
                    {
                        // Both limits must hold. k counts skipped rows as well, so with seven rows
                        // whose first is all zeros, only k = 1 to 5 can be written, giving five
                        // sheet rows.
                        if (Range < 34 && k < 6)
                        {
                            // The "0.##" format drops trailing zeros: a rate of 12.50 shows as
                            // "12.5" and 5.00 shows as "5". An empty Rate value makes
                            // Convert.ToDecimal throw.
                            xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchIV-CST81"].Rows[k]["Rate"].ToString()));
                            xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST81"].Rows[k]["Taxable"].ToString();
                            xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST81"].Rows[k]["Taxable1"].ToString();
                            Range += 1;
                        }
                    }
                }

                // The CST82 block runs from row 39, and its guard below caps it at rows 39 to 46,
                // eight rows.
                Range = 39;
                Da = new SqlDataAdapter("select *  from AuditDetails09new where (auditid=@AuditID and Section='CST82')  order by rate", Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "SchIV-CST82");
                for (int k = 0; Ds.Tables["SchIV-CST82"].Rows.Count > k; k++)
                {
                    if (Fun.Val(Ds.Tables["SchIV-CST82"].Rows[k]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["SchIV-CST82"].Rows[k]["Taxable1"].ToString()) != 0)
                    {
                        // Same pattern as the CST81 block: the row bound and the index bound are
                        // both eight here.
                        if (Range < 47 && k < 8)
                        {
                            xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula =  string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchIV-CST82"].Rows[k]["Rate"].ToString()));
                            xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST82"].Rows[k]["Taxable"].ToString();
                            xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST82"].Rows[k]["Taxable1"].ToString();
                            Range += 1;
                        }
                    }
                }

                // The CST85 block runs from row 52 and is capped at rows 52 to 58, seven rows.
                Range = 52;
                Da = new SqlDataAdapter("select *  from AuditDetails09new where (auditid=@AuditID and Section='CST85')  order by rate", Con);
                Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
                Da.Fill(Ds, "SchIV-CST85");
                for (int k = 0; Ds.Tables["SchIV-CST85"].Rows.Count > k; k++)
                {
                    if (Fun.Val(Ds.Tables["SchIV-CST85"].Rows[k]["Taxable"].ToString()) != 0 || Fun.Val(Ds.Tables["SchIV-CST85"].Rows[k]["Taxable1"].ToString()) != 0)
                    {
                        // The limits here are row 59 and index 7, which allow seven entries.
                        if (Range < 59 && k < 7)
                        {
                            xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchIV-CST85"].Rows[k]["Rate"].ToString()));
                            xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST85"].Rows[k]["Taxable"].ToString();
                            xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchIV-CST85"].Rows[k]["Taxable1"].ToString();
                            Range += 1;
                        }
                    }
                }

                // These cells read the first "ScheduleIV" row again, which was filled before the
                // three rate-block queries.
                xlWorkSheet.get_Range("F61", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_6d_r"].ToString();
                xlWorkSheet.get_Range("G61", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_6d_a"].ToString();

                xlWorkSheet.get_Range("F66", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_7b_r"].ToString();
                xlWorkSheet.get_Range("G66", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_7b_a"].ToString();

                // Only the _r value is written for item 7d, and it is passed through Fun.Val
                // instead of written as the raw string.
                xlWorkSheet.get_Range("F68", misValue).Formula = Fun.Val(Ds.Tables["ScheduleIV"].Rows[0]["sch6_7d_r"].ToString());

                xlWorkSheet.get_Range("F72", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_8a_r"].ToString();
                xlWorkSheet.get_Range("G72", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_8a_a"].ToString();

                // sch6_RAOno is written unchanged into E74.
                xlWorkSheet.get_Range("E74", misValue).Formula = Ds.Tables["ScheduleIV"].Rows[0]["sch6_RAOno"].ToString();
                // The embedded \n gives a two-line label in D75. The two parts match the two
                // values summed into F75 and G75 below.
                xlWorkSheet.get_Range("D75", misValue).Formula = "1.Last Years Excess B/F\n2.Other Deduction";
                // Two columns are summed per cell, so F75 is Val(sch6_8d_1_r) + Val(sch6_8d_2_r),
                // for example 100 + 25 gives 125. G75 does the same for the _a columns.
                xlWorkSheet.get_Range("F75", misValue).Formula = Fun.Val(Ds.Tables["ScheduleIV"].Rows[0]["sch6_8d_1_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleIV"].Rows[0]["sch6_8d_2_r"].ToString());
                xlWorkSheet.get_Range("G75", misValue).Formula = Fun.Val(Ds.Tables["ScheduleIV"].Rows[0]["sch6_8d_1_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleIV"].Rows[0]["sch6_8d_2_a"].ToString());
            }
        }

        /// <summary>
        /// Writes non-CST payments to worksheet 11 in rows 7 to 104, their remainder totals to row
        /// 105, then non-CST RAO entries in rows 110 to 123 with their remainder at E124.
        /// </summary>
        private void Annexure_A()
        {
            Range = 0;
            // The sheet index is 1-based, so this selects the eleventh sheet.
            xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(11);
            // TOP 98 matches the 98 template rows from 7 to 104. Sorting by TaxPaidAmount
            // descending puts the largest payments on the sheet.
            Sql = "SELECT TOP 98 FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount,InterestPaid";
            Sql += " From dbo.AnnexurePaymentnew WHERE (PaymentType <> 'CST') and AuditID = @AuditID";
            Sql += " order by TaxPaidAmount desc";
            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_A");
            // The payment list starts at row 7. Range < 105 stops it after row 104, so at most 98
            // rows are written.
            Range = 7;

            for (int k = 0; Ds.Tables["Annexure_A"].Rows.Count > k; k++)
            {
                // The query already returns at most 98 rows, so the row limit of 105 is the bound
                // that applies here.
                if (Range < 105 && k < 99)
                {
                    // Dates are shown as day/month/two-digit year. A missing date gives an empty
                    // string, which makes Convert.ToDateTime throw.
                    xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_A"].Rows[k]["FromDate"].ToString()));
                    xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_A"].Rows[k]["ToDate"].ToString()));
                    xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_A"].Rows[k]["DueDate"].ToString()));
                    xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_A"].Rows[k]["ReturnType"].ToString();
                    xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_A"].Rows[k]["TaxPaidAmount"].ToString();
                    xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_A"].Rows[k]["PaymentDate"].ToString()));
                    xlWorkSheet.get_Range("J" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_A"].Rows[k]["InterestPaid"].ToString();
                    Range += 1;
                }
            }

            // The NOT IN subquery uses the same filter and ordering as the listing query, so it
            // picks out exactly the rows left off the sheet. Their totals go to row 105, and the
            // listed rows plus row 105 cover every non-CST payment.
            Sql = " SELECT SUM(TaxPaidAmount) AS TaxPaidAmount, SUM(InterestAmount) AS InterestAmount, SUM(InterestPaid) AS InterestPaid FROM AnnexurePaymentnew ";
            Sql += " WHERE PaymentType <> 'CST' AND ID NOT IN (SELECT TOP 98 ID FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND AuditID = @AuditID ORDER BY TaxPaidAmount desc) AND AuditID = @AuditID";

            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_A-Sum");
            // An aggregate without GROUP BY returns one row even when nothing is excluded, so this
            // check passes and the SUMs come back as nulls.
            if (Ds.Tables["Annexure_A-Sum"].Rows.Count > 0)
            {
                xlWorkSheet.get_Range("G105", misValue).Formula = Ds.Tables["Annexure_A-Sum"].Rows[0]["TaxPaidAmount"].ToString();
                xlWorkSheet.get_Range("I105", misValue).Formula = Ds.Tables["Annexure_A-Sum"].Rows[0]["InterestAmount"].ToString();
                xlWorkSheet.get_Range("J105", misValue).Formula = Ds.Tables["Annexure_A-Sum"].Rows[0]["InterestPaid"].ToString();
            }

            // Only 14 RAO entries fit, and they are taken in RAODate order.
            Sql = "SELECT TOP 14 RAODate, Amount, RAONo From dbo.AnnexureRAOnew WHERE (EntryType <> 'CSTRAO') and AuditID = @AuditID";
            Sql += " order by RAODate";
            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_A-RAO");
            // The RAO list uses rows 110 to 123, and Range < 124 enforces the 14-row limit.
            Range = 110;

            for (int k = 0; Ds.Tables["Annexure_A-RAO"].Rows.Count > k; k++)
            {
                if (Range < 124 && k < 15)
                {
                    xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_A-RAO"].Rows[k]["RAONo"].ToString();
                    xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_A-RAO"].Rows[k]["Amount"].ToString();
                    xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_A-RAO"].Rows[k]["RAODate"].ToString()));
                    Range += 1;
                }
            }


            // ISNULL makes the remainder 0 instead of null when all entries fit, so E124 shows 0
            // in that case.
            Sql = " SELECT ISNULL(SUM (Amount),0) AS Amount FROM dbo.AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND AuditID = @AuditID ";
            Sql += " AND ID NOT IN (SELECT TOP 14 ID FROM dbo.AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND AuditID = @AuditID ORDER BY RAODate) ";

            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_ARAO-Sum");
            if (Ds.Tables["Annexure_ARAO-Sum"].Rows.Count > 0)
                xlWorkSheet.get_Range("E124", misValue).Formula = Ds.Tables["Annexure_ARAO-Sum"].Rows[0]["Amount"].ToString();

        }
        /// <summary>
        /// Writes the CST-only counterparts to worksheet 12: payments in rows 7 to 55 with
        /// remainder totals at row 55, then CST RAO entries in rows 61 to 74 with their remainder
        /// at E75.
        /// </summary>
        private void Annexure_B()
        {
            Range = 0;
            // Selects the twelfth sheet, the one right after Annexure_A's sheet.
            xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(12);
            // TOP 49 matches rows 7 to 55, and only rows whose PaymentType is exactly 'CST' are
            // selected.
            Sql = "SELECT TOP 49 FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount,InterestPaid";
            Sql += " From dbo.AnnexurePaymentnew";
            Sql += " WHERE (PaymentType = 'CST') and AuditID = @AuditID";
            Sql += " order by TaxPaidAmount desc";
            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_B");
            // Range < 56 stops the payment list after row 55, which gives 49 rows.
            Range = 7;

            for (int k = 0; Ds.Tables["Annexure_B"].Rows.Count > k; k++)
            {
                if (Range < 56 && k < 50)
                {
                    xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_B"].Rows[k]["FromDate"].ToString()));
                    xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_B"].Rows[k]["ToDate"].ToString()));
                    xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_B"].Rows[k]["DueDate"].ToString()));
                    xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_B"].Rows[k]["ReturnType"].ToString();
                    xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_B"].Rows[k]["TaxPaidAmount"].ToString();
                    xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_B"].Rows[k]["PaymentDate"].ToString()));
                    xlWorkSheet.get_Range("J" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_B"].Rows[k]["InterestPaid"].ToString();
                    Range += 1;
                }
            }
            // This total covers CST payments outside the subquery's first 49 IDs, taken in
            // FromDate, ToDate order.
            Sql = " SELECT SUM(TaxPaidAmount) AS TaxPaidAmount, SUM(InterestAmount) AS InterestAmount, SUM(InterestPaid) AS InterestPaid FROM AnnexurePaymentnew ";
            Sql += " WHERE PaymentType = 'CST' AND ID NOT IN (SELECT TOP 49 ID FROM AnnexurePaymentnew WHERE PaymentType = 'CST' AND AuditID = @AuditID ORDER BY FromDate, todate) AND AuditID = @AuditID";

            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_B-Sum");
            if (Ds.Tables["Annexure_B-Sum"].Rows.Count > 0)
            {
                // Only the tax paid and interest paid totals are written. InterestAmount is
                // fetched, but this method does not place it on the sheet.
                xlWorkSheet.get_Range("G55", misValue).Formula = Ds.Tables["Annexure_B-Sum"].Rows[0]["TaxPaidAmount"].ToString();
                xlWorkSheet.get_Range("J55", misValue).Formula = Ds.Tables["Annexure_B-Sum"].Rows[0]["InterestPaid"].ToString();
            }

            // Only entries with EntryType 'CSTRAO' are selected, at most 14 and ordered by
            // RAODate, to fill rows 61 to 74.
            Sql = "SELECT TOP 14 RAODate, Amount, RAONo From dbo.AnnexureRAOnew WHERE  (EntryType = 'CSTRAO') and AuditID = @AuditID";
            Sql += " order by RAODate";
            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_B-RAO");
            // The RAO list starts at row 61, and Range < 75 caps it at row 74.
            Range = 61;

            for (int k = 0; Ds.Tables["Annexure_B-RAO"].Rows.Count > k; k++)
            {
                if (Range < 75 && k < 15)
                {
                    xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_B-RAO"].Rows[k]["RAONo"].ToString();
                    xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Annexure_B-RAO"].Rows[k]["Amount"].ToString();
                    xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = String.Format("{0:dd/MM/yy}", Convert.ToDateTime(Ds.Tables["Annexure_B-RAO"].Rows[k]["RAODate"].ToString()));
                    Range += 1;
                }
            }

            // This sums the CST RAO amounts beyond the first 14 by date into E75, and ISNULL turns
            // an empty remainder into 0.
            Sql = " SELECT ISNULL(SUM (Amount),0) AS Amount FROM dbo.AnnexureRAOnew WHERE EntryType = 'CSTRAO' AND AuditID = @AuditID ";
            Sql += " AND ID NOT IN (SELECT TOP 14 ID FROM dbo.AnnexureRAOnew WHERE EntryType = 'CSTRAO' AND AuditID = @AuditID ORDER BY RAODate) ";

            Da = new SqlDataAdapter(Sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
            Da.Fill(Ds, "Annexure_BRAO-Sum");
            if (Ds.Tables["Annexure_BRAO-Sum"].Rows.Count > 0)
                xlWorkSheet.get_Range("E75", misValue).Formula = Ds.Tables["Annexure_BRAO-Sum"].Rows[0]["Amount"].ToString();

        }


    }
}
