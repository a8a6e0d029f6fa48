/*
 * Fills part of a frmPart1 screen from the annual combined filing of the selected customer and
 * year, and checks typed dealer codes. scheduleIVPart1 reads the CDetail and CMaster rows for that
 * filing and sums sales lines into value and tax buckets by rate. Exempted lines are split into a
 * PercentageEOD share and a remainder, and the non-EOD totals are written into four text boxes of
 * the frmPart1 held in _cc. CalForSCH6B nets SALESUS81 basic sales against returns for four
 * particulars with zero CSTPercentage and stores the result on that same form. Both read
 * selectedCustCode and YearID.Selected_values and share the Ds, Da, str and Con fields;
 * CalForSCH6B replaces Ds, so tables an earlier call put there can no longer be reached through
 * it. The load handler fills the year list and Records, which the four dealer handlers then
 * search.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew 
{
	public partial class frmSelectAudit13new1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sums the selected filing's sales lines by VAT rate and writes the totals to the form.
		/// Only rows whose entry type is one of the four sales types in the filter are summed, and
		/// rows whose subEntryTYpe is neither BASIC nor RETURN are skipped. The text boxes are set
		/// only after the whole loop, so an exception part way through leaves them as they were.
		/// </summary>
		void scheduleIVPart1()
		{
			DataTable orDTCdetails=new DataTable();
			DataTable orDTCMaster=new DataTable();
			DataRow [] orDataRow;

			// Running value and tax totals per rate for non-EOD amounts. The unsuffixed pair
			// collects the 0% lines and also any rate other than 4, 1 or 12.5, so it is both the
			// zero-rate bucket and the catch-all.
			double  dVAT_4ValueForVATPercentage=0;
			double  dVAT_4VatTaxForVATPercentege=0;
			double  dVAT_1ValueForVATPercentage=0;
			double  dVAT_1VatTaxForVATPercentege=0;
			double  dVAT_12_5ValueForVATPercentage=0;
			double	dVAT_12_5VatTaxForVATPercentege=0;
			double	dVATValueForVATPercentage=0;
			double	dVatVatTaxForVATPercentege=0;

			// The same buckets for the EOD share of exempted lines, the part taken at each line's
			// own PercentageEOD.
			double  dVAT_4ValueForVATPercentage_eod=0;
			double  dVAT_4VatTaxForVATPercentege_eod=0;
			double  dVAT_1ValueForVATPercentage_eod=0;
			double  dVAT_1VatTaxForVATPercentege_eod=0;
			double  dVAT_12_5ValueForVATPercentage_eod=0;
			double	dVAT_12_5VatTaxForVATPercentege_eod=0;
			double	dVATValueForVATPercentage_eod=0;
			double	dVatVatTaxForVATPercentege_eod=0;

			// The two Other totals sum the four non-EOD buckets and are what reach the form; the
			// other two sum the _eod buckets.
			double		TotalVATValueOther=0;
			double		TotalVATTaxOther=0;
			double		TotalCalValue=0;
			double		TotalVatTaxAmount=0;

			// Detail lines of the customer's AnnualCombined filing for the selected year; customer
			// and year are passed as parameters, not spliced into the SQL text.
			str="SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where " ; 
			str+= " FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";

			Da= new SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustomerCode",selectedCustCode);
			Da.SelectCommand.Parameters.AddWithValue("@YearID",YearID.Selected_values);
			// Ds is the shared dataset and is not recreated here; DataAdapter.Fill adds rows to a
			// table named rsCDetail if Ds already holds one.
			Da.Fill(Ds,"rsCDetail");

			orDTCdetails=Ds.Tables["rsCDetail"];

			// Master rows of the same filing; only the first row's PercentageEOD is read later,
			// for the remainder of exempted lines.
			str="SELECT * FROM dbo.CMaster where " ; 
			str+= " FillingType = 'AnnualCombined' and cmaster.customercode=@CustomerCode and yearid=@YearID";

			Da= new SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustomerCode",selectedCustCode);
			Da.SelectCommand.Parameters.AddWithValue("@YearID",YearID.Selected_values);
			Da.Fill(Ds,"Dt_rscmasterIv");

			orDTCMaster=Ds.Tables["Dt_rscmasterIv"];

			// If the master query returns no rows, everything is skipped, even when detail rows
			// exist, and the form keeps its earlier values.
			if(orDTCMaster.Rows.Count>0)
			{
				if(orDTCdetails.Rows.Count>0)
				{
					// BASIC lines add to their rate bucket and RETURN lines subtract from it, so
					// each bucket ends as sales net of returns. Example: BASIC 10000 at 4 and
					// RETURN 1500 at 4 leave 8500 in the 4% value bucket.
					orDataRow=orDTCdetails.Select("entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE'");
					for(int i=0;i< orDataRow.Length;i++)
					{

						// Convert.ToBoolean throws on a DBNull Exempted, so every selected row
						// needs a value there. Non-exempted lines count in full; exempted lines
						// are split in the else branch.
						if(Convert.ToBoolean(orDataRow[i]["Exempted"])==false)
						{
							if(orDataRow[i]["subEntryTYpe"].ToString()=="BASIC")
							{
								// VATPErcentage is text, so each rate is read as a double: a
								// 12.5 line passes the 0, 4 and 1 tests and reaches its own.
								if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])== 0)
								{
									dVATValueForVATPercentage=dVATValueForVATPercentage+Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)+Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}							
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"]) ==4)
								{
									dVAT_4ValueForVATPercentage=Convert.ToDouble(dVAT_4ValueForVATPercentage)+Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_4VatTaxForVATPercentege=Convert.ToDouble(dVAT_4VatTaxForVATPercentege)+Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])==1)
								{
									dVAT_1ValueForVATPercentage=Convert.ToDouble(dVAT_1ValueForVATPercentage)+Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_1VatTaxForVATPercentege=Convert.ToDouble(dVAT_1VatTaxForVATPercentege)+Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])==12.5)
								{
									dVAT_12_5ValueForVATPercentage=Convert.ToDouble(dVAT_12_5ValueForVATPercentage)+Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_12_5VatTaxForVATPercentege=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege)+Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else  
								{
									dVATValueForVATPercentage=Convert.ToDouble(dVATValueForVATPercentage)+Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)+Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
							}
							else if(orDataRow[i]["subEntryTYpe"].ToString()=="RETURN")
							{
								if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"]) ==4)
								{
									dVAT_4ValueForVATPercentage=Convert.ToDouble(dVAT_4ValueForVATPercentage)-Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_4VatTaxForVATPercentege=Convert.ToDouble(dVAT_4VatTaxForVATPercentege)-Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"])==1)
								{
									dVAT_1ValueForVATPercentage=Convert.ToDouble(dVAT_1ValueForVATPercentage)-Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_1VatTaxForVATPercentege=Convert.ToDouble(dVAT_1VatTaxForVATPercentege)-Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"])==12.5)
								{
									dVAT_12_5ValueForVATPercentage=Convert.ToDouble(dVAT_12_5ValueForVATPercentage)-Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
									dVAT_12_5VatTaxForVATPercentege=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege)-Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
								}
								else
								{
									if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT") 
									{
										dVATValueForVATPercentage=Convert.ToDouble(dVATValueForVATPercentage)-Convert.ToDouble(orDataRow[i]["NetSalesAmount"]);
										dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)-Convert.ToDouble(orDataRow[i]["VatTaxAmount"]);
									}
								}
							}
						}
						else
						{
							// Exempted lines are split in two. The EOD part, the amount times the
							// line's own PercentageEOD over 100, goes to the _eod bucket. The
							// rest, the amount minus that part taken at the first master row's
							// PercentageEOD, goes to the ordinary bucket. Example: NetSalesAmount
							// 1001 at 12.5 percent gives Round(125.125)=125 to _eod and
							// Round(1001-125)=876 to the ordinary bucket, which add back to 1001
							// when the two percentages match.
							if(orDataRow[i]["subEntryTYpe"].ToString()=="BASIC")
							{
								if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])== 0)
								{
									// Math.Round here uses banker's rounding, so a part ending in
									// exactly .5 goes to the even whole number: 308.5 becomes 308,
									// 309.5 becomes 310.
									dVATValueForVATPercentage_eod=Convert.ToDouble(dVATValueForVATPercentage_eod)+Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVatVatTaxForVATPercentege_eod=Convert.ToDouble(dVatVatTaxForVATPercentege_eod)+Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									// The remainder is rounded twice: first the EOD part, then the
									// difference, so it is always a whole number.
									dVATValueForVATPercentage=Convert.ToDouble(dVATValueForVATPercentage)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}							
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"]) ==4)
								{
									dVAT_4ValueForVATPercentage_eod=Convert.ToDouble(dVAT_4ValueForVATPercentage_eod)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									dVAT_4VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_4VatTaxForVATPercentege_eod)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									dVAT_4ValueForVATPercentage=Convert.ToDouble(dVAT_4ValueForVATPercentage)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVAT_4VatTaxForVATPercentege=Convert.ToDouble(dVAT_4VatTaxForVATPercentege)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));										
								}
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])==1)
								{
									dVAT_1ValueForVATPercentage_eod=Convert.ToDouble(dVAT_1ValueForVATPercentage_eod)+Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_1VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_1VatTaxForVATPercentege_eod)+Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_1ValueForVATPercentage=Convert.ToDouble(dVAT_1ValueForVATPercentage)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString())/100);
									dVAT_1VatTaxForVATPercentege=Convert.ToDouble(dVAT_1VatTaxForVATPercentege)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
								else if(Convert.ToDouble(orDataRow[i]["VATPErcentage"])==12.5)
								{
									dVAT_12_5ValueForVATPercentage_eod=Convert.ToDouble(dVAT_12_5ValueForVATPercentage_eod)+Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_12_5VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege_eod)+Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_12_5ValueForVATPercentage=Convert.ToDouble(dVAT_12_5ValueForVATPercentage)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVAT_12_5VatTaxForVATPercentege=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
								else 
								{
									dVATValueForVATPercentage_eod=Convert.ToDouble(dVATValueForVATPercentage_eod)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									dVatVatTaxForVATPercentege_eod=Convert.ToDouble(dVatVatTaxForVATPercentege_eod)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									dVATValueForVATPercentage=Convert.ToDouble(dVATValueForVATPercentage)+Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)+Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
							}
							else if(orDataRow[i]["subEntryTYpe"].ToString()=="RETURN")
							{
								// Exempted returns are split the same way as exempted sales and
								// subtracted from both the _eod and the ordinary bucket of their
								// rate.
								if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"]) ==4)
								{
									dVAT_4ValueForVATPercentage_eod=Convert.ToDouble(dVAT_4ValueForVATPercentage_eod)-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_4VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_4VatTaxForVATPercentege_eod)-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_4ValueForVATPercentage=Convert.ToDouble(dVAT_4ValueForVATPercentage)-Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVAT_4VatTaxForVATPercentege=Convert.ToDouble(dVAT_4VatTaxForVATPercentege)-Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
								else if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"])==1)
								{
									dVAT_1ValueForVATPercentage_eod=Convert.ToDouble(dVAT_1ValueForVATPercentage_eod)-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_1VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_1VatTaxForVATPercentege_eod)-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_1ValueForVATPercentage=Convert.ToDouble(dVAT_1ValueForVATPercentage)-Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVAT_1VatTaxForVATPercentege=Convert.ToDouble(dVAT_1VatTaxForVATPercentege)-Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
								else if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT" && Convert.ToDouble(orDataRow[i]["VATPErcentage"])==12.5)
								{
									dVAT_12_5ValueForVATPercentage_eod=Convert.ToDouble(dVAT_12_5ValueForVATPercentage_eod)-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_12_5VatTaxForVATPercentege_eod=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege_eod)-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString()))/100);
									dVAT_12_5ValueForVATPercentage=Convert.ToDouble(dVAT_12_5ValueForVATPercentage)-Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									dVAT_12_5VatTaxForVATPercentege=Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege)-Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
								}
								else 
								{
									// In this last branch the EOD share is subtracted even for a
									// DISCOUNT line, while the ordinary remainder is subtracted
									// only for lines that are not DISCOUNT.
									dVATValueForVATPercentage_eod=Convert.ToDouble(dVATValueForVATPercentage_eod)-Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									dVatVatTaxForVATPercentege_eod=Convert.ToDouble(dVatVatTaxForVATPercentege_eod)-Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDataRow[i]["PercentageEOD"].ToString())/100);
									if(Convert.ToString(orDataRow[i]["VATPErcentage"]).ToUpper()!="DISCOUNT") 
									{
										dVATValueForVATPercentage=Convert.ToDouble(dVATValueForVATPercentage)-Math.Round(Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["NetSalesAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
										dVatVatTaxForVATPercentege=Convert.ToDouble(dVatVatTaxForVATPercentege)-Math.Round(Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())-Math.Round((Fun.setValue(orDataRow[i]["VatTaxAmount"].ToString())*Fun.setValue(orDTCMaster.Rows[0]["PercentageEOD"].ToString()))/100));
									}
								}
							}
						}
					}
					// Ordinary totals across all rates; these, and not the _eod totals, are what
					// the form receives.
					TotalVATValueOther= Convert.ToDouble(dVAT_1ValueForVATPercentage)+Convert.ToDouble(dVAT_12_5ValueForVATPercentage)+Convert.ToDouble(dVAT_4ValueForVATPercentage)+Convert.ToDouble(dVATValueForVATPercentage);
					TotalVATTaxOther= Convert.ToDouble(dVAT_1VatTaxForVATPercentege)+Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege)+Convert.ToDouble(dVAT_4VatTaxForVATPercentege)+Convert.ToDouble(dVatVatTaxForVATPercentege);



					TotalCalValue=Convert.ToDouble(dVAT_1ValueForVATPercentage_eod)+Convert.ToDouble(dVAT_12_5ValueForVATPercentage_eod)+Convert.ToDouble(dVAT_4ValueForVATPercentage_eod)+Convert.ToDouble(dVATValueForVATPercentage_eod);
					TotalVatTaxAmount= Convert.ToDouble(dVAT_1VatTaxForVATPercentege_eod)+Convert.ToDouble(dVAT_12_5VatTaxForVATPercentege_eod)+Convert.ToDouble(dVAT_4VatTaxForVATPercentege_eod)+Convert.ToDouble(dVatVatTaxForVATPercentege_eod);

					// The cast throws InvalidCastException if _cc holds anything other than a
					// frmPart1.
					frmPart1 fp1=(frmPart1) this._cc;

					// The value total goes into both the _r and _a boxes of item iii, and the tax
					// total into both boxes of item iv. ToString uses the current culture's number
					// format.
					fp1.part1_tb2_iii_r.Text=Convert.ToDouble(TotalVATValueOther).ToString();  
					fp1.part1_tb2_iii_a.Text=Convert.ToDouble(TotalVATValueOther).ToString();  

					fp1.part1_tb2_iv_r.Text=Convert.ToDouble(TotalVATTaxOther).ToString();  
					fp1.part1_tb2_iv_a.Text=Convert.ToDouble(TotalVATTaxOther).ToString();  
				}
			}
		}

		/// <summary>
		/// Static, so one value is shared by every instance of the form. The for loops in this
		/// class declare their own local i, which hides this field inside those loops.
		/// </summary>
		public static int i=0;

		/// <summary>
		/// Static tables shared by every instance and created once, when the class is first used.
		/// </summary>
		public static DataTable Dt_rsCustomer=new DataTable();
		public static DataTable Dt_rsFillingtype=new DataTable();

		/// <summary>
		/// Nets SALESUS81 sales against their returns for lines with zero CSTPercentage and one of
		/// four particulars, and stores the result in Amountsch6b_VI on the frmPart1 in _cc.
		/// Example: basic lines summing to 50000 and returns summing to 2000 store 48000.
		/// </summary>
		private void CalForSCH6B()
		{
			DataTable dtBasic=new System.Data.DataTable();
			DataTable dtReturn=new System.Data.DataTable();

			double	dSch6b=0;

			// isnull(sum(...),0) makes an empty match give 0 rather than NULL, and a SUM with no
			// GROUP BY always returns exactly one row.
			str = "SELECT isnull(sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on " ;
			str+="CDetail.CMasterID = CMaster.CMasterID ";
			str+=" where CMaster.FillingType = 'AnnualCombined' AND  CMaster.customercode = @CustomerCode AND Yearid = @YearID";
			str+= " and EntryType='SALESUS81' and SubEntryType='BASIC' and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)') ";
			str+= " and CSTPercentage=0 ";


			// A fresh DataSet replaces the shared Ds field, so tables filled into the previous Ds,
			// such as those from scheduleIVPart1, can no longer be reached through Ds after this
			// call.
			Ds=new System.Data.DataSet();

			Da= new SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustomerCode",selectedCustCode);
			Da.SelectCommand.Parameters.AddWithValue("@YearID",YearID.Selected_values);
			Da.Fill(Ds,"rsBasic");
	
			dtBasic=Ds.Tables["rsBasic"];

			// The aggregate query always returns one row, so this test and the one before the
			// subtraction both pass whenever the query succeeds.
			if(dtBasic.Rows.Count>0)
			{
				dSch6b=Fun.setValue(dtBasic.Rows[0]["NetSalesAmount"].ToString());
			}

			// Same filter with SubEntryType RETURN. The particular list must stay in step with the
			// basic query, or returns would be netted against sales they were never matched with.
			str = " SELECT isnull (sum(NetSalesAmount),0) as NetSalesAmount FROM CDetail inner join CMaster on " ;
			str+="CDetail.CMasterID = CMaster.CMasterID ";
			str+=" where CMaster.FillingType = 'AnnualCombined' AND  CMaster.customercode = @CustomerCode AND Yearid = @YearID";
			str+= " and EntryType='SALESUS81' and SubEntryType='RETURN'";
			str+= " and (Particular='Form I' or Particular='G/Return General' or Particular='Sales Covered U/s 8(5)' or Particular='Sales U/s 6(3)' ) ";
			str+= " and CSTPercentage=0 ";

			// Replaced again, so after this method Ds holds only rsReturn.
			Ds=new System.Data.DataSet();

			Da= new SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustomerCode",selectedCustCode);
			Da.SelectCommand.Parameters.AddWithValue("@YearID",YearID.Selected_values);
			Da.Fill(Ds,"rsReturn");
	
			dtReturn=Ds.Tables["rsReturn"];

			if(dtBasic.Rows.Count>0)
			{
				dSch6b=Convert.ToDouble(dSch6b)-Fun.setValue(dtReturn.Rows[0]["NetSalesAmount"].ToString());

			}

			// Throws InvalidCastException if _cc is not a frmPart1.
			frmPart1 fp1=(frmPart1) this._cc;
			fp1.Amountsch6b_VI=Convert.ToDouble(dSch6b);
		}

		private void frmSelectAudit13new1_Load(object sender, System.EventArgs e)
		{
			// Only years with an id below 6 are offered, newest first. Records keeps the rows used
			// later for the dealer lookup.
			Records=Fun.FillComboNew(YearID,"YearMaster","YearFrom + '-' + YearTo","YearID"," where yearid < 6"," Order By YearID desc");
			// RevisedUpdate starts false each time the form loads.
			RevisedUpdate=false;

		}

		private void YearID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
	
		}

		private void optSoftware_CheckedChanged(object sender, System.EventArgs e)
		{

		}


		/// <summary>
		/// Searches column 0 of Records for a row that starts with the typed dealer code and warns
		/// if none does. StartsWith is case-sensitive and culture-aware, so "ab" does not match
		/// "AB12". An empty box matches any row, so clearing it gives no warning while Records has
		/// rows. This relies on Records having been set by the load handler.
		/// </summary>
		private void CustomerCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool bExists=false;
			string sValue=((Control)CustomerCode).Text;

			// Stops at the first match; only column 0 is compared.
			for(int i=0;i<Records.Rows.Count;i++)
			{
				if(Records.Rows[i][0].ToString().StartsWith(sValue))
				{
					bExists=true;
					break;
				}
			}

			if(bExists==false)
			{
				// MessageBox.Show is modal, so input to the form waits until the message is
				// closed.
				MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Have You Consolidated the Annual Return and Editted the Annula Return as per Return and as per Audit for the Relevant Year \n Or \n 2)Have You checked option 'Covered By VAT Audit' in Dealer Details? ");
			}
		}

		/// <summary>
		/// Runs the same search on every text change, so each keystroke that leaves no matching row
		/// shows the message again.
		/// </summary>
		private void CustomerCode_TextChanged(object sender, System.EventArgs e)
		{
			bool bExists=false;
			string sValue=((Control)CustomerCode).Text;

			for(int i=0;i<Records.Rows.Count;i++)
			{
				if(Records.Rows[i][0].ToString().StartsWith(sValue))
				{
					bExists=true;
					break;
				}
			}

			if(bExists==false)
			{
				MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Have You Consolidated the Annual Return and Editted the Annula Return as per Return and as per Audit for the Relevant Year \n Or \n 2)Have You checked option 'Covered By VAT Audit' in Dealer Details? ");
			}
		}

		/// <summary>
		/// Same search and message as the selection and text-change handlers.
		/// </summary>
		private void CustomerCode_TextUpdate(object sender, System.EventArgs e)
		{
			bool bExists=false;
			string sValue=((Control)CustomerCode).Text;

			for(int i=0;i<Records.Rows.Count;i++)
			{
				if(Records.Rows[i][0].ToString().StartsWith(sValue))
				{
					bExists=true;
					break;
				}
			}

			if(bExists==false)
			{
				MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Have You Consolidated the Annual Return and Editted the Annula Return as per Return and as per Audit for the Relevant Year \n Or \n 2)Have You checked option 'Covered By VAT Audit' in Dealer Details? ");
			}
		}

		/// <summary>
		/// Same search over Records, reading CustomerCode's text; when a match exists, that text is
		/// assigned back to CustomerCode unchanged.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			bool bExists=false;
			string sValue=((Control)CustomerCode).Text;

			for(int i=0;i<Records.Rows.Count;i++)
			{
				if(Records.Rows[i][0].ToString().StartsWith(sValue))
				{
					bExists=true;
					break;
				}
			}

			if(bExists==false)
			{
				MessageBox.Show("Dealer Not Found? \n Check ? \n 1) Have You Consolidated the Annual Return and Editted the Annula Return as per Return and as per Audit for the Relevant Year \n Or \n 2)Have You checked option 'Covered By VAT Audit' in Dealer Details? ");
			}
			else
			{
				((Control)CustomerCode).Text=sValue;
			}
		}
	}
}
