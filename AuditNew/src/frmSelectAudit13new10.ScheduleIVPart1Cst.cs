/*
 * Builds the Part 1 CST totals of Schedule IV for the selected customer and year. It reads the
 * AnnualCombined master rows and their SALESUS81 detail rows, then sorts each detail row into a
 * bucket by its cstpercentage. BASIC rows add to their bucket and RETURN rows subtract from it.
 * Exempted rows are split by the first master row's PercentageEOD: one share goes to separate
 * buckets, whose net total lands in the CSTNTOECTotal_VI field, and the rest joins the ordinary
 * buckets. The ordinary totals fill rows iii and iv on the frmPart1New form held in _cc, and row
 * ii is then set to row i minus row iii, even when no data was found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSelectAudit13new10 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads the class members Con, selectedCustCode, YearID, Fun and _cc, and overwrites str,
		/// Ds and Da, so afterwards those three hold the detail query and its results. The cast of
		/// _cc to frmPart1New throws if _cc holds another type. The final step reads the row i text
		/// boxes, so they should already be filled before this runs.
		/// </summary>
		private void scheduleIvpart1cst()
		{


			//taxable S(4)
			double taxableS4purchase = 0, CSTPurchaseamount4 = 0;
			//taxable P
			double CSTPurchaseamount0 = 0, taxablePagriinput = 0;
			//taxable S(16)
			double taxableSpurchase16 = 0, CSTPurchaseamount16 = 0;
			//taxable S(1)
			double taxableS1purchase = 0, CSTPurchaseamount1 = 0;
			//taxable S(2)
			double taxableS27purchase = 0, CSTPurchaseamount2 = 0;
			//taxable S(3)
			double taxableS3purchase = 0, CSTPurchaseamount3 = 0;
			//taxable S(8)
			double taxableS8purchase = 0, CSTPurchaseamount8 = 0;
			//taxable S(20)
			double taxableS20purchase = 0, CSTPurchaseamount20 = 0;
			//taxable S(12.5)
			double taxableS12purchase = 0, CSTPurchaseamount12 = 0;
			//taxable S(others)
			double taxableSothers = 0, CSTPurchaseamountOthers = 0;


			//taxable S(4)
			double taxableS4purchase1 = 0, CSTPurchaseamount41 = 0;
			//taxable S(16)
			double taxableS16purchase1 = 0, CSTPurchaseamount161 = 0;
			//taxable S(1)
			double taxableS1purchase1 = 0, CSTPurchaseamount11 = 0;
			//taxable S(5)
			double taxableS5purchase1 = 0, CSTPurchaseamount51 = 0;
			//taxable S(1750)
			double taxableS1750purchase1 = 0, CSTPurchaseamount17501 = 0;
			//taxable S(3)
			double taxableS3purchase1 = 0, CSTPurchaseamount31 = 0;
			//taxable S(42)
			double taxableS42purchase1 = 0, CSTPurchaseamount421 = 0;
			//taxable S(42.875)
			double taxableS42875purchase1 = 0, CSTPurchaseamount42781 = 0;
			//taxable S(20)
			double taxableS20purchase1 = 0, CSTPurchaseamount201 = 0;

			// This pair holds the PercentageEOD share of exempted 12.5% rows. The comments above
			// each pair name rates that the code does not always follow. By the branches below,
			// taxableSpurchase16 and CSTPurchaseamount16 collect zero-percent rows, and
			// taxablePagriinput and CSTPurchaseamount0 collect 10% rows. taxableS27purchase and
			// CSTPurchaseamount2 take the remainder of exempted 2% rows, taxableS1750purchase1 the
			// share of exempted 3% rows, and taxableS3purchase1 the share of exempted 8% rows.
			double taxableS42purchase18 = 0, CSTPurchaseamount428 = 0;

			/*******************************************/
			frmPart1New f = (frmPart1New)_cc;
			/***********cst invoice***********/

			{
				// Only this table's Rows[0] is read later, for PercentageEOD. If several
				// AnnualCombined masters exist for the same customer and year, the first row
				// returned decides the split of every exempted detail row.
				str = "SELECT * FROM dbo.CMaster where  FillingType = 'AnnualCombined' and cmaster.customercode=@customercode and yearid=@yearid";

				// Each query gets a fresh DataSet and adapter, so each table is named
				// independently. Because Ds and Da are class members, they refer to the detail
				// query once this method returns.
				Ds = new DataSet();
				Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
				// The customer code and year travel as parameters, not spliced into the SQL text.
				// AddWithValue infers each parameter's SQL type from the .NET value passed in.
				Da.SelectCommand.Parameters.AddWithValue("@customercode", selectedCustCode);
				Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
				// Fill opens Con itself if it is closed and closes it again afterwards. A failing
				// query raises SqlException, which this method does not catch, so nothing below
				// runs.
				Da.Fill(Ds, "Dt_rscmasterIv");

				DataTable Dt_rscmasterIv = new DataTable();
				Dt_rscmasterIv = Ds.Tables["Dt_rscmasterIv"];

				// The join returns the detail rows of every matching master, so rows from two
				// masters are summed together. Column lookups on a DataRow ignore case when the
				// name is unique, which is why csttaxamount and CSTTaxAmount both reach the same
				// column below.
				str = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON  dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where   (EntryType='SALESUS81' ) and FillingType = 'AnnualCombined' and cmaster.customercode=@customercode and yearid=@yearid";

				Ds = new DataSet();
				Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
				Da.SelectCommand.Parameters.AddWithValue("@customercode", selectedCustCode);
				Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
				// The table is named Dt_rsCDetail inside this DataSet and read back under that
				// name on the next lines.
				Da.Fill(Ds, "Dt_rsCDetail");

				DataTable Dt_rscstivpart1 = new DataTable();
				Dt_rscstivpart1 = Ds.Tables["Dt_rsCDetail"];

				// With no master row nothing is computed. The iii and iv text boxes keep whatever
				// text they already held, and only the row ii step after this block runs.
				if (Dt_rscmasterIv.Rows.Count > 0)
				{


					// Totals are written whenever at least one detail row exists. If every row is
					// skipped by the tests below, zeros are written to rows iii and iv.
					if (Dt_rscstivpart1.Rows.Count > 0)
					{

						// Each row lands in at most one rate branch. Rows whose subEntryTYpe is
						// neither BASIC nor RETURN add nothing, and that comparison is
						// case-sensitive.
						for (int i = 0; i < Dt_rscstivpart1.Rows.Count; i++)
						{
							// Convert.ToBoolean throws on DBNull, so each detail row needs an
							// Exempted value. When it is false, the whole row goes into the
							// ordinary buckets; when it is true, the row is split by PercentageEOD
							// in the else branch.
							if (System.Convert.ToBoolean(Dt_rscstivpart1.Rows[i]["Exempted"]) == false)
							{
								// BASIC rows add to a bucket, and the RETURN chain below subtracts
								// from the same buckets with the same rate tests. For example, a
								// 5000 sale and a 1200 return at 4% leave taxableS4purchase at
								// 3800.
								if (Dt_rscstivpart1.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
								{
									if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 4)
									{
										// Both the running total and the row amount pass through
										// Convert.ToInt32, so each row contributes a whole number.
										// For example, 1000.6 adds 1001, and 1000.5 adds 1000
										// because the tie goes to the even number.
										taxableS4purchase = System.Convert.ToInt32(taxableS4purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										// Tax is summed from each row's stored csttaxamount, not
										// recomputed from the rate. A row with net 1000 and tax 41
										// at 4% adds 41.
										CSTPurchaseamount4 = System.Convert.ToInt32(CSTPurchaseamount4) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										// Non-exempted 10% rows feed taxablePagriinput and
										// CSTPurchaseamount0, the same pair that takes the
										// remainder of exempted 10% rows.
										taxablePagriinput = System.Convert.ToInt32(taxablePagriinput) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount0 = System.Convert.ToInt32(CSTPurchaseamount0) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 0)
									{
										// Zero-percent rows are summed into the pair whose names
										// end in 16. Their tax is normally zero, but whatever
										// csttaxamount holds is still added.
										taxableSpurchase16 = System.Convert.ToInt32(taxableSpurchase16) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount16 = System.Convert.ToInt32(CSTPurchaseamount16) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 1)
									{
										// 1% rows collect in taxableS1purchase and
										// CSTPurchaseamount1.
										taxableS1purchase = System.Convert.ToInt32(taxableS1purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount1 = System.Convert.ToInt32(CSTPurchaseamount1) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 3)
									{
										// 3% rows collect in taxableS3purchase and
										// CSTPurchaseamount3, which also receive the remainder of
										// exempted 3% rows.
										taxableS3purchase = System.Convert.ToInt32(taxableS3purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount3 = System.Convert.ToInt32(CSTPurchaseamount3) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 8)
									{
										// 8% rows collect in taxableS8purchase and
										// CSTPurchaseamount8.
										taxableS8purchase = System.Convert.ToInt32(taxableS8purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount8 = System.Convert.ToInt32(CSTPurchaseamount8) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										taxablePagriinput = System.Convert.ToInt32(taxablePagriinput) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount0 = System.Convert.ToInt32(CSTPurchaseamount0) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 20)
									{
										// 20% rows collect in taxableS20purchase and
										// CSTPurchaseamount20.
										taxableS20purchase = System.Convert.ToInt32(taxableS20purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount20 = System.Convert.ToInt32(CSTPurchaseamount20) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 12.5)
									{
										// Only a rate that converts to exactly 12.5 as a double
										// reaches here. A stored 12.49 goes to the others bucket
										// instead.
										taxableS12purchase = System.Convert.ToInt32(taxableS12purchase) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount12 = System.Convert.ToInt32(CSTPurchaseamount12) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else
									{
										// Every rate not matched above, such as 2, 5 or 12.49, is
										// summed here. The others bucket therefore mixes rates,
										// and its tax cannot be checked against a single
										// percentage.
										taxableSothers = System.Convert.ToInt32(taxableSothers) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamountOthers = System.Convert.ToInt32(CSTPurchaseamountOthers) + System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}

								}
								else if (Dt_rscstivpart1.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
								{
									// Return rows reverse basic rows rate by rate, with the same
									// whole-number rounding. A return larger than the sales at its
									// rate drives that bucket below zero, and the negative value
									// flows into the totals.
									if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 4)
									{
										// Example: a 4% return of net 300 and tax 12 lowers
										// taxableS4purchase by 300 and CSTPurchaseamount4 by 12.
										taxableS4purchase = System.Convert.ToInt32(taxableS4purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount4 = System.Convert.ToInt32(CSTPurchaseamount4) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										// 10% returns come off taxablePagriinput and
										// CSTPurchaseamount0.
										taxablePagriinput = System.Convert.ToInt32(taxablePagriinput) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount0 = System.Convert.ToInt32(CSTPurchaseamount0) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 0)
									{
										// At zero percent, a return whose particular reads
										// DISCOUNT in any letter case is left out of both totals.
										// Other zero-rate returns are subtracted as usual.
										if (Dt_rscstivpart1.Rows[i]["particular"].ToString().ToUpper() != "DISCOUNT")
										{
											taxableSpurchase16 = System.Convert.ToInt32(taxableSpurchase16) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
											CSTPurchaseamount16 = System.Convert.ToInt32(CSTPurchaseamount16) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
										}
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 1)
									{
										// 1% returns are subtracted from the 1% pair.
										taxableS1purchase = System.Convert.ToInt32(taxableS1purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount1 = System.Convert.ToInt32(CSTPurchaseamount1) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 3)
									{
										// 3% returns are subtracted from the 3% pair.
										taxableS3purchase = System.Convert.ToInt32(taxableS3purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount3 = System.Convert.ToInt32(CSTPurchaseamount3) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 8)
									{
										// 8% returns are subtracted from the 8% pair.
										taxableS8purchase = System.Convert.ToInt32(taxableS8purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount8 = System.Convert.ToInt32(CSTPurchaseamount8) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										taxablePagriinput = System.Convert.ToInt32(taxablePagriinput) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount0 = System.Convert.ToInt32(CSTPurchaseamount0) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 20)
									{
										// 20% returns are subtracted from the 20% pair.
										taxableS20purchase = System.Convert.ToInt32(taxableS20purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount20 = System.Convert.ToInt32(CSTPurchaseamount20) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 12.5)
									{
										// Returns at exactly 12.5% are subtracted from the 12.5%
										// pair.
										taxableS12purchase = System.Convert.ToInt32(taxableS12purchase) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamount12 = System.Convert.ToInt32(CSTPurchaseamount12) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
									else
									{
										// Returns at any unmatched rate are subtracted from the
										// others pair, matching how basic rows at those rates were
										// added.
										taxableSothers = System.Convert.ToInt32(taxableSothers) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]);
										CSTPurchaseamountOthers = System.Convert.ToInt32(CSTPurchaseamountOthers) - System.Convert.ToInt32(Dt_rscstivpart1.Rows[i]["csttaxamount"]);
									}
								}
							}
							else
							{
								if (Dt_rscstivpart1.Rows[i]["subEntryTYpe"].ToString() == "BASIC")
								{
									if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 4)
									{
										// Worked example: for net 1000 at PercentageEOD 30, the
										// share is Round(1000*30/100) = 300, added to
										// taxableS4purchase1. The remainder line below adds
										// Round(1000 - 300) = 700 to taxableS4purchase. Math.Round
										// sends ties to even, so net 1005 at 50% gives a share of
										// 502 and a remainder of 503.
										taxableS4purchase1 = System.Convert.ToDouble(taxableS4purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										// Tax is split the same way. CSTTaxAmount 40 at 30% adds
										// 12 to CSTPurchaseamount41 and, on the lines below, 28 to
										// CSTPurchaseamount4.
										CSTPurchaseamount41 = System.Convert.ToInt32(CSTPurchaseamount41) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										// The running taxableS4purchase passes through ToInt32
										// first, so a fractional total left by earlier rows is
										// rounded before the remainder is added.
										taxableS4purchase = System.Convert.ToInt32(taxableS4purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										// The rounded share is subtracted before rounding again,
										// so the tax share and the tax remainder add back to the
										// row's whole tax.
										CSTPurchaseamount4 = System.Convert.ToInt32(CSTPurchaseamount4) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 0)
									{
										// Zero-percent exempted rows put their share in
										// taxableS16purchase1 and CSTPurchaseamount161. The
										// remainder joins the zero-rate ordinary pair.
										taxableS16purchase1 = System.Convert.ToDouble(taxableS16purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount161 = System.Convert.ToDouble(CSTPurchaseamount161) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableSpurchase16 = System.Convert.ToDouble(taxableSpurchase16) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount16 = System.Convert.ToDouble(CSTPurchaseamount16) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 1)
									{
										// 1% exempted rows put their share in taxableS1purchase1
										// and CSTPurchaseamount11, and the remainder in the 1%
										// ordinary pair.
										taxableS1purchase1 = System.Convert.ToDouble(taxableS1purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount11 = System.Convert.ToDouble(CSTPurchaseamount11) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS1purchase = System.Convert.ToDouble(taxableS1purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount1 = System.Convert.ToDouble(CSTPurchaseamount1) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 2)
									{
										// 2% exempted rows put their share in taxableS5purchase1
										// and CSTPurchaseamount51, and the remainder in
										// taxableS27purchase and CSTPurchaseamount2. These
										// exempted 2% branches are the only places that fill those
										// two ordinary buckets, because the non-exempted branch
										// sends 2% rows to others.
										taxableS5purchase1 = System.Convert.ToDouble(taxableS5purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount51 = System.Convert.ToDouble(CSTPurchaseamount51) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS27purchase = System.Convert.ToDouble(taxableS27purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount2 = System.Convert.ToDouble(CSTPurchaseamount2) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 3)
									{
										// 3% exempted rows keep their share in
										// taxableS1750purchase1 and CSTPurchaseamount17501.
										taxableS1750purchase1 = System.Convert.ToDouble(taxableS1750purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount17501 = System.Convert.ToDouble(CSTPurchaseamount17501) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS3purchase = System.Convert.ToDouble(taxableS3purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount3 = System.Convert.ToDouble(CSTPurchaseamount3) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 8)
									{
										// 8% exempted rows keep their share in taxableS3purchase1
										// and CSTPurchaseamount31, and the remainder goes to the
										// 8% ordinary pair.
										taxableS3purchase1 = System.Convert.ToDouble(taxableS3purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount31 = System.Convert.ToDouble(CSTPurchaseamount31) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS8purchase = System.Convert.ToDouble(taxableS8purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount8 = System.Convert.ToDouble(CSTPurchaseamount8) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										// 10% exempted rows keep their share in
										// taxableS42purchase1 and CSTPurchaseamount421, and the
										// remainder goes to taxablePagriinput and
										// CSTPurchaseamount0.
										taxableS42purchase1 = System.Convert.ToDouble(taxableS42purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount421 = System.Convert.ToDouble(CSTPurchaseamount421) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxablePagriinput = System.Convert.ToDouble(taxablePagriinput) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount0 = System.Convert.ToDouble(CSTPurchaseamount0) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 12.5)
									{
										// Exempted rows at exactly 12.5% keep their share in
										// taxableS42purchase18 and CSTPurchaseamount428.
										taxableS42purchase18 = System.Convert.ToDouble(taxableS42purchase18) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount428 = System.Convert.ToDouble(CSTPurchaseamount428) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS12purchase = System.Convert.ToDouble(taxableS12purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount12 = System.Convert.ToDouble(CSTPurchaseamount12) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 20)
									{
										// 20% exempted rows keep their net share in
										// taxableS20purchase1, and the remainder goes to the 20%
										// ordinary pair.
										taxableS20purchase1 = System.Convert.ToDouble(taxableS20purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount428 = System.Convert.ToDouble(CSTPurchaseamount428) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount201 = System.Convert.ToDouble(CSTPurchaseamount201) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS20purchase = System.Convert.ToDouble(taxableS20purchase) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamount20 = System.Convert.ToDouble(CSTPurchaseamount20) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));

									}
									else
									{
										// Exempted rows at any other rate keep their share in
										// taxableS42875purchase1 and CSTPurchaseamount42781, and
										// the remainder joins the others pair.
										taxableS42875purchase1 = System.Convert.ToDouble(taxableS42875purchase1) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount42781 = System.Convert.ToDouble(CSTPurchaseamount42781) + System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableSothers = System.Convert.ToDouble(taxableSothers) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
										CSTPurchaseamountOthers = System.Convert.ToDouble(CSTPurchaseamountOthers) + System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * (System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100)));
									}

								}
								else if (Dt_rscstivpart1.Rows[i]["subEntryTYpe"].ToString() == "RETURN")
								{
									// Exempted returns subtract the same two-way split. For
									// example, a return of 200 at PercentageEOD 30 takes 60 from
									// the share bucket and 140 from the ordinary one. This chain
									// tests 0 before 4, which changes nothing because each rate
									// value is distinct.
									if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 0)
									{
										// The share of a zero-rate exempted return is always
										// subtracted, whatever its particular says.
										taxableS16purchase1 = System.Convert.ToDouble(taxableS16purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount161 = System.Convert.ToDouble(CSTPurchaseamount161) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										// For a zero-rate exempted return marked DISCOUNT, only
										// the share above is removed and the remainder stays in
										// the zero-rate ordinary bucket. In the non-exempted
										// branch, such a return removes nothing at all.
										if (System.Convert.ToString(Dt_rscstivpart1.Rows[i]["particular"]).ToUpper() != "DISCOUNT")
										{
											taxableSpurchase16 = System.Convert.ToDouble(taxableSpurchase16) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
											CSTPurchaseamount16 = System.Convert.ToDouble(CSTPurchaseamount16) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										}
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 4)
									{
										// 4% exempted returns subtract their net share from
										// taxableS4purchase1 and their remainder from
										// taxableS4purchase.
										taxableS4purchase1 = System.Convert.ToDouble(taxableS4purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount41 = System.Convert.ToDouble(CSTPurchaseamount41) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS4purchase = System.Convert.ToDouble(taxableS4purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount4 = System.Convert.ToDouble(taxableS4purchase) * 4 / 100;
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 1)
									{
										// 1% exempted returns subtract their net share from
										// taxableS1purchase1 and their remainder from
										// taxableS1purchase.
										taxableS1purchase1 = System.Convert.ToDouble(taxableS1purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount11 = System.Convert.ToDouble(CSTPurchaseamount11) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS1purchase = System.Convert.ToDouble(taxableS1purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount1 = System.Convert.ToDouble(taxableS1purchase) / 100;
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 2)
									{
										taxableS5purchase1 = System.Convert.ToDouble(taxableS5purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount51 = System.Convert.ToDouble(CSTPurchaseamount51) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS27purchase = System.Convert.ToDouble(taxableS27purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount2 = System.Convert.ToDouble(taxableS27purchase) * 2 / 100;
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 3)
									{
										taxableS1750purchase1 = System.Convert.ToDouble(taxableS1750purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount17501 = System.Convert.ToDouble(CSTPurchaseamount17501) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS3purchase = System.Convert.ToDouble(taxableS3purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount3 = System.Convert.ToDouble(taxableS3purchase) * 3 / 100;
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 8)
									{
										taxableS3purchase1 = System.Convert.ToDouble(taxableS3purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount31 = System.Convert.ToDouble(CSTPurchaseamount31) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS8purchase = System.Convert.ToDouble(taxableS8purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount8 = System.Convert.ToDouble(taxableS8purchase) * 8 / 100;
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 10)
									{
										// 10% exempted returns reverse both parts of the split,
										// net and tax, across the share pair and the
										// taxablePagriinput pair.
										taxableS42purchase1 = System.Convert.ToDouble(taxableS42purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount421 = System.Convert.ToDouble(CSTPurchaseamount421) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxablePagriinput = System.Convert.ToDouble(taxablePagriinput) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount0 = System.Convert.ToDouble(CSTPurchaseamount0) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 12.5)
									{
										// Returns at exactly 12.5% reverse both parts against the
										// 12.5% share pair and the 12.5% ordinary pair.
										taxableS42purchase18 = System.Convert.ToDouble(taxableS42purchase18) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount428 = System.Convert.ToDouble(CSTPurchaseamount428) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS12purchase = System.Convert.ToDouble(taxableS12purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount12 = System.Convert.ToDouble(CSTPurchaseamount12) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
									}
									else if (System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["cstpercentage"]) == 20)
									{
										// 20% exempted returns reverse both parts against
										// taxableS20purchase1, CSTPurchaseamount201 and the 20%
										// ordinary pair.
										taxableS20purchase1 = System.Convert.ToDouble(taxableS20purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount201 = System.Convert.ToDouble(CSTPurchaseamount201) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableS20purchase = System.Convert.ToDouble(taxableS20purchase) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount20 = System.Convert.ToDouble(CSTPurchaseamount20) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
									}
									else
									{
										// Returns at unmatched rates reverse both parts against
										// the others share pair and the others ordinary pair.
										taxableS42875purchase1 = System.Convert.ToDouble(taxableS42875purchase1) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamount42781 = System.Convert.ToDouble(CSTPurchaseamount42781) - System.Math.Round((System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										taxableSothers = System.Convert.ToDouble(taxableSothers) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["NetSalesAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
										CSTPurchaseamountOthers = System.Convert.ToDouble(CSTPurchaseamountOthers) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) - System.Math.Round(System.Convert.ToDouble(Dt_rscstivpart1.Rows[i]["CSTTaxAmount"]) * System.Convert.ToDouble(Dt_rscmasterIv.Rows[0]["PercentageEOD"]) / 100));
									}
								}
							}

						}
						// Row iii sums the ten ordinary net buckets. These hold non-exempted rows
						// plus the remainder of exempted rows, so the exempted share is left out.
						// For example, one exempted 1000 at 30% and one non-exempted 500 give 700
						// + 500 = 1200.
						double partTotal_I_taxable = System.Convert.ToDouble(taxableSpurchase16) + System.Convert.ToDouble(taxableS1purchase) + System.Convert.ToDouble(taxableS27purchase) + System.Convert.ToDouble(taxableS3purchase) + System.Convert.ToDouble(taxableS8purchase) + System.Convert.ToDouble(taxablePagriinput) + System.Convert.ToDouble(taxableS12purchase)
														+ System.Convert.ToDouble(taxableS4purchase) + System.Convert.ToDouble(taxableS20purchase) + System.Convert.ToDouble(taxableSothers);
						// Row iv is the matching sum of the ten ordinary tax buckets, taken from
						// stored tax amounts, net of returns.
						double partTotal_I_Tax = System.Convert.ToDouble(CSTPurchaseamount16) + System.Convert.ToDouble(CSTPurchaseamount1) + System.Convert.ToDouble(CSTPurchaseamount2) + System.Convert.ToDouble(CSTPurchaseamount3) + System.Convert.ToDouble(CSTPurchaseamount8) + System.Convert.ToDouble(CSTPurchaseamount0) + System.Convert.ToDouble(CSTPurchaseamount12)
														+ System.Convert.ToDouble(CSTPurchaseamount4) + System.Convert.ToDouble(CSTPurchaseamount20) + System.Convert.ToDouble(CSTPurchaseamountOthers);

						// CSTNTOECTotal_VI is a class member, so this sum of the ten share buckets
						// stays available to the rest of the form class. When either table is
						// empty this line is skipped, and the member keeps its earlier value.
						CSTNTOECTotal_VI = System.Convert.ToDouble(taxableS16purchase1) + System.Convert.ToDouble(taxableS1purchase1) + System.Convert.ToDouble(taxableS5purchase1) + System.Convert.ToDouble(taxableS1750purchase1) + System.Convert.ToDouble(taxableS3purchase1) + System.Convert.ToDouble(taxableS42purchase1)
								+ System.Convert.ToDouble(taxableS42purchase18) + System.Convert.ToDouble(taxableS4purchase1) + System.Convert.ToDouble(taxableS20purchase1) + System.Convert.ToDouble(taxableS42875purchase1);

						double CSTNTOECTotalTAX_VI = System.Convert.ToDouble(CSTPurchaseamount161) + System.Convert.ToDouble(CSTPurchaseamount11) + System.Convert.ToDouble(CSTPurchaseamount17501) + System.Convert.ToDouble(CSTPurchaseamount31) + System.Convert.ToDouble(CSTPurchaseamount421) + System.Convert.ToDouble(CSTPurchaseamount428)
														+ System.Convert.ToDouble(CSTPurchaseamount41) + System.Convert.ToDouble(CSTPurchaseamount201) + System.Convert.ToDouble(CSTPurchaseamount42781);

						/**************************/

						f.part1_tb3_iii_r.Text = System.Convert.ToDouble(partTotal_I_taxable).ToString();
						// The r and a boxes of row iii receive the same value. double.ToString
						// uses the current culture, so a fractional total prints with that
						// culture's decimal separator.
						f.part1_tb3_iii_a.Text = System.Convert.ToDouble(partTotal_I_taxable).ToString();

						// Row iv's r and a boxes likewise both receive the ordinary tax total.
						f.part1_tb3_iv_r.Text = System.Convert.ToDouble(partTotal_I_Tax).ToString();
						f.part1_tb3_iv_a.Text = System.Convert.ToDouble(partTotal_I_Tax).ToString();
					}
				}
			}
			// This runs whether or not totals were written above. Row ii in the r column becomes
			// row i minus row iii, each read through Fun.setValue, so i 5000 and iii 1200 show
			// 3800. When no data was found, iii still holds its earlier text and ii is computed
			// from that.
			f.part1_tb3_ii_r.Text = (Fun.setValue(f.part1_tb3_i_r.Text) - Fun.setValue(f.part1_tb3_iii_r.Text)).ToString();
			// The a column repeats the subtraction with its own row i box, so the two ii boxes
			// differ only when their row i entries differ.
			f.part1_tb3_ii_a.Text = (Fun.setValue(f.part1_tb3_i_a.Text) - Fun.setValue(f.part1_tb3_iii_a.Text)).ToString();
		}

	}



}
