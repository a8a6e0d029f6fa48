/*
 * Fills four worksheets of an Excel workbook that is already open, for one audit, writing values
 * into fixed cell addresses. Each method selects its sheet by position (9, 10, 14 and 15) into the
 * shared xlWorkSheet field. Data comes from SQL Server through the shared Con connection, with
 * every query parameterised by AuditID and filled as a named table into the shared DataSet Ds, so
 * those fields and xlWorkBook must be set before any method runs. The shared Range field holds the
 * next sheet row and is reset at the start of each method that lists rows. Lists are cut to the
 * rows the sheet holds, and the annexures put a database total for the rows left out beneath each
 * list. An exception stops the current method and is handed to Fun.RaiseError with a method and
 * form label.
 */
namespace AuditNew
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using _Excel = Microsoft.Office.Interop.Excel;

	public partial class frmReportShow13 : Form
	{
		/// <summary>
		/// Selects the ninth worksheet and writes the fixed answer NO into H2; nothing is read from
		/// the database.
		/// </summary>
		private void ScheduleV()
		{
			try
			{
				xlWorkSheet = (_Excel.Worksheet)xlWorkBook.Worksheets.get_Item(9);
				xlWorkSheet.get_Range("H2", misValue).Formula = "NO";
			}
			catch (Exception exception)
			{
				Exception exception2 = exception;
				Fun.RaiseError(exception2, "SheduleV", "frmReportShow13");
			}
		}

		/// <summary>
		/// Selects the tenth worksheet and copies the flag frmShowFormAuditNew13.sch6 into H2. Only
		/// when that flag is YES does it fill the schedule from one joined audit row and three
		/// rate-wise lists. For each item, column F takes the field ending _r and column G the
		/// field ending _a. If the join returns no row, Rows[0] throws, the catch reports it, and
		/// no cell after that point is written.
		/// </summary>
		private void ScheduleVI()
		{
			try
			{
				Range = 0;
				xlWorkSheet = (_Excel.Worksheet)xlWorkBook.Worksheets.get_Item(10);
				xlWorkSheet.get_Range("H2", misValue).Formula = frmShowFormAuditNew13.sch6;
				// The comparison is case-sensitive, so a flag of Yes or yes leaves the sheet with
				// only H2 set.
				if (frmShowFormAuditNew13.sch6 == "YES")
				{
					Da = new SqlDataAdapter("SELECT * FROM Audit13new INNER JOIN scheduleVInew13 ON Audit13new.auditid = scheduleVInew13.auditid where Audit13new.auditid=@AuditID", Con);
					Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
					Da.Fill(Ds, "ScheduleVI");

					xlWorkSheet.get_Range("F7", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1a_r"].ToString();
					xlWorkSheet.get_Range("G7", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1a_a"].ToString();
					xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1b_r"].ToString();
					xlWorkSheet.get_Range("G8", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1b_a"].ToString();
					xlWorkSheet.get_Range("F9", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1c_r"].ToString();
					xlWorkSheet.get_Range("G9", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1c_a"].ToString();
					xlWorkSheet.get_Range("F10", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1d_r"].ToString();
					xlWorkSheet.get_Range("G10", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1d_a"].ToString();
					xlWorkSheet.get_Range("F11", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1e_r"].ToString();
					xlWorkSheet.get_Range("G11", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1e_a"].ToString();
					xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1f_r"].ToString();
					xlWorkSheet.get_Range("G12", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1f_a"].ToString();
					xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1g_r"].ToString();
					xlWorkSheet.get_Range("G13", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1g_a"].ToString();
					xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1h_r"].ToString();
					xlWorkSheet.get_Range("G14", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1h_a"].ToString();
					xlWorkSheet.get_Range("F15", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1i_r"].ToString();
					xlWorkSheet.get_Range("G15", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_1i_a"].ToString();

					xlWorkSheet.get_Range("F17", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2a_r"].ToString();
					xlWorkSheet.get_Range("G17", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2a_a"].ToString();
					xlWorkSheet.get_Range("F18", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2b_r"].ToString();
					xlWorkSheet.get_Range("G18", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2b_a"].ToString();
					xlWorkSheet.get_Range("F19", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2c_r"].ToString();
					xlWorkSheet.get_Range("G19", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2c_a"].ToString();
					xlWorkSheet.get_Range("F20", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2d_r"].ToString();
					xlWorkSheet.get_Range("G20", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_2d_a"].ToString();

					xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_4_r"].ToString();
					xlWorkSheet.get_Range("G22", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_4_a"].ToString();

					// The CST81 list starts at row 28, and the cap of 34 below allows six rows, 28
					// to 33.
					Range = 28;
					Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@AuditID and Section='CST81')  order by rate", Con);
					Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
					Da.Fill(Ds, "SchVI-CST81");
					int num = 0;
					while (Ds.Tables["SchVI-CST81"].Rows.Count > num)
					{
						// A rate whose two amounts both evaluate to zero is skipped without using
						// up a row. Only rates with a nonzero amount reach the sheet, packed
						// together from row 28 down.
						if (Fun.Val(Ds.Tables["SchVI-CST81"].Rows[num]["Taxable"].ToString()) != 0.0 || Fun.Val(Ds.Tables["SchVI-CST81"].Rows[num]["Taxable1"].ToString()) != 0.0)
						{
							// Rows past the sixth written one are read but not written, and the
							// loop still runs to the end of the table.
							if (Range < 34)
							{
								// The rate is trimmed of trailing zeros, so 12.50 shows as 12.5
								// and 4.00 as 4.
								xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchVI-CST81"].Rows[num]["Rate"].ToString()));
								xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST81"].Rows[num]["Taxable"].ToString();
								xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST81"].Rows[num]["Taxable1"].ToString();
								Range++;
							}
						}
						checked { num++; }
					}
					// The CST82 list uses rows 39 to 46, eight rows under the cap of 47, with the
					// same skip rule for all-zero rates.
					Range = 39;
					Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@AuditID and Section='CST82')  order by rate", Con);
					Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
					Da.Fill(Ds, "SchVI-CST82");
					num = 0;
					while (Ds.Tables["SchVI-CST82"].Rows.Count > num)
					{
						if (Fun.Val(Ds.Tables["SchVI-CST82"].Rows[num]["Taxable"].ToString()) != 0.0 || Fun.Val(Ds.Tables["SchVI-CST82"].Rows[num]["Taxable1"].ToString()) != 0.0)
						{
							if (Range < 47)
							{
								xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchVI-CST82"].Rows[num]["Rate"].ToString()));
								xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST82"].Rows[num]["Taxable"].ToString();
								xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST82"].Rows[num]["Taxable1"].ToString();
								Range++;
							}
						}
						checked { num++; }
					}
					// The CST85 list uses rows 52 to 57, six rows under the cap of 58, again
					// skipping rates whose amounts are both zero.
					Range = 52;
					Da = new SqlDataAdapter("select *  from AuditDetails13new where (auditid=@AuditID and Section='CST85')  order by rate", Con);
					Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
					Da.Fill(Ds, "SchVI-CST85");
					num = 0;
					while (Ds.Tables["SchVI-CST85"].Rows.Count > num)
					{
						if (Fun.Val(Ds.Tables["SchVI-CST85"].Rows[num]["Taxable"].ToString()) != 0.0 || Fun.Val(Ds.Tables["SchVI-CST85"].Rows[num]["Taxable1"].ToString()) != 0.0)
						{
							if (Range < 58)
							{
								xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = string.Format("{0:0.##}", Convert.ToDecimal(Ds.Tables["SchVI-CST85"].Rows[num]["Rate"].ToString()));
								xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST85"].Rows[num]["Taxable"].ToString();
								xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["SchVI-CST85"].Rows[num]["Taxable1"].ToString();
								Range++;
							}
						}
						checked { num++; }
					}
					// These cells come from the joined row read at the start. The rate lists above
					// do not change Rows[0] of the ScheduleVI table.
					xlWorkSheet.get_Range("F61", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_6d_r"].ToString();
					xlWorkSheet.get_Range("G61", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_6d_a"].ToString();
					xlWorkSheet.get_Range("F66", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_7b_r"].ToString();
					xlWorkSheet.get_Range("G66", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_7b_a"].ToString();
					// F68 receives the Fun.Val result rather than the raw text, and no G68 value
					// is written for this item.
					xlWorkSheet.get_Range("F68", misValue).Formula = Fun.Val(Ds.Tables["ScheduleVI"].Rows[0]["sch6_7d_r"].ToString());
					xlWorkSheet.get_Range("F72", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_8a_r"].ToString();
					xlWorkSheet.get_Range("G72", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_8a_a"].ToString();
					xlWorkSheet.get_Range("F73", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_8b_r"].ToString();
					xlWorkSheet.get_Range("E74", misValue).Formula = Ds.Tables["ScheduleVI"].Rows[0]["sch6_RAOno"].ToString();
					// The label holds two lines in one cell, because F75 and G75 below hold the
					// combined amount of both deductions.
					xlWorkSheet.get_Range("D75", misValue).Formula = "1.Last Years Excess B/F\n2.Other Deduction";
					// Each part goes through Fun.Val and the results are added. For example, parts
					// of 1500 and 250 put 1750 in F75.
					xlWorkSheet.get_Range("F75", misValue).Formula = Fun.Val(Ds.Tables["ScheduleVI"].Rows[0]["sch6_8d_1_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleVI"].Rows[0]["sch6_8d_2_r"].ToString());
					xlWorkSheet.get_Range("G75", misValue).Formula = Fun.Val(Ds.Tables["ScheduleVI"].Rows[0]["sch6_8d_1_a"].ToString()) + Fun.Val(Ds.Tables["ScheduleVI"].Rows[0]["sch6_8d_2_a"].ToString());
				}
			}
			catch (Exception exception)
			{
				Exception exception2 = exception;
				Fun.RaiseError(exception2, "SheduleVI", "frmShowReport");
			}
		}
		/// <summary>
		/// Selects the fourteenth worksheet and lists the audit's non-CST payments, largest
		/// TaxPaidAmount first, then its non-CST RAO entries by date. Each list is followed by one
		/// total covering the entries that did not fit. The payment list has no row check of its
		/// own, because the TOP limit in the query keeps it within the rows above its total.
		/// </summary>
		private void Annexure_A()
		{
			try
			{
				Range = 0;
				xlWorkSheet = (_Excel.Worksheet)xlWorkBook.Worksheets.get_Item(14);
				// TOP 98 and the descending TaxPaidAmount order must match the NOT IN subquery of
				// the remainder total further down. If they differ, payments are counted twice or
				// left out.
				Sql = "SELECT TOP 98 FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount,InterestPaid";
				Sql = Sql + " From dbo.AnnexurePaymentnew13 WHERE (PaymentType <> 'CST') and AuditID = @AuditID";
				Sql += " order by TaxPaidAmount desc";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				Da.Fill(Ds, "Annexure_A");
				DataTable dataTable = Ds.Tables["Annexure_A"];

				// Range is incremented before each write, so the first payment lands on row 7. At
				// most 98 payments therefore fill rows 7 to 104, directly above the remainder
				// total on row 105.
				Range = 6;
				int num = 0;
				while (dataTable.Rows.Count > num)
				{
					Range++;


					string cellName = "B" + Range;
					string cellName2 = "C" + Range;
					string cellName3 = "D" + Range;
					string cellName4 = "E" + Range;
					string cellName5 = "G" + Range;
					string cellName6 = "H" + Range;
					string cellName7 = "J" + Range;


					// Dates are written day/month with a two-digit year. A null date becomes an
					// empty string, which Convert.ToDateTime rejects, so the catch ends the method
					// at that row.
					string str = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["FromDate"].ToString()));
					xlWorkSheet.get_Range(cellName, misValue).Value2 = (object)str;

					str = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["ToDate"].ToString()));
					(xlWorkSheet.get_Range(cellName2, misValue)).Formula = (object)str;
					(xlWorkSheet.get_Range(cellName3, misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["DueDate"].ToString()));
					(xlWorkSheet.get_Range(cellName4, misValue)).Formula = dataTable.Rows[num]["ReturnType"].ToString();

					(xlWorkSheet.get_Range(cellName5, misValue)).Formula = dataTable.Rows[num]["TaxPaidAmount"].ToString();
					(xlWorkSheet.get_Range(cellName6, misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["PaymentDate"].ToString()));
					(xlWorkSheet.get_Range(cellName7, misValue)).Formula = dataTable.Rows[num]["InterestPaid"].ToString();
					checked { num++; }
				}
				// The query sums every non-CST payment outside the 98 listed. An aggregate with no
				// GROUP BY always returns one row, so the count check below always passes. With 98
				// or fewer payments the sums are NULL and the three cells receive empty text.
				Sql = " SELECT SUM(TaxPaidAmount) AS TaxPaidAmount, SUM(InterestAmount) AS InterestAmount, SUM(InterestPaid) AS InterestPaid FROM AnnexurePaymentnew13 ";
				Sql = Sql + " WHERE PaymentType <> 'CST' AND ID NOT IN (SELECT TOP 98 ID FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND AuditID = @AuditID ORDER BY TaxPaidAmount desc) AND AuditID = @AuditID";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				dataTable = new DataTable();
				Da.Fill(Ds, "Annexure_A-Sum");
				dataTable = Ds.Tables["Annexure_A-Sum"];
				if (dataTable.Rows.Count > 0)
				{
					xlWorkSheet.get_Range("G105", misValue).Formula = dataTable.Rows[0]["TaxPaidAmount"].ToString();
					xlWorkSheet.get_Range("I105", misValue).Formula = dataTable.Rows[0]["InterestAmount"].ToString();
					xlWorkSheet.get_Range("J105", misValue).Formula = dataTable.Rows[0]["InterestPaid"].ToString();
				}
				// Up to 14 RAO entries, earliest first, fill rows 110 to 123, and the total of the
				// rest goes to E124.
				Sql = "SELECT TOP 14 RAODate, Amount, RAONo From dbo.AnnexureRAOnew13 WHERE (EntryType <> 'CSTRAO') and AuditID = @AuditID";
				Sql += " order by RAODate";

				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				dataTable = new DataTable();
				Da.Fill(Ds, "Annexure_A-RAO");
				dataTable = Ds.Tables["Annexure_A-RAO"];

				Range = 110;
				num = 0;
				while (Ds.Tables["Annexure_A-RAO"].Rows.Count > num)
				{
					(xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["RAONo"].ToString();

					(xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["Amount"].ToString();

					(xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["RAODate"].ToString()));

					checked { Range++; num++; }
				}
				// ISNULL turns an empty remainder into 0, so E124 shows 0 rather than blank when
				// 14 or fewer entries exist. The TOP 14 subquery must keep the same count and
				// order as the listing query.
				Sql = " SELECT ISNULL(SUM (Amount),0) AS Amount FROM dbo.AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND AuditID = @AuditID ";
				Sql = Sql + " AND ID NOT IN (SELECT TOP 14 ID FROM dbo.AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND AuditID = @AuditID ORDER BY RAODate) ";

				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				Da.Fill(Ds, "Annexure_ARAO-Sum");
				if (Ds.Tables["Annexure_ARAO-Sum"].Rows.Count > 0)
				{
					(xlWorkSheet.get_Range("E124", misValue)).Formula = Ds.Tables["Annexure_ARAO-Sum"].Rows[0]["Amount"].ToString();
				}
			}
			catch (Exception exception)
			{
				Exception exception2 = exception;
				Fun.RaiseError(exception2, "Annrexure_A", "frmShowReport");
			}
		}

		/// <summary>
		/// Selects the fifteenth worksheet and lists the audit's CST payments and CSTRAO entries,
		/// each followed by a remainder total. The layout works like Annexure_A, but with smaller
		/// blocks and explicit row caps. ReturnType is rewritten for display: exactly Chalan
		/// becomes Chalan III E, any value containing Revised becomes Revised, and anything else is
		/// copied unchanged.
		/// </summary>
		private void Annexure_B()
		{
			try
			{
				Range = 0;
				xlWorkSheet = (_Excel.Worksheet)xlWorkBook.Worksheets.get_Item(15);
				// TOP 48 matches rows 7 to 54. The remainder total below must use the same count
				// and order.
				Sql = "SELECT TOP 48 FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount,InterestPaid";
				Sql += " From dbo.AnnexurePaymentnew13";
				Sql = Sql + " WHERE (PaymentType = 'CST') and AuditID = @AuditID";
				Sql += " order by TaxPaidAmount desc";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				DataTable dataTable = new DataTable();
				Da.Fill(Ds, "Annexure_B");
				dataTable = Ds.Tables["Annexure_B"];

				// Range starts at the first data row and is incremented after each write.
				Range = 7;
				int num = 0;
				while (dataTable.Rows.Count > num)
				{
					// The row cap of 55 stops the writes at row 54 even if more rows were
					// returned.
					if (Range < 55 && num < 50)
					{
						(xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["FromDate"].ToString()));
						(xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["ToDate"].ToString()));
						(xlWorkSheet.get_Range("D" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["DueDate"].ToString()));
						(xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue)).Formula = (dataTable.Rows[num]["ReturnType"].ToString().Equals("Chalan") ? "Chalan III E" : (dataTable.Rows[num]["ReturnType"].ToString().Contains("Revised") ? "Revised" : dataTable.Rows[num]["ReturnType"].ToString()));
						(xlWorkSheet.get_Range("G" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["TaxPaidAmount"].ToString();
						(xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["PaymentDate"].ToString()));
						(xlWorkSheet.get_Range("J" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["InterestPaid"].ToString();
						// Range advances only when a row was written, so the cap counts written
						// rows, not rows read.
						checked { Range++; }
					}
					checked { num++; }
				}
				// The remainder of CST payments beyond the 48 listed goes to row 55. Without
				// ISNULL, 48 or fewer payments leave G55 and J55 with empty text. InterestAmount
				// is summed here but not placed on the sheet.
				Sql = " SELECT SUM(TaxPaidAmount) AS TaxPaidAmount, SUM(InterestAmount) AS InterestAmount, SUM(InterestPaid) AS InterestPaid FROM AnnexurePaymentnew13 ";
				Sql = Sql + " WHERE PaymentType = 'CST' AND ID NOT IN (SELECT TOP 48 ID FROM AnnexurePaymentnew13 WHERE PaymentType = 'CST' AND AuditID = @AuditID order by TaxPaidAmount desc) AND AuditID = @AuditID";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				dataTable = new DataTable();
				Da.Fill(Ds, "Annexure_B-Sum");
				dataTable = Ds.Tables["Annexure_B-Sum"];
				if (dataTable.Rows.Count > 0)
				{
					(xlWorkSheet.get_Range("G55", misValue)).Formula = dataTable.Rows[0]["TaxPaidAmount"].ToString();
					(xlWorkSheet.get_Range("J55", misValue)).Formula = dataTable.Rows[0]["InterestPaid"].ToString();
				}
				// Up to 14 CSTRAO entries, earliest first, fill rows 61 to 74.
				Sql = "SELECT TOP 14 RAODate, Amount, RAONo From dbo.AnnexureRAOnew13 WHERE  (EntryType = 'CSTRAO') and AuditID = @AuditID";
				Sql += " order by RAODate";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				Da.Fill(Ds, "Annexure_B-RAO");
				dataTable = new DataTable();
				dataTable = Ds.Tables["Annexure_B-RAO"];

				Range = 61;
				num = 0;
				while (dataTable.Rows.Count > num)
				{
					// The cap of 75 keeps the list off row 75, where the RAO remainder total is
					// written.
					if (Range < 75 && num < 15)
					{
						(xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["RAONo"].ToString();
						(xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue)).Formula = dataTable.Rows[num]["Amount"].ToString();
						(xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue)).Formula = string.Format("{0:dd/MM/yy}", Convert.ToDateTime(dataTable.Rows[num]["RAODate"].ToString()));
						checked { Range++; }
					}
					checked { num++; }
				}
				// Sums CSTRAO entries outside the 14 listed into E75. ISNULL gives 0 when there
				// are none, and the subquery must keep the TOP 14 count and RAODate order of the
				// listing query.
				Sql = " SELECT ISNULL(SUM (Amount),0) AS Amount FROM dbo.AnnexureRAOnew13 WHERE EntryType = 'CSTRAO' AND AuditID = @AuditID ";
				Sql = Sql + " AND ID NOT IN (SELECT TOP 14 ID FROM dbo.AnnexureRAOnew13 WHERE EntryType = 'CSTRAO' AND AuditID = @AuditID ORDER BY RAODate) ";
				Da = new SqlDataAdapter(Sql, Con);
				Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
				Da.Fill(Ds, "Annexure_BRAO-Sum");
				dataTable = new DataTable();
				dataTable = Ds.Tables["Annexure_BRAO-Sum"];
				if (dataTable.Rows.Count > 0)
				{
					(xlWorkSheet.get_Range("E75", misValue)).Formula = dataTable.Rows[0]["Amount"].ToString();
				}
			}
			catch (Exception exception)
			{
				Exception exception2 = exception;
				Fun.RaiseError(exception2, "Annexure_B", "frmShowReport");
			}
		}
	}
}
