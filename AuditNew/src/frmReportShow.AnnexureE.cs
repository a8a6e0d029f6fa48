/*
 * Fills the fifteenth worksheet of an already open Excel workbook with Annexure E figures for one
 * audit, using seven SQL queries in turn. Each query loads rows for the current AuditID into the
 * shared DataSet Ds under its own table name. Each row is then written to a fixed cell chosen by
 * matching a key column (tax rate, set-off code or particulars label) against fixed strings. The
 * fields Con, AuditID, xlWorkBook, Ds and misValue must be set before Annexure_E runs. Sql, Da and
 * xlWorkSheet are overwritten here and left pointing at this sheet's last query and worksheet.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace AuditNew
{
	public partial class frmReportShow : Form
	{
		#region PART E
		/// <summary>
		/// Runs the seven section queries one after another, each followed by its own loop, and
		/// places values into hard-coded cells. Rows whose key matches none of the listed strings
		/// are skipped. Cells with no matching row keep whatever the workbook already held. Two
		/// rows with the same key write to the same cells, so the one read last wins.
		/// </summary>
		private void Annexure_E()
		{
			// Resets the shared Range counter, because other report parts may have left it at a
			// different value.
			Range = 0;
			// Worksheets.get_Item uses a 1-based index, so 15 selects the fifteenth sheet. All the
			// writes below go to this sheet until xlWorkSheet is reassigned elsewhere.
			xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(15);
			// Section 1 reads quantity, net and tax amounts per tax rate. DESC ordering only
			// affects which duplicate rate is written last, because each rate has its own row on
			// the sheet.
			Sql = " SELECT Taxrate, NetAmount, TaxAmount, GrossAmount, Quantity ";
			Sql += " From dbo.AnnESection1new";
			Sql += " Where (AuditID = @AuditID)";
			Sql += " ORDER BY Taxrate DESC";
			// A new adapter is built for each section on the shared connection.
			// SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
			Da = new SqlDataAdapter(Sql, Con);
			// AuditID is bound as a parameter and never concatenated into the SQL text.
			// AddWithValue infers the SQL type from the runtime type of AuditID.
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			// Rows go into a DataSet table named per section, so later sections can reuse Ds
			// without mixing their rows with this one.
			Da.Fill(Ds, "Annexure_E1");
			// An empty result skips the loop entirely, leaving rows 8 to 15 untouched.
			for (int i = 0; i < Ds.Tables["Annexure_E1"].Rows.Count; i++)
			{
				// The match is an exact text comparison on the column's ToString output, so a rate
				// only matches if it is rendered with two decimals. For example, a row with
				// Taxrate 12.50 matches the third branch and fills B10:F10. A value rendered as
				// "12.5" would match nothing.
				if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "25.00")
				{
					// Each rate maps to one sheet row: 25 to 8, 20 to 9, 12.50 to 10, 8 to 11, 5
					// to 12, 4 to 13, 1.50 to 14, 1 to 15. Column B gets a fixed rate label, D the
					// quantity, E the net amount and F the tax amount. Assigning text to Formula
					// lets Excel parse numeric strings as numbers.
					xlWorkSheet.get_Range("B8", misValue).Formula = "25";
					xlWorkSheet.get_Range("D8", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E8", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F8", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "20.00")
				{
					xlWorkSheet.get_Range("B9", misValue).Formula = "20";
					xlWorkSheet.get_Range("D9", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E9", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F9", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "12.50")
				{
					xlWorkSheet.get_Range("B10", misValue).Formula = "12.50";
					xlWorkSheet.get_Range("D10", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E10", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F10", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "8.00")
				{
					xlWorkSheet.get_Range("B11", misValue).Formula = "8";
					xlWorkSheet.get_Range("D11", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E11", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F11", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "5.00")
				{
					xlWorkSheet.get_Range("B12", misValue).Formula = "5";
					xlWorkSheet.get_Range("D12", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E12", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F12", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "4.00")
				{
					xlWorkSheet.get_Range("B13", misValue).Formula = "4";
					xlWorkSheet.get_Range("D13", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E13", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F13", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "1.50")
				{
					xlWorkSheet.get_Range("B14", misValue).Formula = "1.5";
					xlWorkSheet.get_Range("D14", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E14", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F14", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E1"].Rows[i]["Taxrate"].ToString() == "1.00")
				{
					xlWorkSheet.get_Range("B15", misValue).Formula = "1";
					xlWorkSheet.get_Range("D15", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["Quantity"].ToString();
					xlWorkSheet.get_Range("E15", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F15", misValue).Formula = Ds.Tables["Annexure_E1"].Rows[i]["TaxAmount"].ToString();
				}

			}

			// Section 2 reads net and tax amounts per set-off code. Codes 54(a) to 54(k) map in
			// order to sheet rows 22 to 32.
			Sql = "SELECT Setoff, NetAmount, TaxAmount, GrossAmount ";
			Sql += " From dbo.AnnESection2new ";
			Sql += " Where (AuditID = @AuditID) ORDER BY Setoff ";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E2");

			// Only columns E (net) and F (tax) are written here. Section 2 has no rate label or
			// quantity.
			for (int i = 0; i < Ds.Tables["Annexure_E2"].Rows.Count; i++)
			{
				// Trim strips leading and trailing whitespace, so padded codes still match.
				// Otherwise the match is exact and case-sensitive: "54(A)" would not land in row
				// 22.
				if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(a)")
				{
					xlWorkSheet.get_Range("E22", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F22", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(b)")
				{
					xlWorkSheet.get_Range("E23", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F23", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(c)")
				{
					xlWorkSheet.get_Range("E24", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F24", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(d)")
				{
					xlWorkSheet.get_Range("E25", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F25", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(e)")
				{
					xlWorkSheet.get_Range("E26", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F26", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(f)")
				{
					xlWorkSheet.get_Range("E27", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F27", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(g)")
				{
					xlWorkSheet.get_Range("E28", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F28", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(h)")
				{
					xlWorkSheet.get_Range("E29", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F29", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(i)")
				{
					xlWorkSheet.get_Range("E30", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F30", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(j)")
				{
					xlWorkSheet.get_Range("E31", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F31", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E2"].Rows[i]["Setoff"].ToString().Trim() == "54(k)")
				{
					xlWorkSheet.get_Range("E32", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F32", misValue).Formula = Ds.Tables["Annexure_E2"].Rows[i]["TaxAmount"].ToString();
				}
			}
			// Section 3 uses the same rate set as Section 1 but places it in sheet rows 41 to 48.
			// It writes the net amount to column D instead of E, and no quantity.
			Sql = "SELECT Taxrate, NetAmount, TaxAmount, GrossAmount";
			Sql += " From dbo.AnnESection3new";
			Sql += " Where (AuditID = @AuditID) ORDER BY Taxrate DESC";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E3");
			// Empty results leave B41:F48 unchanged.
			for (int i = 0; i < Ds.Tables["Annexure_E3"].Rows.Count; i++)
			{
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "25.00")
				{
					xlWorkSheet.get_Range("B41", misValue).Formula = "25";
					xlWorkSheet.get_Range("D41", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F41", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				// Unlike the other sections, these are independent ifs rather than else-if. The
				// rate strings are all different, so each row still fills at most one sheet row
				// and the result is the same; every test is simply evaluated for every row.
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "20.00")
				{
					xlWorkSheet.get_Range("B42", misValue).Formula = "20";
					xlWorkSheet.get_Range("D42", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F42", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "12.50")
				{
					xlWorkSheet.get_Range("B43", misValue).Formula = "12.50";
					xlWorkSheet.get_Range("D43", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F43", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "8.00")
				{
					xlWorkSheet.get_Range("B44", misValue).Formula = "8";
					xlWorkSheet.get_Range("D44", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F44", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "5.00")
				{
					xlWorkSheet.get_Range("B45", misValue).Formula = "5";
					xlWorkSheet.get_Range("D45", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F45", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "4.00")
				{
					xlWorkSheet.get_Range("B46", misValue).Formula = "4";
					xlWorkSheet.get_Range("D46", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F46", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "1.50")
				{
					// Label text here is "1.50", whereas Section 1 writes "1.5". Excel parses both
					// to the same number.
					xlWorkSheet.get_Range("B47", misValue).Formula = "1.50";
					xlWorkSheet.get_Range("D47", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F47", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
				if (Ds.Tables["Annexure_E3"].Rows[i]["Taxrate"].ToString() == "1.00")
				{
					xlWorkSheet.get_Range("B48", misValue).Formula = "1";
					xlWorkSheet.get_Range("D48", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F48", misValue).Formula = Ds.Tables["Annexure_E3"].Rows[i]["TaxAmount"].ToString();
				}
			}

			// Section 4 reads figures per set-off name. Only NetAmount, TaxAmount and Reduction
			// reach the sheet, in columns E, F and H.
			Sql = "SELECT   SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff";
			Sql += " From dbo.AnnESection4new";
			Sql += " Where (AuditID = @AuditID)";
			Sql += " ORDER BY SetOffName";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E4");

			// Codes map to sheet rows 54 to 64 in this order: 53(1), 53(2), 53(3), 53(4), 53(5),
			// 53(6)(a), 53(6)(b), 53(7), 53(7)(A), 53(7)(B), 53(10).
			for (int i = 0; i < Ds.Tables["Annexure_E4"].Rows.Count; i++)
			{
				// The comparison is exact after Trim, so "53(7)" does not match "53(7)(A)" and
				// each goes to its own row. Letter case in the suffix must also match: "53(6)(a)"
				// is lowercase, while "53(7)(A)" is uppercase.
				if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(1)")
				{
					xlWorkSheet.get_Range("E54", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F54", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H54", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(2)")
				{
					xlWorkSheet.get_Range("E55", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F55", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H55", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(3)")
				{
					xlWorkSheet.get_Range("E56", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F56", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H56", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(4)")
				{
					xlWorkSheet.get_Range("E57", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F57", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H57", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(5)")
				{
					xlWorkSheet.get_Range("E58", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F58", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H58", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(6)(a)")
				{
					xlWorkSheet.get_Range("E59", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F59", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H59", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(6)(b)")
				{
					xlWorkSheet.get_Range("E60", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F60", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H60", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(7)")
				{
					xlWorkSheet.get_Range("E61", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F61", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H61", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(7)(A)")
				{
					xlWorkSheet.get_Range("E62", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F62", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H62", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(7)(B)")
				{
					xlWorkSheet.get_Range("E63", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F63", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H63", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
				else if (Ds.Tables["Annexure_E4"].Rows[i]["SetOffName"].ToString().Trim() == "53(10)")
				{
					// 53(10) takes row 64, directly after 53(7)(B). No codes between 53(7)(B) and
					// 53(10) are placed.
					xlWorkSheet.get_Range("E64", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F64", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["TaxAmount"].ToString();
					xlWorkSheet.get_Range("H64", misValue).Formula = Ds.Tables["Annexure_E4"].Rows[i]["Reduction"].ToString();
				}
			}
			// Section 5 repeats the Section 3 layout, with rate label in B, net amount in D and
			// tax amount in F, for sheet rows 75 to 82.
			Sql = " SELECT Taxrate, NetAmount, TaxAmount, GrossAmount";
			Sql += " From dbo.AnnESection5new";
			Sql += " Where (AuditID =@AuditID)";
			Sql += " ORDER BY Taxrate DESC";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E5");
			// Each rate again maps to a fixed row: 25 to 75 through 1 to 82. Rates outside the
			// eight listed strings are dropped.
			for (int i = 0; i < Ds.Tables["Annexure_E5"].Rows.Count; i++)
			{
				if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "25.00")
				{
					xlWorkSheet.get_Range("B75", misValue).Formula = "25";
					xlWorkSheet.get_Range("D75", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F75", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "20.00")
				{
					xlWorkSheet.get_Range("B76", misValue).Formula = "20";
					xlWorkSheet.get_Range("D76", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F76", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "12.50")
				{
					xlWorkSheet.get_Range("B77", misValue).Formula = "12.50";
					xlWorkSheet.get_Range("D77", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F77", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "8.00")
				{
					xlWorkSheet.get_Range("B78", misValue).Formula = "8";
					xlWorkSheet.get_Range("D78", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F78", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "5.00")
				{
					xlWorkSheet.get_Range("B79", misValue).Formula = "5";
					xlWorkSheet.get_Range("D79", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F79", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "4.00")
				{
					xlWorkSheet.get_Range("B80", misValue).Formula = "4";
					xlWorkSheet.get_Range("D80", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F80", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "1.50")
				{
					xlWorkSheet.get_Range("B81", misValue).Formula = "1.50";
					xlWorkSheet.get_Range("D81", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F81", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
				else if (Ds.Tables["Annexure_E5"].Rows[i]["Taxrate"].ToString() == "1.00")
				{
					xlWorkSheet.get_Range("B82", misValue).Formula = "1";
					xlWorkSheet.get_Range("D82", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["NetAmount"].ToString();
					xlWorkSheet.get_Range("F82", misValue).Formula = Ds.Tables["Annexure_E5"].Rows[i]["TaxAmount"].ToString();
				}
			}
			// Section 6 has no ORDER BY. Row order only matters if a Particulars label repeats,
			// because the last one read then overwrites D88 to D91.
			Sql = "SELECT Particulars, SetoffDealer, SetoffAuditor, Difference";
			Sql += " From dbo.AnnESection6new";
			Sql += " Where (AuditID =@AuditID)";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E6");

			// Only SetoffDealer is written, into column D. SetoffAuditor and Difference are read
			// but not placed by this loop.
			for (int i = 0; i < Ds.Tables["Annexure_E6"].Rows.Count; i++)
			{
				// Matching is on the full trimmed label text, case and spacing included. Labels
				// map to cells like this: "Gross Input Tax" to D88, "Setoff(ITC) Not Admissible"
				// to D89, "Reduction in Setoff(ITC)" to D90, "Balance Available Setoff(ITC)" to
				// D91.
				if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString().Trim() == "Gross Input Tax")
				{
					xlWorkSheet.get_Range("D88", misValue).Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
				}
				else if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString().Trim() == "Setoff(ITC) Not Admissible")
				{
					xlWorkSheet.get_Range("D89", misValue).Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
				}
				else if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString().Trim() == "Reduction in Setoff(ITC)")
				{
					xlWorkSheet.get_Range("D90", misValue).Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
				}
				else if (Ds.Tables["Annexure_E6"].Rows[i]["Particulars"].ToString().Trim() == "Balance Available Setoff(ITC)")
				{
					xlWorkSheet.get_Range("D91", misValue).Formula = Ds.Tables["Annexure_E6"].Rows[i]["SetoffDealer"].ToString();
				}
			}
			// Section 7 reads free-text reasons for the audit.
			Sql = "SELECT Reason ";
			Sql += " From dbo.AnnESection7new";
			Sql += " Where AuditID = @AuditID";
			Da = new SqlDataAdapter(Sql, Con);
			Da.SelectCommand.Parameters.AddWithValue("@AuditID", AuditID);
			Da.Fill(Ds, "Annexure_E7");
			// Only the first returned row's Reason is used. With no rows A99 is left as it was.
			// The text goes through Formula, so a reason starting with "=" would be evaluated by
			// Excel as a formula rather than shown as text.
			if (Ds.Tables["Annexure_E7"].Rows.Count > 0)
				xlWorkSheet.get_Range("A99", misValue).Formula = Ds.Tables["Annexure_E7"].Rows[0]["Reason"].ToString();
		}
		#endregion
	}
}
