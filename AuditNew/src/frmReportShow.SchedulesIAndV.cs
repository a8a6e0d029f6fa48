/*
 * Fills two worksheets of an already open Excel workbook from the audit database for one audit.
 * ScheduleI switches to the fifth sheet and writes the sch1 flag into G2. Only when that flag is
 * exactly "YES" does it load the audit's joined header row and two rate-ordered detail sections
 * into the shared data set, then copy values into fixed cells. ScheduleV switches to the ninth
 * sheet and writes only its flag. Both share the form's xlWorkBook, xlWorkSheet, Ds, Da, Con,
 * Range, AuditID and misValue, so the workbook and connection must exist before either is called,
 * and each call replaces xlWorkSheet.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{
	public partial class frmReportShow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the audit's schedule values into the fifth sheet. Cells written from "_r" columns
		/// go to column E and those from "_a" columns go to column F, and a few rows also get a
		/// text label in column C.
		/// </summary>
		private void ScheduleI()
		{
		
			// Range is the shared next-row cursor, and the two section loops below reset it to
			// their own starting rows.
			Range = 0;
			// Excel worksheet indexes start at 1, so 5 is the fifth sheet in the workbook, not the
			// sixth.
			xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(5);


			// The flag text is written whatever its value, so a non-"YES" flag still appears on
			// the sheet while every other cell keeps its template content.
			xlWorkSheet.get_Range("G2",misValue).Formula = frmShowFormAudit.sch1;
			
			
			// This is an ordinary case-sensitive string comparison, so "Yes" or "yes" skips the
			// whole schedule.
			if (frmShowFormAudit.sch1 == "YES")
			{
				// The inner join returns nothing unless both tables hold a row for this audit id,
				// and every Rows[0] read below then throws IndexOutOfRangeException.
				Da = new SqlDataAdapter("SELECT *  FROM   Audit13new INNER JOIN  scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new.auditid=@auditid", Con);
				Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
				Da.Fill(Ds,"ScheduleI");
				
				// Assigning a string to Formula lets Excel parse it, so numeric text becomes a
				// number in the cell.
				xlWorkSheet.get_Range("E8",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["GTOBooks_1a_r"].ToString();
				xlWorkSheet.get_Range("F8",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["GTOBooks_1a_a"].ToString();
				xlWorkSheet.get_Range("E9",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1b_r"].ToString();
				xlWorkSheet.get_Range("F9",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1b_a"].ToString();
				xlWorkSheet.get_Range("E11",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["VATGR_1d_r"].ToString();
				xlWorkSheet.get_Range("F11",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["VATGR_1d_a"].ToString();
				xlWorkSheet.get_Range("E12",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1e_r"].ToString();
				xlWorkSheet.get_Range("F12",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1e_a"].ToString();
				xlWorkSheet.get_Range("E13",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesBT_1f_r"].ToString();
				xlWorkSheet.get_Range("F13",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesBT_1f_a"].ToString();
				xlWorkSheet.get_Range("E14",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus81_1g_r"].ToString();
				xlWorkSheet.get_Range("F14",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus81_1g_a"].ToString();
				xlWorkSheet.get_Range("E15",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus5_1h_r"].ToString();
				xlWorkSheet.get_Range("F15",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["salesus5_1h_a"].ToString();
				xlWorkSheet.get_Range("E16",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1i_r"].ToString();
				xlWorkSheet.get_Range("F16",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_1i_a"].ToString();
				xlWorkSheet.get_Range("E17",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["labourchargesplusnotliable_1j_r"].ToString();
				xlWorkSheet.get_Range("F17",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["labourchargesplusnotliable_1j_a"].ToString();
				// The purchase column's text is spliced into the middle of the three-line label,
				// between the two fixed lines.
				xlWorkSheet.get_Range("C18",misValue).Formula = "Freight, insurance and exps.\nSales U/s. 3(2) , " + Ds.Tables["ScheduleI"].Rows[0]["purchase"].ToString()+ "\nAdd: - Short Tax Collection";
				// Each of the four fields goes through Fun.Val and the results are added before
				// writing, so the cell gets one total. For example, values of 100, 0, 50 and 25
				// write 175.
				xlWorkSheet.get_Range("E18",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["purchaseEC_r"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesTransit_r"].ToString())+Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesUS3_r"].ToString()) + Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["medicineSale_r"].ToString());
				xlWorkSheet.get_Range("F18",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["purchaseEC_a"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesTransit_a"].ToString())+Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["salesUS3_a"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["medicineSale_a"].ToString());
				
				// The C_7 detail rows start at sheet row 24.
				Range = 24;
				// Ordering by rate fixes which rows land in the limited slots below when more rows
				// exist than fit.
				Da = new SqlDataAdapter("select *  from AuditDetails09new where (auditid=@auditid and Section='C_7')  order by rate", Con);
				Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
				Da.Fill(Ds,"Sch1-C7");
				
				for (int i=0;Ds.Tables["Sch1-C7"].Rows.Count>i;i++)
				{
					// A detail row is written only if Taxable or Taxable1 is non-zero. Skipped
					// rows do not advance Range, so the written rows stay contiguous.
					if (Fun.Val(Ds.Tables["Sch1-C7"].Rows[i]["Taxable"].ToString())!=0 || Fun.Val(Ds.Tables["Sch1-C7"].Rows[i]["Taxable1"].ToString())!=0)
					{
						// Two limits apply. Range<34 allows sheet rows 24–33, at most ten, and
						// i<11 stops after the eleventh source row whether or not earlier rows
						// were skipped. For example, with twelve non-zero rows, i=0..9 fill rows
						// 24–33, and i=10 finds Range at 34 and is dropped.
						if (Range<34 && i<11)
						{
							// Rate is turned into a decimal and formatted with up to two decimals,
							// so 12.500 becomes "12.5" and 5.00 becomes "5". An empty Rate string
							// makes Convert.ToDecimal throw.
							xlWorkSheet.get_Range("B" + System.Convert.ToString(Range),misValue).Formula  = String.Format("{0:0.##}", System.Convert.ToDecimal(Ds.Tables["Sch1-C7"].Rows[i]["Rate"].ToString()));
							// This section fills columns B, C and E only, and columns D and F are
							// left alone.
							xlWorkSheet.get_Range("C" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C7"].Rows[i]["Taxable"].ToString();
							xlWorkSheet.get_Range("E" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C7"].Rows[i]["Taxable1"].ToString();
							Range = Range+1;
						}
					}
				}
				// From here the single joined row is read again for the fixed rows 36 and 39–52.
				xlWorkSheet.get_Range("E36",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_2a_r"].ToString();
				xlWorkSheet.get_Range("F36",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_2a_a"].ToString();
				// This label belongs to row 52, whose amounts are written further down from the 3n
				// columns.
				xlWorkSheet.get_Range("C52",misValue).Formula = "Labour Charges\n Exps. \n Purchase US 3(2) ," + Ds.Tables["ScheduleI"].Rows[0]["otherDeduction"].ToString();
				xlWorkSheet.get_Range("E39",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3a_r"].ToString();
				xlWorkSheet.get_Range("F39",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3a_a"].ToString();
				xlWorkSheet.get_Range("E40",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3b_r"].ToString();
				xlWorkSheet.get_Range("F40",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3b_a"].ToString();

				xlWorkSheet.get_Range("E42",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3d_r"].ToString();
				xlWorkSheet.get_Range("F42",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3d_a"].ToString();
				
				xlWorkSheet.get_Range("E43",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3e_r"].ToString();
				xlWorkSheet.get_Range("F43",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3e_a"].ToString();
				

				xlWorkSheet.get_Range("E44",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3f_r"].ToString();
				xlWorkSheet.get_Range("F44",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3f_a"].ToString();
				

				xlWorkSheet.get_Range("E45",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3g_r"].ToString();
				xlWorkSheet.get_Range("F45",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3g_a"].ToString();
				
				xlWorkSheet.get_Range("E46",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3h_r"].ToString();
				xlWorkSheet.get_Range("F46",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3h_a"].ToString();
				xlWorkSheet.get_Range("E47",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3i_r"].ToString();
				xlWorkSheet.get_Range("F47",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3i_a"].ToString();
				xlWorkSheet.get_Range("E48",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3j_r"].ToString();
				xlWorkSheet.get_Range("F48",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3j_a"].ToString();
				xlWorkSheet.get_Range("E49",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3k_r"].ToString();
				xlWorkSheet.get_Range("F49",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3k_a"].ToString();
				xlWorkSheet.get_Range("E50",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3l_r"].ToString();
				xlWorkSheet.get_Range("F50",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3l_a"].ToString();
				xlWorkSheet.get_Range("E51",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3m_r"].ToString();
				xlWorkSheet.get_Range("F51",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3m_a"].ToString();
				xlWorkSheet.get_Range("E52",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3n_r"].ToString();
				xlWorkSheet.get_Range("F52",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_3n_a"].ToString();

				
				// The C_9_A detail rows start at sheet row 58 and, by the same rules as the first
				// loop, can use at most rows 58–67.
				Range = 58;
				Da = new SqlDataAdapter("select *  from AuditDetails09new where (auditid=@auditid and Section='C_9_A')  order by rate", Con);
				Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
				Da.Fill(Ds,"Sch1-C9A");
				
				for (int i=0;Ds.Tables["Sch1-C9A"].Rows.Count>i;i++)
				{
					if (Fun.Val(Ds.Tables["Sch1-C9A"].Rows[i]["Taxable"].ToString())!=0 || Fun.Val(Ds.Tables["Sch1-C9A"].Rows[i]["Taxable1"].ToString())!=0)
					{
						// The same two limits apply as in the first loop: ten sheet rows and
						// source indexes 0–10.
						if (Range<68 && i<11)
						{
							// Unlike the first section, this one also writes the tax columns into
							// D and F beside each taxable amount.
							xlWorkSheet.get_Range("B" + System.Convert.ToString(Range),misValue).Formula  = String.Format("{0:0.##}", System.Convert.ToDecimal(Ds.Tables["Sch1-C9A"].Rows[i]["Rate"].ToString()));
							xlWorkSheet.get_Range("C" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[i]["Taxable"].ToString();
							xlWorkSheet.get_Range("D" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[i]["Tax"].ToString();
							xlWorkSheet.get_Range("E" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[i]["Taxable1"].ToString();
							xlWorkSheet.get_Range("F" + System.Convert.ToString(Range),misValue).Formula = Ds.Tables["Sch1-C9A"].Rows[i]["Tax1"].ToString();

							Range = Range+1;
						}
					}
				}

				// Rows 73–75 take four values each, from the pr, tr, pa and ta columns into C, D,
				// E and F.
				xlWorkSheet.get_Range("C73",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1pr"].ToString();
				xlWorkSheet.get_Range("D73",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1tr"].ToString();
				xlWorkSheet.get_Range("E73",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1pa"].ToString();
				xlWorkSheet.get_Range("F73",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_1ta"].ToString();

				xlWorkSheet.get_Range("C74",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2pr"].ToString();
				xlWorkSheet.get_Range("D74",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2tr"].ToString();
				xlWorkSheet.get_Range("E74",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2pa"].ToString();
				xlWorkSheet.get_Range("F74",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5b_2ta"].ToString();

				xlWorkSheet.get_Range("C75",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5c_pr"].ToString();
				// DataTable column lookup by name falls back to a case-insensitive match, so
				// "sch1_5C_tr" finds its column as long as no other column differs from it only by
				// case.
				xlWorkSheet.get_Range("D75",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_tr"].ToString();
				xlWorkSheet.get_Range("E75",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_pa"].ToString();
				xlWorkSheet.get_Range("F75",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_5C_ta"].ToString();

				// Rows 82–85 take the b, e, c and d columns in that order.
				xlWorkSheet.get_Range("E82",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_b_r"].ToString();
				xlWorkSheet.get_Range("F82",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_b_a"].ToString();

				xlWorkSheet.get_Range("E83",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_e_r"].ToString();
				xlWorkSheet.get_Range("F83",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_e_a"].ToString();

				xlWorkSheet.get_Range("E84",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_c_r"].ToString();
				xlWorkSheet.get_Range("F84",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_c_a"].ToString();

				xlWorkSheet.get_Range("E85",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_d_r"].ToString();
				xlWorkSheet.get_Range("F85",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_d_a"].ToString();

				// The sch1_6a_f_4 text is appended to the three-item label beside the row 86
				// totals.
				xlWorkSheet.get_Range("C86",misValue).Formula = " 1.SETOFF B/F  \n 2.SETOFF ET PAID  \n 3.R.A.O. , " + Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4"].ToString();
				// As on row 18, four numeric fields are added into one cell per column.
				xlWorkSheet.get_Range("E86",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_1_r"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_2_r"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_3_r"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4_r"].ToString());
				xlWorkSheet.get_Range("F86",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_1_a"].ToString())+Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_2_a"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_3_a"].ToString())+ Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6a_f_4_a"].ToString());

				// These two cells pass through Fun.Val, so they receive a number, whereas the
				// neighbouring rows receive the raw column text.
				xlWorkSheet.get_Range("E90",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_b_r"].ToString()); 
				xlWorkSheet.get_Range("F90",misValue).Formula = Fun.Val(Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_b_a"].ToString());

				xlWorkSheet.get_Range("E91",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_c_r"].ToString();
				xlWorkSheet.get_Range("F91",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_c_a"].ToString();

				xlWorkSheet.get_Range("E92",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_d_r"].ToString();
				xlWorkSheet.get_Range("F92",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_d_a"].ToString();

				xlWorkSheet.get_Range("E93",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_e_r"].ToString();
				xlWorkSheet.get_Range("F93",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_e_a"].ToString();

				xlWorkSheet.get_Range("E94",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h_r"].ToString();
				xlWorkSheet.get_Range("F94",misValue).Formula = Ds.Tables["ScheduleI"].Rows[0]["sch1_6b_h_a"].ToString();

			}
			

		}
		
		/// <summary>
		/// Switches to the ninth workbook sheet and writes the sch5 flag.
		/// </summary>
		private void ScheduleV()
		{
			xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(9);


			xlWorkSheet.get_Range("H2",misValue).Formula = frmShowFormAudit.sch5;
			

			if (frmShowFormAudit.sch5 == "YES")
			{
			}
		}
	}
}
