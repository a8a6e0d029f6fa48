/*
 * Builds the Schedule III composition and sales rows of an audit detail table from the cdetail and
 * cmaster records of one cmasterid, taken from the first row of frmPart1.rsAnnualCombined.
 * Composition sales are split by dealer kind into _III class totals and by VAT rate into local
 * balance and tax pairs. Retailer gross, less its deductions, is then taxed at the cmaster
 * retailer rate, and ordinary sales and cmaster carried amounts are added in. The sum of all tax
 * goes to frmPart1.sch3_9ba, purchase totals are set on the way, and thirteen rate rows are
 * appended to the caller's table. Database access goes through the class members Con, Da, Ds and
 * Sql.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Data.Odbc;

using Microsoft.Win32;

namespace AuditNew
{
	partial class LoadAuditDetail
	{
        /// <summary>
        /// Fills rsAuditDetail with one row per rate and otherwise works only through the fields it
        /// sets, returning nothing. rsAuditDetail must already have rate, taxable, tax, taxable1,
        /// tax1, Diff, Section and ID columns. frmPart1.rsAnnualCombined must have a row and the
        /// matching cmaster row must exist, since both are read at index 0 without checks.
        /// </summary>
        private void compositionvaluesForSchIIIOld(DataTable rsAuditDetail)
		{
            DataRow[] drow; DataTable rstmpSchIII = new DataTable(); DataTable rsCmaster = new DataTable();
			int i;
			// NetAmount is set afresh for every composition row before it is used, so its value
			// between rows does not matter.
			double NetAmount=0;
			// By the rate tests below, the pairs hold these rates: VatTaxable 12.5,
			// SalesWCBalance4 4, SalesWCBalance1_Balance2_Balance5 5, SalesWCBalance03 6,
			// SalesWCBalance1_5 8, SalesWCBalance1 10 and SalesWCBalance3_5 25. Each balance goes
			// with the tax named beside it; go by the tests, not the names.
			double VatTaxableAmount=0; double VatTaxAmount=0;
			double SalesWCBalance4=0;
			double SalesWCTax4=0;
			double SalesWCBalance1_Balance2_Balance5=0;
			double SalesWCTax1_Tax2_Tax5=0;
			double SalesWCBalance03=0;
			double SalesWCTax03=0;
			double SalesWCBalance1_5=0;
			double SalesWCTax1_5=0; 
			double SalesWCBalance1=0; 
            double SalesWCTax1 = 0; double SalesWCBalance3_5 = 0; double SalesWCTax3_5 = 0;
            // The four slab pairs collect ordinary sales at 1, 1.5, 2 and 3 percent, in that
            // order, and the two SchIIISlabWise pairs collect those at 15 and 20 percent.
            double SalesBalanceSlab1 = 0; double SalesTaxSlab1 = 0;
            double SalesBalanceSlab2 = 0; double SalesTaxSlab2 = 0;
            double SalesBalanceSlab3 = 0; double SalesTaxSlab3 = 0;
            double SalesBalanceSlab4 = 0; double SalesTaxSlab4 = 0;
            double SchIIISlabWise15TaxableValue = 0; double SchIIISlabWise15TaxAmount = 0;
            double SchIIISlabWise20TaxableValue = 0; double SchIIISlabWise20TaxAmount = 0;
            // These _III totals are class fields, not locals, so zeroing them here and at the
            // reset below keeps totals from an earlier call out of this one.
            RetailerGrossExcluded_III = 0; RetailerGross_III = 0;
    
            // All cdetail rows of the current cmasterid are loaded once, and each later loop picks
            // its own entry types from this in-memory table with Select. Fill adds to a table of
            // this name if Ds already holds one, and every loop reads all rows in it.
            Sql="SELECT * from cdetail where cmasterid=@cmasterid";
			Da=new SqlDataAdapter (Sql,Con);
            // The same cmasterid value later selects the cmaster row, so both reads concern one
            // cmasterid.
            Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1.rsAnnualCombined.Rows[0]["Cmasterid"]);
            Da.Fill(Ds, "rstmpSchIII");
            rstmpSchIII = Ds.Tables["rstmpSchIII"];
            RestaurantNet_III=0;BakerNet_III=0;MotorGross_III=0;
			 // In composition sales each row feeds one dealer-kind total and, unless it is a
			 // retailer row, one rate pair. BASIC rows add and rows with any other SubEntryType
			 // subtract, so a RETURN of 10000 cancels a BASIC of 10000 in both.
			 drow=rstmpSchIII.Select("entrytype='SALESCOMPOSITION'");
			 for(i=0;i<drow.Length;i++)
			 {							
				if(drow[i]["SubEntryType"].ToString()=="BASIC") 
				{                    
					// Retailer amounts go only into the two retailer totals, split on CompSubType,
					// and reach the rate pairs later as a single balance at the cmaster retailer
					// rate. A CompType matching none of these names adds to no dealer total but
					// still feeds a rate pair.
					if(drow[i]["CompType"].ToString()=="Retailer")
                    {
                        if (drow[i]["CompSubType"].ToString() == "Goods Excluded") RetailerGrossExcluded_III+= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                        else RetailerGross_III+= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    }
                    else if (drow[i]["CompType"].ToString() == "Baker") BakerNet_III += Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    else if (drow[i]["CompType"].ToString() == "Motor Dealer") MotorGross_III += Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    else if (drow[i]["CompType"].ToString() == "Hotelier/Caterer" || drow[i]["CompType"].ToString() == "Caterer") RestaurantNet_III += Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    // A Motor Dealer row counts at 15 percent of its amount in its rate pair,
                    // while MotorGross_III keeps the full amount. For 123450 the pair gets 123450
                    // * 15 / 100 = 18517.5, which Math.Round takes to the even 18518. The stored
                    // VATTaxAmount is added unchanged. DataRow column lookups ignore case, so
                    // NetSaLesAmount reads NetSalesAmount.
                    if (drow[i]["CompType"].ToString() == "Motor Dealer")
                        NetAmount = Math.Round(Fun.setValue(drow[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                    else 
                        NetAmount = Fun.setValue(drow[i]["NetSaLesAmount"].ToString());
					 // Only non-retailer rows are placed by rate. A rate other than 4, 5, 6, 8,
					 // 10, 25 and 12.5 leaves the row out of every pair, though it still counts in
					 // its dealer total above.
					 if (drow[i]["CompType"].ToString()!="Retailer")
					 {
						// The rate text is read as a double, so a stored 12.5 matches none of
						// these whole rates and reaches the 12.5 test at the end. A null or
						// DBNull rate throws here.
						if(Convert .ToDouble (drow[i]["VatPercentage"])==4)
						{
							SalesWCBalance4= SalesWCBalance4 + NetAmount;
							SalesWCTax4= SalesWCTax4+ Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==5)
						{
							SalesWCBalance1_Balance2_Balance5= SalesWCBalance1_Balance2_Balance5 + NetAmount;
							SalesWCTax1_Tax2_Tax5=SalesWCTax1_Tax2_Tax5+Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==6)
						{
							SalesWCBalance03= SalesWCBalance03 + NetAmount;
							SalesWCTax03=SalesWCTax03 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==8)
						{
							SalesWCBalance1_5= SalesWCBalance1_5 + NetAmount;
							SalesWCTax1_5=SalesWCTax1_5 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==10)
						{
							SalesWCBalance1= SalesWCBalance1 + NetAmount;
							SalesWCTax1=SalesWCTax1 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
                        else if (Convert.ToDouble(drow[i]["VatPercentage"]) == 25)
						{
							SalesWCBalance3_5= SalesWCBalance3_5 + NetAmount;
							SalesWCTax3_5=SalesWCTax3_5 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
                        else if (Convert.ToDouble(drow[i]["VatPercentage"]) == 12.5)
						{
							VatTaxableAmount= VatTaxableAmount + NetAmount;
							VatTaxAmount=VatTaxAmount + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
					 }
				}
				 else
				{
					// This branch mirrors the BASIC branch with every sign turned, so a change to
					// one branch needs the same change in the other to keep additions and returns
					// in step.
					if(drow[i]["CompType"].ToString()=="Retailer")
					{
                        if (drow[i]["CompSubType"].ToString() == "Goods Excluded") RetailerGrossExcluded_III-= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                        else RetailerGross_III -= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
					}
                    else if (drow[i]["CompType"].ToString() == "Baker") BakerNet_III -= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    else if (drow[i]["CompType"].ToString() == "Motor Dealer") MotorGross_III -= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    else if (drow[i]["CompType"].ToString() == "Hotelier/Caterer" || drow[i]["CompType"].ToString() == "Caterer") RestaurantNet_III -= Fun.setValue(drow[i]["NetSalesAmount"].ToString());
                    if (drow[i]["CompType"].ToString() == "Motor Dealer")
                        NetAmount = Math.Round(Fun.setValue(drow[i]["NetSaLesAmount"].ToString()) * 15 / 100);
                    else
                        NetAmount = Fun.setValue(drow[i]["NetSaLesAmount"].ToString());
					if (drow[i]["CompType"].ToString()!="Retailer")
					{
						if(Convert .ToDouble (drow[i]["VatPercentage"])==4)
						{
                            SalesWCBalance4 = SalesWCBalance4 - NetAmount;
							SalesWCTax4= SalesWCTax4- Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==5)
						{
							SalesWCBalance1_Balance2_Balance5= SalesWCBalance1_Balance2_Balance5 - NetAmount;
							SalesWCTax1_Tax2_Tax5=SalesWCTax1_Tax2_Tax5- Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==6)
						{
							SalesWCBalance03= SalesWCBalance03 - NetAmount;
							SalesWCTax03=SalesWCTax03- Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==8)
						{
							SalesWCBalance1_5= SalesWCBalance1_5- NetAmount;
							SalesWCTax1_5=SalesWCTax1_5- Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
						else if(Convert .ToDouble (drow[i]["VatPercentage"])==10)
						{
							SalesWCBalance1= SalesWCBalance1 - NetAmount;
							SalesWCTax1=SalesWCTax1 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}										
                        else if (Convert.ToDouble(drow[i]["VatPercentage"]) == 25)
						{
							SalesWCBalance3_5= SalesWCBalance3_5 - NetAmount;
							SalesWCTax3_5=SalesWCTax3_5 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}
                        else if (Convert.ToDouble(drow[i]["VatPercentage"]) == 12.5)
						{
							VatTaxableAmount= VatTaxableAmount - NetAmount;
							VatTaxAmount=VatTaxAmount  - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
						}					
					} 
				}
			 }
             // In retailer purchases, BASIC rows add GROSSPURCHASEAMOUNT and all others subtract.
             // Rows of other dealer kinds are read but leave the total unchanged.
             double Retailerpurchase26 = 0;
             drow = rstmpSchIII.Select("entrytype='PURCHASERDCOMPOSITION'");
             for (i = 0; i < drow.Length; i++)
             {
                 if (drow[i]["SubEntryType"].ToString() == "BASIC")
				{
					if(drow[i]["CompType"].ToString()=="Retailer")
					{
						Retailerpurchase26= Retailerpurchase26 + Fun.setValue(drow[i]["GROSSPURCHASEAMOUNT"].ToString());
					}
                   
				}
				else 
					{
						if(drow[i]["CompType"].ToString()=="Retailer")
						{
							Retailerpurchase26 = Retailerpurchase26 - Fun.setValue(drow[i]["GROSSPURCHASEAMOUNT"].ToString());

						}						
					} 
             }
             double RetailerDeductionLimit = 0;
             Sql = "SELECT * from cmaster where cmasterid=@cmasterid";
             Da = new SqlDataAdapter(Sql, Con);
             Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmPart1.rsAnnualCombined.Rows[0]["Cmasterid"]);
             // The cmaster row supplies the retailer deduction, the retailer tax rate and the
             // carried amounts added near the end. Only Rows[0] is read, so an empty result
             // throws.
             Da.Fill(Ds, "rsCmasterSchIII"); rsCmaster = Ds.Tables["rsCmasterSchIII"];
             // The deduction allowed against retailer gross is the stored RetailerDeduction plus
             // the net retailer purchases, and goods-excluded sales are added to it at the next
             // step.
             RetailerDeduction_III = Fun.setValue(rsCmaster.Rows[0]["RetailerDeduction"].ToString()) + Retailerpurchase26;
             RetailerDeductionLimit = RetailerGrossExcluded_III + RetailerDeduction_III;
             // Worked case: gross 500000, excluded 100000, a stored deduction of 50000 and
             // purchases of 150000 give a limit of 300000 and a balance of 200000. At a retailer
             // rate of 5, the 5 percent pair gains 200000 and Math.Round(10000) tax.
             Double Sch3Balance = RetailerGross_III - RetailerDeductionLimit;
             // A negative balance is clamped to zero, so deductions above gross never lower the
             // other pairs.
             if (Sch3Balance < 0)
                 Sch3Balance = 0;
             // The stored retailer rate is converted to Int16 and matched only to 5, 8 and 6. Any
             // other rate leaves the retailer balance out of every pair and out of sch3_9ba, and a
             // DBNull value makes the conversion throw.
             if (Convert.ToInt16(rsCmaster.Rows[0]["RetailerTaxPercentage"]) == 5)
             {
                 SalesWCBalance1_Balance2_Balance5 = SalesWCBalance1_Balance2_Balance5
                     + Sch3Balance;
                 SalesWCTax1_Tax2_Tax5 = SalesWCTax1_Tax2_Tax5
                     + Math.Round(Sch3Balance * 5 / 100);
             }
             else if (Convert.ToInt16(rsCmaster.Rows[0]["RetailerTaxPercentage"]) == 8)
             {
                 SalesWCBalance1_5 = SalesWCBalance1_5
                     + Sch3Balance;
                 SalesWCTax1_5 = SalesWCTax1_5
                     + Math.Round(Sch3Balance * 8 / 100);
             }
             else if (Convert.ToInt16(rsCmaster.Rows[0]["RetailerTaxPercentage"]) == 6)
             {
                 SalesWCBalance03 = SalesWCBalance03
                     + Sch3Balance;
                 SalesWCTax03 = SalesWCTax03
                     + Math.Round(Sch3Balance * 6 / 100);
             }

             // Ordinary sales of four entry types add into the same pairs as composition sales,
             // with amounts taken as stored and no dealer-kind scaling. Here only RETURN rows
             // subtract; every other SubEntryType adds, unlike the BASIC test in the composition
             // loop.
             drow = rstmpSchIII.Select("entrytype='SALESMEDICINE1ST' or entrytype='SALESTAXABLE' or entrytype='SALESMS' or entrytype='SALESEC'");
             for (i = 0; i < drow.Length; i++)
             {
                 // The rate text is read as a double, so 1.5 misses the ==1 test and is caught by
                 // the exact 1.5 test, and 12.5 passes the whole rates to its own test.
                 if (Convert.ToDouble(drow[i]["VATPercentage"]) == 1)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesBalanceSlab1 += Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab1 += Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesBalanceSlab1 -= Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab1 -= Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 1.5)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesBalanceSlab2 += Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab2 += Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesBalanceSlab2 -= Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab2 -= Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 2)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesBalanceSlab3 += Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab3 += Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesBalanceSlab3 -= Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab3 -= Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 3)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesBalanceSlab4 += Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab4 += Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesBalanceSlab4 -= Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesTaxSlab4 -= Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 4)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance4 = SalesWCBalance4 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax4 = SalesWCTax4 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance4 = SalesWCBalance4 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax4 = SalesWCTax4 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 5)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance1_Balance2_Balance5 = SalesWCBalance1_Balance2_Balance5 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1_Tax2_Tax5 = SalesWCTax1_Tax2_Tax5 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance1_Balance2_Balance5 = SalesWCBalance1_Balance2_Balance5 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1_Tax2_Tax5 = SalesWCTax1_Tax2_Tax5 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 6)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance03 = SalesWCBalance03 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax03 = SalesWCTax03 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance03 = SalesWCBalance03 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax03 = SalesWCTax03 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 8)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance1_5 = SalesWCBalance1_5 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1_5 = SalesWCTax1_5 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance1_5 = SalesWCBalance1_5 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1_5 = SalesWCTax1_5 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 10)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance1 = SalesWCBalance1 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1 = SalesWCTax1 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance1 = SalesWCBalance1 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax1 = SalesWCTax1 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 25)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SalesWCBalance3_5 = SalesWCBalance3_5 + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax3_5 = SalesWCTax3_5 + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SalesWCBalance3_5 = SalesWCBalance3_5 - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SalesWCTax3_5 = SalesWCTax3_5 - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToDouble(drow[i]["VATPercentage"]) == 12.5)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         VatTaxableAmount = VatTaxableAmount + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         VatTaxAmount = VatTaxAmount + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         VatTaxableAmount = VatTaxableAmount - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         VatTaxAmount = VatTaxAmount - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToInt16(drow[i]["VATPercentage"]) == 15)
                 {
                     // Rows reach the 15 and 20 tests only after missing every rate above. A rate
                     // matching none of the tests is left out of all totals.
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SchIIISlabWise15TaxableValue = SchIIISlabWise15TaxableValue + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SchIIISlabWise15TaxAmount = SchIIISlabWise15TaxAmount + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SchIIISlabWise15TaxableValue = SchIIISlabWise15TaxableValue - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SchIIISlabWise15TaxAmount = SchIIISlabWise15TaxAmount - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }
                 else if (Convert.ToInt16(drow[i]["VATPercentage"]) == 20)
                 {
                     if (drow[i]["SUbENtryType"].ToString() != "RETURN")
                     {
                         SchIIISlabWise20TaxableValue = SchIIISlabWise20TaxableValue + Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SchIIISlabWise20TaxAmount = SchIIISlabWise20TaxAmount + Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                     else
                     {
                         SchIIISlabWise20TaxableValue = SchIIISlabWise20TaxableValue - Fun.setValue(drow[i]["NetSalesAMount"].ToString());
                         SchIIISlabWise20TaxAmount = SchIIISlabWise20TaxAmount - Fun.setValue(drow[i]["VATTaxAmount"].ToString());
                     }
                 }

             }

             // Amounts kept on the cmaster row are folded into the pairs after both sales loops.
             // Each pair takes only the columns named in its sum, so a new cmaster column counts
             // only once it is added here.
             SalesBalanceSlab1 = SalesBalanceSlab1 + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance41Percent"].ToString());
             SalesTaxSlab1 = SalesTaxSlab1 + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax41Percent"].ToString());

             // Slab 2 takes two cmaster balances and the two matching taxes; the pairs below take
             // one to four columns each in the same way.
             SalesBalanceSlab2 = SalesBalanceSlab2
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance315Percent"].ToString());
             SalesTaxSlab2 = SalesTaxSlab2
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax315Percent"].ToString());

             SalesBalanceSlab3 = SalesBalanceSlab3
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance42Percent"].ToString());
             SalesTaxSlab3 = SalesTaxSlab3
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax42Percent"].ToString());

             SalesBalanceSlab4 = SalesBalanceSlab4
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance43Percent"].ToString());
             SalesTaxSlab4 = SalesTaxSlab4
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax43Percent"].ToString());

             // The 4 percent pair takes four cmaster columns for its balance and four for its tax.
             SalesWCBalance4 = SalesWCBalance4
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance24Percent"].ToString())
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance54Percent"].ToString());
             SalesWCTax4 = SalesWCTax4
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax24Percent"].ToString())
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax54Percent"].ToString());

             SalesWCBalance1_Balance2_Balance5 = SalesWCBalance1_Balance2_Balance5
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance15Percent"].ToString())
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance25Percent"].ToString());
             SalesWCTax1_Tax2_Tax5 = SalesWCTax1_Tax2_Tax5
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax15Percent"].ToString())
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax25Percent"].ToString());

             // The 12.5 and 8 percent pairs take two columns each, while the 6, 10 and 25 percent
             // pairs and the 15 and 20 percent slabs take none.
             VatTaxableAmount = VatTaxableAmount
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance2125Percent"].ToString());
             VatTaxAmount = VatTaxAmount
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax2125Percent"].ToString());

             SalesWCBalance1_5 = SalesWCBalance1_5
             + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCBalance38Percent"].ToString());
             SalesWCTax1_5 = SalesWCTax1_5
                     + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(rsCmaster.Rows[0]["SalesWCTax38Percent"].ToString());

             // sch3_9ba is the sum of all thirteen tax totals, so it must be taken after the
             // cmaster amounts are added. It matches the sum of the tax column in the rows written
             // below.
             frmPart1.sch3_9ba =
                       SalesTaxSlab1 + SalesTaxSlab2
                 + SalesTaxSlab3 + SalesTaxSlab4
                 + SalesWCTax4 + SalesWCTax1_Tax2_Tax5
                 + VatTaxAmount + SalesWCTax1_5
                 + SalesWCTax03 + SalesWCTax1
                 + SalesWCTax3_5
                 + SchIIISlabWise15TaxAmount + SchIIISlabWise20TaxAmount
                 ;
                 // The purchase totals are class fields reset here. PurchaseRDURDTF_III collects
                 // from this loop and the next one, so it must not be reset between them.
                 PurchaseNotLiableforSetoff_III = 0;
                 PurchaseRDURDTF_III = 0;
				// In registered purchases ShortCode is tested first, so an OE row goes to the
				// not-liable total whatever its rate, and a PUS5 row goes to PurchaseRDURDTF_III.
				// Other rows count only when their rate is 0. Every row adds, whatever its
				// SubEntryType.
				drow=rstmpSchIII.Select("entrytype='PURCHASERD' or entrytype='PURCHASERDEC'");
				 for(i=0;i<drow.Length;i++)
				 {	
                     if (drow[i]["ShortCode"].ToString() == "OE")
                     {
                         // The amount added is gross less ExemptedPPEC; a gross of 80000 with
                         // ExemptedPPEC of 5000 adds 75000.
                         PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(drow[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(drow[i]["ExemptedPPEC"].ToString());
                     }
                     else if (drow[i]["ShortCode"].ToString() == "PUS5")
                     {
                         PurchaseRDURDTF_III = PurchaseRDURDTF_III + Fun.setValue(drow[i]["NetPurchaseAmount"].ToString());
                     }
                     else if (Convert .ToDouble (drow[i]["VatPercentage"])==0)
						{
                            PurchaseNotLiableforSetoff_III = PurchaseNotLiableforSetoff_III + Fun.setValue(drow[i]["GrossPurchaseAmount"].ToString()) - Fun.setValue(drow[i]["ExemptedPPEC"].ToString());
						}
				 }
         PurchaseURDCGNCG_III = 0;
         // The LIKE pattern takes every entry type that starts with PURCHASEURD, including
         // PURCHASEURDTF itself.
         drow = rstmpSchIII.Select("entrytype like 'PURCHASEURD%'");
         for (i = 0; i < drow.Length; i++)
         {
             // RETURN rows subtract and all others add. PURCHASEURDTF rows go to
             // PurchaseRDURDTF_III on top of the PUS5 amounts from the loop above, and every other
             // URD type goes to PurchaseURDCGNCG_III.
             if (drow[i]["SUbENtryType"].ToString() != "RETURN")
             {
                 if (drow[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                 {
                     PurchaseURDCGNCG_III = PurchaseURDCGNCG_III + Fun.setValue(drow[i]["NetPurchaseAmount"].ToString());
                 }
                 else
                 {
                     PurchaseRDURDTF_III = PurchaseRDURDTF_III + Fun.setValue(drow[i]["NetPurchaseAmount"].ToString());
                 }
             }
             else
             {
                 if (drow[i]["ENtryType"].ToString() != "PURCHASEURDTF")
                 {
                     PurchaseURDCGNCG_III = PurchaseURDCGNCG_III - Fun.setValue(drow[i]["NetPurchaseAmount"].ToString());
                 }
                 else
                 {
                     PurchaseRDURDTF_III = PurchaseRDURDTF_III - Fun.setValue(drow[i]["NetPurchaseAmount"].ToString());
                 }

             }
         }
         // Thirteen rows are appended, all with Section SI233 and IDs 1 to 13. The IDs follow the
         // order of adding, not the rate, and taxable1 and tax1 repeat taxable and tax.
         DataRow drow2 = rsAuditDetail.NewRow(); double taxable = 0, tax = 0;
         // ID 1 is the 12.5 percent pair, including its cmaster amounts.
         drow2["rate"] = 12.5; taxable = VatTaxableAmount; tax = VatTaxAmount;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 1;
         rsAuditDetail.Rows.Add(drow2);

         // Each block builds a fresh row from NewRow, sets its rate and matching pair, and adds
         // it. NewRow returns a new row each time, so reusing drow2 leaves the row just added
         // untouched.
         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 8; taxable = SalesWCBalance1_5; tax = SalesWCTax1_5;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 2;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 4; taxable = SalesWCBalance4; tax = SalesWCTax4;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 3;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 1; taxable = SalesBalanceSlab1; tax = SalesTaxSlab1;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 4;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 1.5; taxable = SalesBalanceSlab2; tax = SalesTaxSlab2;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 5;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 5; taxable = SalesWCBalance1_Balance2_Balance5; tax = SalesWCTax1_Tax2_Tax5;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 6;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         // IDs 7 and 8 carry the 15 and 20 percent slabs, which come only from ordinary sales,
         // with no cmaster amounts and no retailer balance.
         drow2["rate"] = 15; taxable = SchIIISlabWise15TaxableValue; tax = SchIIISlabWise15TaxAmount;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 7;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 20; taxable = SchIIISlabWise20TaxableValue; tax = SchIIISlabWise20TaxAmount;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 8;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         // IDs 9 and 10 are the 2 and 3 percent slabs, placed after the 15 and 20 percent rows, so
         // readers that order by ID see this sequence.
         drow2["rate"] = 2; taxable = SalesBalanceSlab3; tax = SalesTaxSlab3;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 9;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 3; taxable = SalesBalanceSlab4; tax = SalesTaxSlab4;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 10;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 6; taxable = SalesWCBalance03; tax = SalesWCTax03;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 11;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         drow2["rate"] = 10; taxable = SalesWCBalance1; tax = SalesWCTax1;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 12;
         rsAuditDetail.Rows.Add(drow2);

         drow2 = rsAuditDetail.NewRow(); taxable = 0; tax = 0;
         // The last row, ID 13, holds the 25 percent pair, built only from non-retailer
         // composition sales and ordinary sales.
         drow2["rate"] = 25; taxable = SalesWCBalance3_5; tax = SalesWCTax3_5;
         drow2["taxable"] = taxable;
         drow2["tax"] = tax;
         drow2["taxable1"] = taxable;
         drow2["tax1"] = tax;
         drow2["Diff"] = Math.Abs(tax - tax);
         drow2["Section"] = "SI233";
         drow2["ID"] = 13;
         rsAuditDetail.Rows.Add(drow2);
		}
	}
}
