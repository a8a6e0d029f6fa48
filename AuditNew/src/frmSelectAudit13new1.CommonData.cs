/*
 * Fills the Part 1 audit form held in _cc from the first row of a customer table. It covers the
 * tax registration numbers, the CA details, the schedule and filing-period ticks, the
 * financial-year dates, and paired VAT and CST amounts. Most values are copied or summed straight
 * from columns. The sales figures for the CST section are instead built by querying cdetail once
 * for each counted return that cmaster lists for the customer and year. Every query reuses the
 * str, Ds and Da fields on the connection Con and overwrites them each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace AuditNew
{
	public partial class frmSelectAudit13new1 : Form
	{
		/// <summary>
		/// Reads only row 0 of Dt_RsCustomer, so the table must hold at least one row or Rows[0]
		/// throws. _cc must be a frmPart1, or the cast throws InvalidCastException. From the
		/// filing-type query onward, several values come from Dt_rsCustomer, which C#'s
		/// case-sensitivity makes a different identifier from this parameter.
		/// </summary>
		private void CommonData(DataTable Dt_RsCustomer)
		{
			frmPart1 part1 = (frmPart1)_cc;
			// These first values are provisional. The branches below overwrite tinvat and tincst
			// when a preferred column is filled, and keep these only when every fallback column is
			// empty.
			part1.tinvat.Text = Dt_RsCustomer.Rows[0]["TINVAT"].ToString();
			part1.tincst.Text = Dt_RsCustomer.Rows[0]["TINCST"].ToString();
			part1.name.Text = Dt_RsCustomer.Rows[0]["Name"].ToString();
			// Takes the first filled source in this order: TinVAT (only when YearID's selected
			// value is 2 or more), then VATNo, then BSTNo. With a selected value of 1 and TinVAT
			// filled, a non-empty VATNo still wins.
			if (Convert.ToInt32(YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinVAT"].ToString()))
			{
				part1.tinvat.Text = Dt_RsCustomer.Rows[0]["TinVAT"].ToString();
			}
			else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["VATNo"].ToString()))
			{
				part1.tinvat.Text = Dt_RsCustomer.Rows[0]["VATNo"].ToString();
			}
			else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["BSTNo"].ToString()))
			{
				part1.tinvat.Text = Dt_RsCustomer.Rows[0]["BSTNo"].ToString();
			}
			// Same order for the CST number: TinCST for a selected value of 2 or more, else CSTNO.
			// With both empty, the value set at the start stays.
			if (Convert.ToInt32(YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
			{
				part1.tincst.Text = Dt_RsCustomer.Rows[0]["TinCST"].ToString();
			}
			else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CSTNO"].ToString()))
			{
				part1.tincst.Text = Dt_RsCustomer.Rows[0]["CSTNo"].ToString();
			}
			// For this jurisdiction the user gets a message and juridiction keeps its old text,
			// but the rest of the form is still filled.
			if (Dt_RsCustomer.Rows[0]["Juridiction"].ToString() == "04-Konkan Bhavan")
			{
				MessageBox.Show("ST Office Juridiction in dealer details is '04-Konkan Bhavan'.& \n & '04-Konkan Bhavan' is not available for Audit.");
			}
			else
			{
				part1.juridiction.Text = Dt_RsCustomer.Rows[0]["Juridiction"].ToString() ?? "";
			}
			part1.caname.Text = Dt_RsCustomer.Rows[0]["caname"].ToString() ?? "";
			part1.cafirmname.Text = Dt_RsCustomer.Rows[0]["cafirmname"].ToString() ?? "";
			part1.part1_memberno.Text = Dt_RsCustomer.Rows[0]["MemberShipNo"].ToString() ?? "";
			// Joins seven address columns with single spaces (two after CAAddress1). Empty columns
			// still leave their separators, so gaps can show.
			part1.part1_partneradd.Text = Dt_RsCustomer.Rows[0]["CAAddress"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAAddress1"].ToString() + "  " + Dt_RsCustomer.Rows[0]["CATaluka"].ToString() + " " + Dt_RsCustomer.Rows[0]["CACity"].ToString() + " " + Dt_RsCustomer.Rows[0]["CADistrict"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAState"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAPinCode"].ToString();
			part1.CAEmail.Text = Dt_RsCustomer.Rows[0]["CAEmail"].ToString() ?? "";
			// The mobile number wins, and the phone number is used only when the mobile column is
			// empty.
			if (string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString()))
			{
				part1.chart_phone.Text = Dt_RsCustomer.Rows[0]["CAPhoneNo"].ToString() ?? "";
			}
			else
			{
				part1.chart_phone.Text = Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString() ?? "";
			}
			// RegNo is written only when the column has a value, so an empty column keeps whatever
			// the control already holds.
			if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["RegNo"].ToString()))
			{
				part1.RegNo.Text = Dt_RsCustomer.Rows[0]["RegNo"].ToString() ?? "";
			}
			// Only "Partnership" gives "Partner". "Proprietory" and any other or empty value give
			// "Proprietor".
			if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Proprietory")
			{
				part1.part1_partnername.Text = "Proprietor";
			}
			else if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Partnership")
			{
				part1.part1_partnername.Text = "Partner";
			}
			else
			{
				part1.part1_partnername.Text = "Proprietor";
			}
			// The checks below read AuditChallantype after this call returns, so the call has to
			// stay ahead of them.
			CheckMultipleChallanType();
			// Codes come in pairs 22n and 23n, and the last digit n picks schedule box n: "233"
			// ticks part1_sch3, for example. Any other code ticks none of these five boxes.
			if (AuditChallantype == "221" || AuditChallantype == "231")
			{
				part1.part1_sch1.Checked = true;
			}
			else if (AuditChallantype == "222" || AuditChallantype == "232")
			{
				part1.part1_sch2.Checked = true;
			}
			else if (AuditChallantype == "223" || AuditChallantype == "233")
			{
				part1.part1_sch3.Checked = true;
			}
			else if (AuditChallantype == "224" || AuditChallantype == "234")
			{
				part1.part1_sch4.Checked = true;
			}
			else if (AuditChallantype == "225" || AuditChallantype == "235")
			{
				part1.part1_sch5.Checked = true;
			}
			// Schedule 6 is ticked from the CST number alone, on top of any box ticked above.
			if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
			{
				part1.part1_sch6.Checked = true;
			}
			// YearID.Text must be at least nine characters, with the start year in positions 0-3
			// and the end year in 5-8. "2012-2013" gives 1 April 2012 to 31 March 2013. The
			// strings are day-first, so Convert.ToDateTime needs a day-first current culture; a
			// month-first culture throws on "31/03".
			part1.fromdate.Value = Convert.ToDateTime("01/04/" + YearID.Text.Substring(0, 4));
			part1.todate.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			// Every to-date picker gets the same year-end date.
			part1.part1_1a_todatefy.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1a_todatefy1.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1a_todatefy2.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1b_todatefy3.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1b_todatefy4.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1c_todatefy5.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			part1.part1_1c_todatefy6.Value = Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
			// Lists the customer's returns for the year that have Consider=1, leaving out
			// AnnualCombined rows. Their cmasterid values drive the three sales loops further
			// down.
			str = "select fillingtype,cmasterid from cmaster where customercode=@customercode and yearid=@yearid and fillingtype!='AnnualCombined' and Consider=1";
			Ds = new DataSet();
			Da = new SqlDataAdapter(str, Con);
			Da.SelectCommand.Parameters.AddWithValue("@customercode", Dt_RsCustomer.Rows[0]["CustomerCode"]);
			// The customer code comes from the parameter table, but the year comes from
			// Dt_rsCustomer.
			Da.SelectCommand.Parameters.AddWithValue("@yearid", Dt_rsCustomer.Rows[0]["YearID"]);
			// Fill opens Con if it is closed and returns it to that state afterwards.
			Da.Fill(Ds, "Dt_rsfilingtype");
			Dt_rsFillingtype = Ds.Tables["Dt_rsfilingtype"];
			// Only the first return row decides which filing period is ticked. The three checks
			// are separate ifs, yet at most one can match. When the dealer has no returns counted
			// for the year, none of them is ticked.
			if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "monthly".ToUpper())
			{
				part1.part1_2a_1m.Checked = true;
			}
			if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "Quarterly".ToUpper())
			{
				part1.part1_2a_1q.Checked = true;
			}
			if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "Six Monthly".ToUpper())
			{
				part1.part1_2a_1s.Checked = true;
			}
			part1.yearid.Text = Dt_rsCustomer.Rows[0]["yearid"].ToString();
			// Round-trips through double to normalise the code text, so "00123" becomes "123". A
			// non-numeric code throws FormatException.
			part1.customercode.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CustomerCode"].ToString()).ToString();
			// Each _r/_a pair below receives the same value, computed twice.
			part1.part1_tb2_i_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["MedicineMargin"].ToString())).ToString();
			part1.part1_tb2_i_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["MedicineMargin"].ToString())).ToString();
			part1.part1_tb2_v_r.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["ExcessTaxCollected"].ToString()).ToString();
			part1.part1_tb2_v_a.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["ExcessTaxCollected"].ToString()).ToString();
			// Setoff less SetOFFRestriction535: 1000 and 200 give 800, for example.
			part1.part1_tb2_vi_a_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["Setoff"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["SetOFFRestriction535"].ToString())).ToString();
			part1.part1_tb2_vi_a_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["Setoff"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["SetOFFRestriction535"].ToString())).ToString();
			// Adds VATpaidEarlier and VATRAO to their WC counterparts.
			part1.part1_tb2_vi_b_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlierWC"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAO"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAOWC"].ToString())).ToString();
			part1.part1_tb2_vi_b_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlierWC"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAO"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAOWC"].ToString())).ToString();
			part1.part1_tb2_vi_c_r.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["TDS"].ToString()).ToString();
			part1.part1_tb2_vi_c_a.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["TDS"].ToString()).ToString();
			// Here the challan type comes from AuditChallantype. Types 223 and 233 take
			// SetoffBFWC, and every other type takes SetOffBF.
			if (AuditChallantype == "223" || AuditChallantype == "233")
			{
				part1.part1_tb2_vi_d1_r.Text = Dt_rsCustomer.Rows[0]["SetoffBFWC"].ToString();
				part1.part1_tb2_vi_d1_a.Text = Dt_rsCustomer.Rows[0]["SetoffBFWC"].ToString();
			}
			else
			{
				part1.part1_tb2_vi_d1_r.Text = Dt_rsCustomer.Rows[0]["SetOffBF"].ToString();
				part1.part1_tb2_vi_d1_a.Text = Dt_rsCustomer.Rows[0]["SetOffBF"].ToString();
			}
			// The sign is flipped for display, so 500 becomes "-500" and -500 becomes "500".
			// Convert.ToInt32 rounds a fractional value first, so 0 or 0.4 leaves these fields and
			// the label untouched. A DBNull value throws InvalidCastException.
			if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
			{
				part1.part1_tb2_vi_d4_r.Text = "-" + Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString();
				part1.part1_tb2_vi_d4_a.Text = "-" + Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString();
				part1.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
			}
			else if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
			{
				part1.part1_tb2_vi_d4_r.Text = Math.Abs(Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
				part1.part1_tb2_vi_d4_a.Text = Math.Abs(Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
				part1.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
			}
			// From here through the CST carry-forward, each pair adds a base column to its WC
			// counterpart.
			part1.part1_tb2_vi_d2_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetOffETPaid"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
			part1.part1_tb2_vi_d2_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetOffETPaid"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
			part1.part1_tb2_viii_1_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["setOFFETPayable"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
			part1.part1_tb2_viii_1_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["setOFFETPayable"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
			part1.part1_tb2_viii_2_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetOFF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
			part1.part1_tb2_viii_2_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetOFF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
			part1.part1_tb2_xi_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
			part1.part1_tb2_xi_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
			// Both columns are compared after Convert.ToInt32 rounding. If either is positive, the
			// two are summed and then shown negated, so 300 and 200 give "-500". When neither is
			// positive, the xv fields keep their previous text.
			if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffCF"]) > 0 || Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffCFWC"]) > 0)
			{
				part1.part1_tb2_xv_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFWC"].ToString())).ToString();
				part1.part1_tb2_xv_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFWC"].ToString())).ToString();
				part1.part1_tb2_xv_r.Text = "-" + Convert.ToDouble(part1.part1_tb2_xv_r.Text);
				part1.part1_tb2_xv_a.Text = "-" + Convert.ToDouble(part1.part1_tb2_xv_a.Text);
			}
			part1.part1_tb2_xii_i_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmount"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmountWC"].ToString())).ToString();
			part1.part1_tb2_xii_i_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmount"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmountWC"].ToString())).ToString();
			// This test reads ChallanType from the row, not AuditChallantype. For 224 and 234 with
			// EODType "Exemption", the ceilings go to the TotalCeiling fields and tb2_x and
			// tb3_v_c are zeroed. For any other EODType it is the other way round.
			if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
			{
				if (Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
				{
					part1.part1_tb3_v_c_r.Text = "0";
					part1.part1_tb3_v_c_a.Text = "0";
					part1.part1_tb2_x_r.Text = "0";
					part1.part1_tb2_x_a.Text = "0";
					// An empty column counts as 0 here, so TotalCeilingBST 1000 and
					// TotalReductions 250 give 1250. Non-empty values must convert to Int32.
					part1.TotalCeilingBST_r.Text = (((Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingBST"]) : 0) + ((Dt_rsCustomer.Rows[0]["TotalReductions"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalReductions"]) : 0)).ToString();
					part1.TotalCeilingBST_a.Text = (((Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingBST"]) : 0) + ((Dt_rsCustomer.Rows[0]["TotalReductions"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalReductions"]) : 0)).ToString();
					part1.TotalCeilingCST_r.Text = ((Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingCST"]) : 0).ToString();
					part1.TotalCeilingCST_a.Text = ((Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString() != "") ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingCST"]) : 0).ToString();
				}
				else
				{
					part1.TotalCeilingBST_r.Text = "0";
					part1.TotalCeilingBST_a.Text = "0";
					part1.TotalCeilingCST_r.Text = "0";
					part1.TotalCeilingCST_a.Text = "0";
					part1.part1_tb3_v_c_r.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
					part1.part1_tb3_v_c_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
					part1.part1_tb2_x_r.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
					part1.part1_tb2_x_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
				}
			}
			else
			{
				// All other challan types copy both ceilings as raw column text, so an empty
				// column stays empty.
				part1.part1_tb3_v_c_r.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
				part1.part1_tb3_v_c_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
				part1.part1_tb2_x_r.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
				part1.part1_tb2_x_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
			}
			// Totals across all counted returns: num is net outside-state sales and num2 the
			// non-BASIC outside-state amounts. num3 is net U/s 6(3) sales, and num4 is net
			// SALESUS81 sales with cstpercentage 0.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			if (Dt_rsFillingtype.Rows.Count > 0)
			{
				DataTable dataTable = new DataTable();
				// Unlike the period ticks, these loops sum over every return row, not just the
				// first. With no returns, all four totals stay at 0.
				for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
				{
					str = "select * from cdetail where Particular='Sales OutSide the State' and cmasterid=@cmasterid";
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
					Da.Fill(Ds, "Dt_rs");
					dataTable = Ds.Tables["Dt_rs"];
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						// BASIC rows add. Every other SubEntryType subtracts from num and is also
						// added to num2, so BASIC 1000 plus one other row of 200 give num 800 and
						// num2 200.
						if (dataTable.Rows[j]["SubEntryType"].ToString() == "BASIC")
						{
							num += Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
						else
						{
							num -= Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
							num2 += Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
					}
				}
			}
			if (Dt_rsFillingtype.Rows.Count > 0)
			{
				for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
				{
					str = "select * from cdetail where Particular='Sales U/s 6(3)' and cmasterid=@cmasterid";
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
					Da.Fill(Ds, "Dt_rs");
					DataTable dataTable = new DataTable();
					dataTable = Ds.Tables["Dt_rs"];
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						// Uses the same signing as the loop above, without a second total.
						if (dataTable.Rows[j]["SubEntryType"].ToString() == "BASIC")
						{
							num3 += Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
						else
						{
							num3 -= Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
					}
				}
			}
			if (Dt_rsFillingtype.Rows.Count > 0)
			{
				for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
				{
					// Excludes the two particulars already summed above, so no row is counted
					// twice.
					str = "select * from cdetail where EntryType='SALESUS81' and  PArticular!='Sales OutSide the State' and PArticular!='Sales U/s 6(3)'  and cstpercentage=0 and cmasterid=@cmasterid";
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
					Da.Fill(Ds, "Dt_rs");
					DataTable dataTable = new DataTable();
					dataTable = Ds.Tables["Dt_rs"];
					for (int j = 0; j < dataTable.Rows.Count; j++)
					{
						if (dataTable.Rows[j]["SubEntryType"].ToString() == "BASIC")
						{
							num4 += Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
						else
						{
							num4 -= Convert.ToDouble(dataTable.Rows[j]["NetSalesAmount"]);
						}
					}
				}
			}
			// num5 is GTOBooks less SalesUS81 and less the non-BASIC outside-state amount.
			double num5 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["GTOBooks"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesUS81"]) - num2;
			double num6 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSExport"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSFreight"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSTransit"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSScheduleA"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSHighSea"]) + num + num3 + num5 + num4;
			double num7 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["GTOBooks"]) - num6;
			// The whole CST section is filled only when a CST number was found above. Otherwise
			// its fields keep their previous values.
			if (part1.tincst.Text != "")
			{
				part1.part1_tb3_i_r.Text = Dt_rsCustomer.Rows[0]["GTOBooks"].ToString();
				part1.part1_tb3_i_a.Text = Dt_rsCustomer.Rows[0]["GTOBooks"].ToString();
				if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
				{
					// For 224 and 234, tb3_iii and tb3_iv are left to scheduleIvpart1cst instead.
					scheduleIvpart1cst();
				}
				else
				{
					// Subtracts salesOMSTaxCollected from num7. The _a field copies the finished
					// _r text rather than recomputing it.
					part1.part1_tb3_iii_r.Text = (num7 - Convert.ToDouble(Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"])).ToString();
					part1.part1_tb3_iii_a.Text = part1.part1_tb3_iii_r.Text;
					part1.part1_tb3_iv_r.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["SalesUs81Tax"].ToString()).ToString();
					part1.part1_tb3_iv_a.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["SalesUs81Tax"].ToString()).ToString();
				}
				part1.part1_tb3_v_a_r.Text = Dt_rsCustomer.Rows[0]["CSTPaidEarlier"].ToString() ?? "";
				part1.part1_tb3_v_a_a.Text = Dt_rsCustomer.Rows[0]["CSTPaidEarlier"].ToString() ?? "";
				// Like the matching VAT line at 171, the WC part goes through setValue, so an
				// empty value counts as zero.
				part1.part1_tb3_v_b_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
				part1.part1_tb3_v_b_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
				part1.part1_tb3_vi_1_r.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["CSTBF"].ToString()).ToString();
				part1.part1_tb3_vi_1_a.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["CSTBF"].ToString()).ToString();
				part1.part1_tb3_vi_2_r.Text = Dt_rsCustomer.Rows[0]["CSTRAO"].ToString() ?? "";
				part1.part1_tb3_vi_2_a.Text = Dt_rsCustomer.Rows[0]["CSTRAO"].ToString() ?? "";
				part1.part1_tb3_vi_3_r.Text = Dt_rsCustomer.Rows[0]["AdHOCSetOffCST"].ToString() ?? "";
				part1.part1_tb3_vi_3_a.Text = Dt_rsCustomer.Rows[0]["AdHOCSetOffCST"].ToString() ?? "";
				// Interest, penalty and excess CST are copied as raw column text, unlike CSTBF,
				// which goes through setValue.
				part1.part1_tb3_viii_a_r.Text = Dt_rsCustomer.Rows[0]["CSTInterestAmount"].ToString();
				part1.part1_tb3_viii_a_a.Text = Dt_rsCustomer.Rows[0]["CSTInterestAmount"].ToString();
				part1.part1_tb3_viii_b_r.Text = Dt_rsCustomer.Rows[0]["CSTPenalty"].ToString();
				part1.part1_tb3_viii_b_a.Text = Dt_rsCustomer.Rows[0]["CSTPenalty"].ToString();
				part1.part1_tb3_x_r.Text = Dt_rsCustomer.Rows[0]["ExcessCSTCollected"].ToString();
				part1.part1_tb3_x_a.Text = Dt_rsCustomer.Rows[0]["ExcessCSTCollected"].ToString();
			}
		}
	}
}
