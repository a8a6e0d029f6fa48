/*
 * Builds per-rate summary rows for two sections, CQB782b and CST81, and appends them to the
 * rsAuditDetail table passed in. loadScheduleIV_CQB782bOld works on rows the caller has already
 * loaded. It scales each amount by the PercentageEOD setting and rounds it, and it also sets the
 * class fields TotalCeilingCSTDeff and TotalCeilingCSTExem. loadCST81Old loads its own rows
 * through the class's Con, Da and Ds members and sums the raw amounts. Both methods read their
 * settings from the first row of frmPart1.rsAnnualCombined, add BASIC entries and subtract most
 * other entries, then sort amounts into buckets by CST percentage and write one row per rate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace AuditNew
{
	internal partial class LoadAuditDetail
	{
		/// <summary>
		/// Needs frmPart1.rsAnnualCombined to have at least one row, since Rows[0] is read for
		/// every amount. Each amount is the value Fun.setValue returns for the column text, times
		/// PercentageEOD, divided by 100, then passed to Math.Round, which rounds to a whole number
		/// with ties going to the even neighbour. Example: NetSalesAmount 1001 at PercentageEOD 25
		/// gives 250.25, which is stored as 250, and 2.5 would become 2.
		/// </summary>
		private void loadScheduleIV_CQB782bOld(DataTable rsAuditDetail, DataTable rstemp)
		{
			DataRow[] array = default(DataRow[]);
			double sales4 = default(double);
			double sales2 = default(double);
			double sales1 = default(double);
			double sales20 = default(double);
			double sales12_5 = default(double);
			double sales8 = default(double);
			double sales3 = default(double);
			double sales5 = default(double);
			double sales10 = default(double);
			double tax4 = default(double);
			double tax2 = default(double);
			double tax1 = default(double);
			double tax20 = default(double);
			double tax12_5 = default(double);
			double tax8 = default(double);
			double tax3 = default(double);
			double tax5 = default(double);
			double tax10 = default(double);
			// Both fields are reset here, so each call replaces the totals from an earlier call
			// rather than adding to them. They are set whatever EODType is, from exempted and
			// non-exempted rows alike.
			TotalCeilingCSTDeff = 0.0;
			TotalCeilingCSTExem = 0.0;
			array = rstemp.Select("EntryType='SALESUS81'");
			for (int index = 0; index < array.Length; index++)
			{
				// Rows whose subEntryTYpe is neither BASIC nor RETURN are passed over and change
				// neither total; if no row matches the filter, both totals stay at zero.
				if (array[index]["subEntryTYpe"].ToString() == "BASIC")
				{
					// Each row's scaled value is rounded on its own before it is added, so the
					// total is a sum of rounded parts. Two rows that each scale to 0.5 add 0 + 0 =
					// 0, not 1.
					TotalCeilingCSTDeff += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
					TotalCeilingCSTExem += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
				}
				else if (array[index]["subEntryTYpe"].ToString() == "RETURN")
				{
					// RETURN rows take off the same scaled, rounded amounts, so a return equal to
					// a sale cancels it exactly.
					TotalCeilingCSTDeff -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
					TotalCeilingCSTExem -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
				}
			}
			// Everything below sits inside this test, including writing the nine CQB782b rows.
			// When EODType is anything else, the method adds no rows to rsAuditDetail and only the
			// two totals are set.
			if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
			{
				// Only rows with exempted=1 are bucketed here. This filter spells the entry type
				// SalesUs81 while the first filter spells it SALESUS81, so whether both select the
				// same rows depends on the table's CaseSensitive setting.
				array = rstemp.Select("EntryType='SalesUs81' and exempted=1");
				for (int index = 0; index < array.Length; index++)
				{
					if (array[index]["subEntryTYpe"].ToString() == "BASIC")
					{
						if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 4)
						{
							sales4 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax4 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 2)
						{
							sales2 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax2 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 20)
						{
							sales20 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax20 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToDouble(array[index]["cstpercentage"]) == 12.5)
						{
							sales12_5 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax12_5 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 1)
						{
							sales1 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax1 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 3)
						{
							sales3 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax3 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 5)
						{
							sales5 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax5 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 8)
						{
							sales8 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax8 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 10)
						{
							sales10 += System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax10 += System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
					}
					else if (array[index]["subEntryTYpe"].ToString() == "RETURN")
					{
						// Returns are tested in a different order than BASIC rows, with 1 before
						// 20. Each test is an exact match, so the order does not change which
						// bucket a row lands in.
						if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 4)
						{
							sales4 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax4 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 2)
						{
							sales2 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax2 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 1)
						{
							sales1 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax1 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 20)
						{
							sales20 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax20 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToDouble(array[index]["cstpercentage"]) == 12.5)
						{
							sales12_5 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax12_5 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 3)
						{
							sales3 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax3 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 5)
						{
							sales5 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax5 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 8)
						{
							sales8 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax8 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
						else if (System.Convert.ToInt16(array[index]["cstpercentage"]) == 10)
						{
							sales10 -= System.Math.Round(Fun.setValue(array[index]["NetSalesAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
							tax10 -= System.Math.Round(Fun.setValue(array[index]["CSTTaxAmount"].ToString()) * System.Convert.ToDouble(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"]) / 100.0);
						}
					}
				}
				// Nine rows are written in rising rate order with IDs 1 to 9 and Section CQB782b,
				// one per bucket even when its total is zero. rsAuditDetail must already have the
				// rate, taxable, tax, taxable1, tax1, Diff, Section and ID columns.
				DataRow dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 1;
				dataRow["taxable"] = sales1;
				dataRow["tax"] = tax1;
				// taxable1 and tax1 copy taxable and tax, and Diff subtracts a value from itself,
				// so every row this method writes has Diff 0.
				dataRow["taxable1"] = sales1;
				dataRow["tax1"] = tax1;
				dataRow["Diff"] = tax1 - tax1;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 1;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 2;
				dataRow["taxable"] = sales2;
				dataRow["tax"] = tax2;
				dataRow["taxable1"] = sales2;
				dataRow["tax1"] = tax2;
				dataRow["Diff"] = tax2 - tax2;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 2;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 3;
				dataRow["taxable"] = sales3;
				dataRow["tax"] = tax3;
				dataRow["taxable1"] = sales3;
				dataRow["tax1"] = tax3;
				dataRow["Diff"] = tax3 - tax3;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 3;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 4;
				dataRow["taxable"] = sales4;
				dataRow["tax"] = tax4;
				dataRow["taxable1"] = sales4;
				dataRow["tax1"] = tax4;
				dataRow["Diff"] = tax4 - tax4;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 4;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 5;
				dataRow["taxable"] = sales5;
				dataRow["tax"] = tax5;
				dataRow["taxable1"] = sales5;
				dataRow["tax1"] = tax5;
				dataRow["Diff"] = tax5 - tax5;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 5;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 8;
				dataRow["taxable"] = sales8;
				dataRow["tax"] = tax8;
				dataRow["taxable1"] = sales8;
				dataRow["tax1"] = tax8;
				dataRow["Diff"] = tax8 - tax8;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 6;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 10;
				dataRow["taxable"] = sales10;
				dataRow["tax"] = tax10;
				dataRow["taxable1"] = sales10;
				dataRow["tax1"] = tax10;
				dataRow["Diff"] = tax10 - tax10;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 7;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				// This is the one rate in either method that is not a whole number, so the rate
				// column has to accept a fractional value.
				dataRow["rate"] = 12.5;
				dataRow["taxable"] = sales12_5;
				dataRow["tax"] = tax12_5;
				dataRow["taxable1"] = sales12_5;
				dataRow["tax1"] = tax12_5;
				dataRow["Diff"] = tax12_5 - tax12_5;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 8;
				rsAuditDetail.Rows.Add(dataRow);
				dataRow = rsAuditDetail.NewRow();
				dataRow["rate"] = 20;
				dataRow["taxable"] = sales20;
				dataRow["tax"] = tax20;
				dataRow["taxable1"] = sales20;
				dataRow["tax1"] = tax20;
				dataRow["Diff"] = tax20 - tax20;
				dataRow["Section"] = "CQB782b";
				dataRow["ID"] = 9;
				rsAuditDetail.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Unlike the CQB782b method, this one takes no row table from its caller; it queries the
		/// database itself. It uses the raw amounts with no PercentageEOD scaling or rounding, and
		/// it writes its six CST81 rows whatever EODType is. frmPart1.rsAnnualCombined.Rows[0]
		/// supplies the year, the cmasterid and EODType.
		/// </summary>
		public void loadCST81Old(DataTable rsAuditDetail)
		{
			double totalSales = default(double);
			double totalTax = default(double);
			double salesZero = default(double);
			double taxZero = default(double);
			double salesOther = default(double);
			double taxOther = default(double);
			double sales1 = default(double);
			double tax1 = default(double);
			double sales2 = default(double);
			double tax2 = default(double);
			double sales3 = default(double);
			double tax3 = default(double);
			double sales4 = default(double);
			double tax4 = default(double);
			double sales5 = default(double);
			double tax5 = default(double);
			double sales10 = default(double);
			double tax10 = default(double);
			string text = default(string);
			double salesUs63 = default(double);
			DataTable dataTable = new DataTable();
			DataRow[] array = default(DataRow[]);
			// The query joins cdetail to formtype on particular equals formname and keeps one year
			// and one cmasterid through the two parameters. It also keeps only SALESUS81 entries.
			// The Particular, SubEntryType, CSTSection, Exempted, CSTPercentage, NetSalesAmount
			// and CSTTaxAmount columns read below must all come from this select *.
			text = "select * from cdetail,formtype where cdetail.particular=formtype.formname and  formtype.yearid=@YearId and  cmasterid=@CMasterId and EntryType='SALESUS81'";
			// Ds and Da are class members and are replaced on each call, so any DataSet or adapter
			// they held before is dropped. Con must already be set; Fill opens it if it is closed
			// and closes it again afterwards.
			Ds = new DataSet();
			Da = new SqlDataAdapter(text, Con);
			// The values go in as parameters rather than being pasted into the SQL text, and
			// AddWithValue infers each parameter's SQL type from the value's .NET type.
			Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1.rsAnnualCombined.Rows[0]["YearId"]);
			Da.SelectCommand.Parameters.AddWithValue("@CMasterId", frmPart1.rsAnnualCombined.Rows[0]["cmasterid"]);
			Da.Fill(Ds, "rs1");
			dataTable = Ds.Tables["rs1"];
			// salesUs63 nets the 'Sales U/s 6(3)' rows: BASIC adds the amount and any other
			// SubEntryType subtracts it. For example, a 500 BASIC row and a 200 RETURN row give
			// 300.
			array = dataTable.Select("Particular='Sales U/s 6(3)'");
			for (int index = 0; index < array.Length; index++)
			{
				if (array[index]["SubEntryType"].ToString() == "BASIC")
				{
					salesUs63 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
				}
				else
				{
					salesUs63 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
				}
			}
			// Only CSTSection=1 rows are bucketed. If none match, every bucket stays at zero and
			// six zero rows are still written.
			array = dataTable.Select("CSTSection=1");
			for (int index = 0; index < array.Length; index++)
			{
				// A row is skipped only when EODType is Exemption and the row is Exempted; in any
				// other mode, exempted rows are summed too. Because && stops at a false left side,
				// Exempted is converted only in Exemption mode, and there a DBNull in it makes
				// Convert.ToBoolean throw.
				if (!(frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption" && System.Convert.ToBoolean(array[index]["Exempted"])))
				{
					// As in the other method, Convert.ToInt16 rounds the percentage with ties to
					// even before each test. So 2.5 goes to the 2 bucket, 3.5 goes to the 4
					// bucket, and 12.5, rounded to 12, falls through to salesOther.
					if (array[index]["SubEntryType"].ToString() == "BASIC")
					{
						if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 4)
						{
							sales4 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
							tax4 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
						}
						else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 3)
						{
							sales3 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
							tax3 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
						}
						else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) != 0)
						{
							if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 10)
							{
								sales10 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
								tax10 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
							}
							else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 2)
							{
								sales2 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
								tax2 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
							}
							else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 1)
							{
								sales1 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
								tax1 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
							}
							else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 5)
							{
								sales5 += Fun.setValue(array[index]["NetSalesAmount"].ToString());
								tax5 += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
							}
							else
							{
								// Rates other than 1, 2, 3, 4, 5 and 10 go into salesOther and
								// taxOther.
								salesOther += Fun.setValue(array[index]["NetSalesAmount"].ToString());
								taxOther += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
							}
						}
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 4)
					{
						// Any SubEntryType other than BASIC, not only RETURN, reaches this chain
						// and is subtracted from its rate's bucket.
						sales4 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax4 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 3)
					{
						sales3 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax3 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 2)
					{
						sales2 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax2 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 1)
					{
						sales1 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax1 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 10)
					{
						sales10 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax10 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 5)
					{
						sales5 -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						tax5 -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else if (System.Convert.ToInt16(array[index]["CSTPercentage"]) == 0)
					{
						// For rate 0, the amounts go into salesZero and taxZero with +=. This is
						// the only bucket that non-BASIC rows add to.
						salesZero += Fun.setValue(array[index]["NetSalesAmount"].ToString());
						taxZero += Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
					else
					{
						// Non-BASIC rows at rates outside 0, 1, 2, 3, 4, 5 and 10 are subtracted
						// from salesOther and taxOther, the same buckets that BASIC rows at such
						// rates are added to above.
						salesOther -= Fun.setValue(array[index]["NetSalesAmount"].ToString());
						taxOther -= Fun.setValue(array[index]["CSTTaxAmount"].ToString());
					}
				}
			}
			// The totals add all eight buckets, including salesZero and salesOther, which have no
			// row of their own below.
			totalSales = sales4 + sales3 + sales2 + sales1 + salesOther + salesZero + sales10 + sales5;
			totalTax = tax4 + tax3 + tax2 + tax1 + taxOther + taxZero + tax10 + tax5;
			// Six rows are written with Section CST81, one each for rates 1, 2, 3, 4, 10 and 5,
			// and no ID 5 is used. As in the CQB782b rows, taxable1 and tax1 copy taxable and tax,
			// and Diff is always 0.
			DataRow dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 1;
			dataRow["taxable"] = sales1;
			dataRow["tax"] = tax1;
			dataRow["taxable1"] = sales1;
			dataRow["tax1"] = tax1;
			dataRow["Diff"] = tax1 - tax1;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 1;
			rsAuditDetail.Rows.Add(dataRow);
			dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 2;
			dataRow["taxable"] = sales2;
			dataRow["tax"] = tax2;
			dataRow["taxable1"] = sales2;
			dataRow["tax1"] = tax2;
			dataRow["Diff"] = tax2 - tax2;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 2;
			rsAuditDetail.Rows.Add(dataRow);
			dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 3;
			dataRow["taxable"] = sales3;
			dataRow["tax"] = tax3;
			dataRow["taxable1"] = sales3;
			dataRow["tax1"] = tax3;
			dataRow["Diff"] = tax3 - tax3;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 3;
			rsAuditDetail.Rows.Add(dataRow);
			dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 4;
			dataRow["taxable"] = sales4;
			dataRow["tax"] = tax4;
			dataRow["taxable1"] = sales4;
			dataRow["tax1"] = tax4;
			dataRow["Diff"] = tax4 - tax4;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 4;
			rsAuditDetail.Rows.Add(dataRow);
			// Rate 10 gets ID 6 and rate 5 gets ID 7, so rows are ordered by ID and not by rate.
			dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 10;
			dataRow["taxable"] = sales10;
			dataRow["tax"] = tax10;
			dataRow["taxable1"] = sales10;
			dataRow["tax1"] = tax10;
			dataRow["Diff"] = tax10 - tax10;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 6;
			rsAuditDetail.Rows.Add(dataRow);
			dataRow = rsAuditDetail.NewRow();
			dataRow["rate"] = 5;
			dataRow["taxable"] = sales5;
			dataRow["tax"] = tax5;
			dataRow["taxable1"] = sales5;
			dataRow["tax1"] = tax5;
			dataRow["Diff"] = tax5 - tax5;
			dataRow["Section"] = "CST81";
			dataRow["ID"] = 7;
			rsAuditDetail.Rows.Add(dataRow);
		}
	}
}
