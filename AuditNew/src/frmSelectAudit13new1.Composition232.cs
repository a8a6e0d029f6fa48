/*
 * Works out composition-scheme sales and tax figures for the selected customer and year from the
 * CMaster and CDetail tables in SQL Server, through the form's shared connection, adapter, query
 * string and DataSet fields. Ret232Part1 reads the retailer rows for each half year, picks a 5 or
 * 8 percent rate for each half from its mix of sales, and adds that half's taxable amount to a
 * rate bucket. It then adds baker, motor dealer, hotelier/caterer and caterer sales to the same
 * buckets and writes the total taxable sales and total tax into four text boxes on the frmPart1
 * form held in _cc. CalFor232 reads the annual combined master row and sets the Balance and
 * Total232Tax fields. Each Fill adds rows to a named table in Ds, creating the table on first use,
 * so a later fill into the same name adds to whatever rows are already there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;

namespace AuditNew
{
    public partial class frmSelectAudit13new1 : Form
    {
        /// <summary>
        /// Runs three passes in a fixed order: first-half retailer, second-half retailer, then the
        /// other composition types. It fills the five and eight percent buckets as it goes and ends
        /// by writing the summed buckets and taxes to the part 1 form.
        /// </summary>
        void Ret232Part1()
        {
            int i;
            // First-half retailer accumulators. TFSales, FourSales, TwelveSales and HalfSales are
            // reset at 161 and reused for the second half.
            double GoodsExcludedBasicSales = 0, TFSales = 0, FourSales = 0, TwelveSales = 0, RetailerPurchaserDeduction = 0, TotalSales = 0, HalfSales = 0,
                Rate = 0, TaxableSales = 0, RetailerTax = 0;

            // Rate buckets shared by both retailer halves and by the baker, caterer and motor
            // dealer pass. They are never reset inside the method, so every pass adds into the
            // same totals.
            double FourPercentSales = 0, FivePercentSales = 0, SixPercentSales = 0, EightPercentSales = 0, TenPercentSales = 0, MotorDealerTaxable = 0,
                FourPercentTax = 0, FivePercentTax = 0, SixPercentTax = 0, EightPercentTax = 0, TenPercentTax = 0, TwelvePercentTax = 0;

            // Second-half retailer counterparts, plus running totals for the other composition
            // types.
            double SecondRate = 0, SecondGoodsExcludedSales = 0, SecondPurchaserDeduction = 0, SecondTotalSales = 0, SecondTaxableSales = 0, SecondRetailerTax = 0,
                bakersales = 0, motordealersales = 0, hoteliercaterersales = 0, caterersales = 0, motordealerbasic = 0, motordealerdeduction = 0;
            double RetailerDeduction;
            DataTable Dt_rsCDet = new DataTable();
            DataTable Dt_rsTmp = new DataTable();
            DataRow[] Dr1;
            frmPart1 objPart1;

            // Keeps only first-half retailer sales and purchase rows whose consider flag is 1. The
            // join puts the master's Half and RetailerDeduction on every detail row, so the
            // filters and the deduction lookup below can read them from detail rows.
            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN dbo.CDetail ON    dbo." +
                "CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // Rows land in the DataSet table Dt_rsRetailer. The second-half query fills the same
            // table, which is why its rows are cleared at 166.
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsCDet = Ds.Tables["Dt_rsRetailer"];
            // With no first-half retailer rows, this whole block is skipped and the first half
            // adds nothing to the five or eight percent buckets.
            if (Dt_rsCDet.Rows.Count > 0)
            {
                //First Half sales for Retailer
                Dr1 = Dt_rsCDet.Select("Entrytype='SALESCOMPOSITION' ");
                // Each sales row is signed by its sub-entry type. Only the exact text BASIC adds
                // the net amount; any other value, including a null (which reads as empty text),
                // subtracts it, so returns reduce the totals. A null NetSalesAmount or
                // VatPercentage makes Convert throw.
                for (i = 0; i < Dr1.Length; i++)
                {
                    if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Dr1[i]["CompType"].ToString() == "Retailer")
                        {
                            // Goods Excluded is tested before VAT, so excluded goods never reach a
                            // VAT total. Rows at a VAT percentage other than 0, 4, 12.5 or 20 are
                            // ignored entirely.
                            if (Dr1[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                GoodsExcludedBasicSales = System.Convert.ToDouble(GoodsExcludedBasicSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 0)
                            {
                                TFSales = System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                            {
                                FourSales = System.Convert.ToDouble(FourSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 20)
                            {
                                TwelveSales = System.Convert.ToDouble(TwelveSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                        }
                    }
                    else
                    {
                        if (Dr1[i]["CompType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                GoodsExcludedBasicSales = System.Convert.ToDouble(GoodsExcludedBasicSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 0)
                            {
                                TFSales = System.Convert.ToDouble(TFSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                            {
                                FourSales = System.Convert.ToDouble(FourSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 20)
                            {
                                TwelveSales = System.Convert.ToDouble(TwelveSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                        }
                    }
                }

                // Purchase deductions use the same BASIC add, otherwise subtract rule. A row with
                // RetailerType Retailer counts its gross amount only when it is TF Goods, RD, or
                // URD at zero VAT. A row with any other RetailerType counts its net amount
                // whatever its sub-type.
                Dr1 = Dt_rsCDet.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
                for (i = 0; i < Dr1.Length; i++)
                {
                    if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Dr1[i]["RetailerType"].ToString() == "Retailer")
                        {
                            // The VAT check runs only for URD rows because || and &&
                            // short-circuit. Its value is converted to a whole number before the
                            // comparison with zero.
                            if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                            {
                                RetailerPurchaserDeduction += System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                            }
                        }
                        else
                        {
                            RetailerPurchaserDeduction += System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                        }
                    }
                    else
                    {
                        if (Dr1[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                            {
                                RetailerPurchaserDeduction -= System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                            }
                        }
                        else
                        {
                            RetailerPurchaserDeduction -= System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                        }
                    }
                }

                // Goods excluded are added here and subtracted again at 122 and 141, so they count
                // in neither the rate test nor the taxable amount.
                TotalSales = System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(FourSales) + System.Convert.ToDouble(TwelveSales) + System.Convert.ToDouble(GoodsExcludedBasicSales);
                // The rate test compares tax-free plus four percent sales with half of the
                // non-excluded sales. With TF 30000, Four 40000 and Twelve 50000, half is 60000
                // and 70000 > 60000, so the rate is 5. With Twelve at 80000, half is 75000, 70000
                // is not greater, and the rate is 8. A tie also gives 8.
                HalfSales = Math.Round((System.Convert.ToDouble(TotalSales) - System.Convert.ToDouble(GoodsExcludedBasicSales)) * 50 / 100);
                if (System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(FourSales) > HalfSales)
                {
                    Rate = 5;
                }
                else
                {
                    Rate = 8;
                }

                if (Dt_rsCDet.Rows.Count > 0)
                {
                    // The deduction is read from the first returned row only. The check at 36
                    // already guarantees that at least one row exists here.
                    RetailerDeduction = System.Convert.ToDouble(Dt_rsCDet.Rows[0]["RetailerDeduction"]);
                }
                else
                {
                    RetailerDeduction = 0;
                }

                // Example: non-excluded sales 120000, goods excluded 10000 (total 130000),
                // purchase deduction 20000 and retailer deduction 5000 give 130000 - 10000 - 20000
                // - 5000 = 95000.
                TaxableSales = System.Convert.ToDouble(TotalSales) - System.Convert.ToDouble(GoodsExcludedBasicSales) - System.Convert.ToDouble(RetailerPurchaserDeduction) - System.Convert.ToDouble(RetailerDeduction);
                // A zero or negative result is clamped to 0, so a half whose deductions exceed its
                // sales adds nothing to a bucket rather than reducing it.
                if (System.Convert.ToDouble(TaxableSales) > 0)
                {
                    RetailerTax = Math.Round(System.Convert.ToDouble(TaxableSales) * System.Convert.ToDouble(Rate / 100));
                }
                else
                {
                    TaxableSales = 0;
                }

                // The whole half's taxable amount goes into one bucket chosen by the rate,
                // regardless of how its sales split across VAT percentages. In the example, 95000
                // goes to FivePercentSales.
                if (System.Convert.ToDouble(Rate) == 5)
                {
                    FivePercentSales = System.Convert.ToDouble(FivePercentSales) + System.Convert.ToDouble(TaxableSales);
                }
                else if (System.Convert.ToDouble(Rate) == 8)
                {
                    EightPercentSales = System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(TaxableSales);
                }
            }

            // Starts the second half from zero. Goods excluded and purchase deductions have
            // separate second-half variables, while the five and eight percent buckets keep their
            // first-half totals so both halves add up.
            TFSales = 0;
            FourSales = 0;
            TwelveSales = 0;
            HalfSales = 0;
            SecondRate = 0;
            // Dt_rsCDet refers to the DataSet's Dt_rsRetailer table. Emptying it keeps first-half
            // rows out of the second-half Fill below.
            Dt_rsCDet.Rows.Clear();

            //Second Half sales for Retailer
            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo." +
                "CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";
            // Same query as the first half except half=2.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsCDet = Ds.Tables["Dt_rsRetailer"];
            // With no second-half rows, nothing is added for the second half and the method moves
            // on to the other types.
            if (Dt_rsCDet.Rows.Count > 0)
            {
                Dr1 = Dt_rsCDet.Select("Entrytype='SALESCOMPOSITION' ");
                for (i = 0; i < Dr1.Length; i++)
                {
                    if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Dr1[i]["CompType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                SecondGoodsExcludedSales = System.Convert.ToDouble(SecondGoodsExcludedSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 0)
                            {
                                TFSales = System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                            {
                                FourSales = System.Convert.ToDouble(FourSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 20)
                            {
                                TwelveSales = System.Convert.ToDouble(TwelveSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                        }
                    }
                    else
                    {
                        if (Dr1[i]["CompType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                SecondGoodsExcludedSales = System.Convert.ToDouble(SecondGoodsExcludedSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 0)
                            {
                                TFSales = System.Convert.ToDouble(TFSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                            {
                                FourSales = System.Convert.ToDouble(FourSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                            else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 12.5 || System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 20)
                            {
                                TwelveSales = System.Convert.ToDouble(TwelveSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                            }
                        }
                    }
                }

                Dr1 = Dt_rsCDet.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
                for (i = 0; i < Dr1.Length; i++)
                {
                    if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Dr1[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                            {
                                SecondPurchaserDeduction += System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                            }
                        }
                        else
                        {
                            SecondPurchaserDeduction += System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                        }
                    }
                    else
                    {
                        if (Dr1[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                            {
                                SecondPurchaserDeduction -= System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                            }
                        }
                        else
                        {
                            SecondPurchaserDeduction -= System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                        }
                    }
                }

                // The same rate test, applied to second-half figures only. Each half picks its
                // rate independently, so one half can be taxed at 5 and the other at 8.
                SecondTotalSales = System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(FourSales) + System.Convert.ToDouble(TwelveSales) + System.Convert.ToDouble(SecondGoodsExcludedSales);
                HalfSales = Math.Round((System.Convert.ToDouble(SecondTotalSales) - System.Convert.ToDouble(SecondGoodsExcludedSales)) * 50 / 100);
                if (System.Convert.ToDouble(TFSales) + System.Convert.ToDouble(FourSales) > HalfSales)
                {
                    SecondRate = 5;
                }
                else
                {
                    SecondRate = 8;
                }

                SecondTaxableSales = System.Convert.ToDouble(SecondTotalSales) - System.Convert.ToDouble(SecondGoodsExcludedSales) - System.Convert.ToDouble(SecondPurchaserDeduction);
                // The deduction comes from the first second-half row. Each half therefore
                // subtracts the deduction carried by its own master rows.
                RetailerDeduction = 0;
                if (Dt_rsCDet.Rows.Count > 0)
                {
                    RetailerDeduction = System.Convert.ToDouble(RetailerDeduction) + System.Convert.ToDouble(Dt_rsCDet.Rows[0]["RetailerDeduction"]);
                    SecondTaxableSales -= System.Convert.ToDouble(Dt_rsCDet.Rows[0]["RetailerDeduction"]);
                }

                if (System.Convert.ToDouble(SecondTaxableSales) > 0)
                {
                    SecondRetailerTax = Math.Round(System.Convert.ToDouble(SecondTaxableSales) * System.Convert.ToDouble(SecondRate) / 100);
                }
                else
                {
                    SecondTaxableSales = 0;
                }

                // The second-half taxable amount is added on top of any first-half amount already
                // in the chosen bucket.
                if (System.Convert.ToDouble(SecondRate) == 5)
                {
                    FivePercentSales = System.Convert.ToDouble(FivePercentSales) + System.Convert.ToDouble(SecondTaxableSales);
                }
                else if (System.Convert.ToDouble(SecondRate) == 8)
                {
                    EightPercentSales = System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(SecondTaxableSales);
                }
            }

            //Baker, Motor Dealer, Hotelier/Caterer and Caterer sales
            str = "SELECT * from cdetail where cmasterid=@CMasterID";
            // Reads every detail row of the master identified by the first row of Dt_rsCustomer,
            // with no half or consider filter. Dt_rsCustomer must hold at least one row, or
            // Rows[0] throws.
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["Cmasterid"]);
            Da.Fill(Ds, "Dt_rstmp");
            Dt_rsTmp = Ds.Tables["Dt_rstmp"];
            // Uses the same sign rule: BASIC adds and anything else subtracts. Comp types other
            // than the four tested are ignored. A VAT percentage outside a type's listed ones
            // changes that type's total but no bucket.
            Dr1 = Dt_rsTmp.Select("EntryType='SALESCOMPOSITION'");
            for (i = 0; i < Dr1.Length; i++)
            {
                if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // Baker rows feed only the 4 and 6 percent buckets. FourPercentSales gets no
                    // other input, since retailer four percent sales only affect the retailer rate
                    // test.
                    if (Dr1[i]["CompType"].ToString() == "Baker")
                    {
                        bakersales = System.Convert.ToDouble(bakersales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                        {
                            FourPercentSales = System.Convert.ToDouble(FourPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 6)
                        {
                            SixPercentSales = System.Convert.ToDouble(SixPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        // Motor dealer sales are only totalled here. After the loop they are taxed
                        // at 12.5 percent on the 15 percent left after an 85 percent deduction.
                        motordealersales = System.Convert.ToDouble(motordealersales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        // Hotelier/Caterer BASIC rows also accept 5 percent. The non-BASIC branch
                        // below takes a 5 percent return on this type off FivePercentSales.
                        hoteliercaterersales = System.Convert.ToDouble(hoteliercaterersales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 8)
                        {
                            EightPercentSales = System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 10)
                        {
                            TenPercentSales = System.Convert.ToDouble(TenPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 5)
                        {
                            FivePercentSales = System.Convert.ToDouble(FivePercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Caterer")
                    {
                        // Caterer rows feed the 6, 8 and 10 percent buckets. The 8 percent bucket
                        // is shared with the retailer halves that chose rate 8.
                        caterersales = System.Convert.ToDouble(caterersales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 6)
                        {
                            SixPercentSales = System.Convert.ToDouble(SixPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 8)
                        {
                            EightPercentSales = System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 10)
                        {
                            TenPercentSales = System.Convert.ToDouble(TenPercentSales) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                }
                else
                {
                    // Non-BASIC rows reverse the BASIC additions bucket for bucket, so a return at
                    // a given VAT percentage comes off the same bucket its sale went into.
                    if (Dr1[i]["CompType"].ToString() == "Baker")
                    {
                        bakersales = System.Convert.ToDouble(bakersales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 4)
                        {
                            FourPercentSales = System.Convert.ToDouble(FourPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 6)
                        {
                            SixPercentSales = System.Convert.ToDouble(SixPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        motordealersales = System.Convert.ToDouble(motordealersales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        hoteliercaterersales = System.Convert.ToDouble(hoteliercaterersales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 8)
                        {
                            EightPercentSales = System.Convert.ToDouble(EightPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 10)
                        {
                            TenPercentSales = System.Convert.ToDouble(TenPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 5)
                        {
                            FivePercentSales = System.Convert.ToDouble(FivePercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                    else if (Dr1[i]["CompType"].ToString() == "Caterer")
                    {
                        caterersales = System.Convert.ToDouble(caterersales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 6)
                        {
                            SixPercentSales = System.Convert.ToDouble(SixPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 8)
                        {
                            EightPercentSales = System.Convert.ToDouble(EightPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else if (System.Convert.ToDouble(Dr1[i]["VatPercentage"]) == 10)
                        {
                            TenPercentSales = System.Convert.ToDouble(TenPercentSales) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                }
            }

            motordealerbasic = System.Convert.ToDouble(motordealersales);
            // Math.Round uses round-half-to-even by default. For example, 100000 gives a deduction
            // of 85000, and 10 gives 8.5, which rounds to 8.
            motordealerdeduction = Math.Round(System.Convert.ToDouble(motordealersales) * 85 / 100);
            hoteliercaterersales = System.Convert.ToDouble(hoteliercaterersales) + System.Convert.ToDouble(caterersales);
            // Motor dealer taxable is sales minus the rounded deduction: 100000 - 85000 = 15000.
            MotorDealerTaxable = System.Convert.ToDouble(motordealerbasic) - System.Convert.ToDouble(motordealerdeduction);

            // Bucket taxes are not rounded, unlike the retailer and motor dealer amounts above. A
            // bucket of 95000 gives 95000 * 5 / 100 = 4750.
            FourPercentTax = System.Convert.ToDouble(FourPercentSales) * 4 / 100;
            FivePercentTax = System.Convert.ToDouble(FivePercentSales) * 5 / 100;
            SixPercentTax = System.Convert.ToDouble(SixPercentSales) * 6 / 100;
            EightPercentTax = System.Convert.ToDouble(EightPercentSales) * 8 / 100;
            TenPercentTax = System.Convert.ToDouble(TenPercentSales) * 10 / 100;
            // The 12.5 percent tax applies only to motor dealer taxable: 15000 * 12.5 / 100 =
            // 1875. Retailer twelve percent sales never reach this figure.
            TwelvePercentTax = System.Convert.ToDouble(MotorDealerTaxable) * 12.5 / 100;

            // _cc must hold a frmPart1 instance, or the cast throws InvalidCastException.
            objPart1 = (frmPart1)_cc;
            // The same total taxable sales, motor dealer taxable included, goes into both the _r
            // and _a boxes. Convert.ToString formats the double with the current culture.
            objPart1.part1_tb2_iii_r.Text = System.Convert.ToString(System.Convert.ToDouble(FourPercentSales) + System.Convert.ToDouble(FivePercentSales) + System.Convert.ToDouble(SixPercentSales) + System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(TenPercentSales) + System.Convert.ToDouble(MotorDealerTaxable));
            objPart1.part1_tb2_iii_a.Text = System.Convert.ToString(System.Convert.ToDouble(FourPercentSales) + System.Convert.ToDouble(FivePercentSales) + System.Convert.ToDouble(SixPercentSales) + System.Convert.ToDouble(EightPercentSales) + System.Convert.ToDouble(TenPercentSales) + System.Convert.ToDouble(MotorDealerTaxable));
            // The _r and _a tax boxes both get the sum of the six bucket taxes, including the
            // motor dealer 12.5 percent tax.
            objPart1.part1_tb2_iv_r.Text = System.Convert.ToString(System.Convert.ToDouble(FourPercentTax) + System.Convert.ToDouble(FivePercentTax) + System.Convert.ToDouble(SixPercentTax) + System.Convert.ToDouble(EightPercentTax) + System.Convert.ToDouble(TenPercentTax) + System.Convert.ToDouble(TwelvePercentTax));
            objPart1.part1_tb2_iv_a.Text = System.Convert.ToString(System.Convert.ToDouble(FourPercentTax) + System.Convert.ToDouble(FivePercentTax) + System.Convert.ToDouble(SixPercentTax) + System.Convert.ToDouble(EightPercentTax) + System.Convert.ToDouble(TenPercentTax) + System.Convert.ToDouble(TwelvePercentTax));
        }

 

        /// <summary>
        /// Sets the form fields Balance and Total232Tax from the customer's annual combined filing
        /// for the selected year. It leaves both fields untouched when that filing is missing.
        /// </summary>
        private void CalFor232()
        {
            short i;
            DataTable Dt_rsCMstr = new DataTable();
            DataTable Dt_rsCDet = new DataTable();
            DataRow[] Dr1;
            double GoodsExcludedAC = 0, RetailerPurchaserDeduction = 0, OtherSales = 0, MotorDealerPurchaserDeduction = 0;

            // Only the first returned master row is used later, so a second AnnualCombined row for
            // the same customer and year is ignored.
            str = "SELECT * FROM CMaster where FillingType = 'AnnualCombined' AND customercode = @CustomerCode AND Yearid = @YearID";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsCMstr");
            Dt_rsCMstr = Ds.Tables["Dt_rsCMstr"];
            if (Dt_rsCMstr.Rows.Count > 0)
            {
                // Balance starts as the master's composition sales plus transit, medicine margin,
                // VATGR and CSTGR.
                Balance = System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesComposition"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]);
                Balance = System.Convert.ToDouble(Balance) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);

                // OtherSales is everything in Balance except SalesComposition. Subtracting it at
                // 541 leaves only composition sales less deductions.
                OtherSales = System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);

                // The total composition tax is the sum of the set-off and per-type tax columns
                // held on the master row.
                Total232Tax = System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["SetoffETPaid"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["MotorTax"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["BakerTax"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerTax"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["CatererTax"]) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["RestaurantTax"]);

                

                str = "SELECT * FROM Cdetail where cmasterid = @CMasterID";
                Da = new SqlDataAdapter(str, Con);
                // Detail rows are read for the first master row only.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCMstr.Rows[0]["CMasterID"]);
                Da.Fill(Ds, "Dt_rsCDet");
                Dt_rsCDet = Ds.Tables["Dt_rsCDet"];
                // With no detail rows, all three deductions stay zero and Balance ends as
                // SalesComposition minus the master's RetailerDeduction.
                if (Dt_rsCDet.Rows.Count > 0)
                {
                    // Matches retailer Goods Excluded rows of any entry type. BASIC adds the net
                    // amount and other sub-entry types subtract it.
                    Dr1 = Dt_rsCDet.Select("CompSubType = 'Goods Excluded' AND COMPTYPE = 'Retailer'");
                    for (i = 0; i < Dr1.Length; i++)
                    {
                        if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            GoodsExcludedAC = System.Convert.ToDouble(GoodsExcludedAC) +  System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            GoodsExcludedAC = System.Convert.ToDouble(GoodsExcludedAC) -  System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }



                    // Only rows with CompType Retailer count; other comp types are skipped.
                    // Retailer and Medicine Retailer rows count their gross amount for TF Goods,
                    // RD or zero-VAT URD. Any other RetailerType counts its net amount.
                    Dr1 = Dt_rsCDet.Select("EntryType='PURCHASERDCOMPOSITION'");
                    for (i = 0; i < Dr1.Length; i++)
                    {
                        if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (Dr1[i]["CompType"].ToString() == "Retailer" )
                            {
                                if (Dr1[i]["RetailerType"].ToString() == "Retailer" || Dr1[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                                    {
                                        RetailerPurchaserDeduction = System.Convert.ToDouble(RetailerPurchaserDeduction) + System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    RetailerPurchaserDeduction = System.Convert.ToDouble(RetailerPurchaserDeduction) + System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                                } 
                            }
                          
                        }
                        else
                        {
                            // The non-BASIC branch mirrors the BASIC one: Retailer and Medicine
                            // Retailer get the sub-type check; all others subtract the net
                            // amount.
                            if (Dr1[i]["CompType"].ToString() == "Retailer")
                            {
                                if(Dr1[i]["RetailerType"].ToString() == "Retailer" || Dr1[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (Dr1[i]["CompSubType"].ToString() == "TF Goods" || Dr1[i]["CompSubType"].ToString() == "RD" || (Dr1[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(Dr1[i]["VAtPercentage"]) == 0))
                                    {
                                        RetailerPurchaserDeduction = System.Convert.ToDouble(RetailerPurchaserDeduction) - System.Convert.ToDouble(Dr1[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    RetailerPurchaserDeduction = System.Convert.ToDouble(RetailerPurchaserDeduction) - System.Convert.ToDouble(Dr1[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                    }
                    // Motor dealer net sales, signed by sub-entry type, are reduced to the 85
                    // percent deduction after the loop.
                    Dr1 = Dt_rsCDet.Select("EntryType='SALESCOMPOSITION' AND CompType = 'Motor Dealer'");
                    for (i = 0; i < Dr1.Length; i++)
                    {
                        if (Dr1[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            MotorDealerPurchaserDeduction = System.Convert.ToDouble(MotorDealerPurchaserDeduction) + System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            MotorDealerPurchaserDeduction = System.Convert.ToDouble(MotorDealerPurchaserDeduction) - System.Convert.ToDouble(Dr1[i]["NetSalesAmount"]);
                        }
                    }
                    // Example: net motor dealer sales of 100000 become a deduction of 85000,
                    // rounded half-to-even as in Ret232Part1.
                    MotorDealerPurchaserDeduction = Math.Round(System.Convert.ToDouble(MotorDealerPurchaserDeduction) * 85 / 100);


                }
                // GoodsExcludedAC is reused as the combined retailer deduction: goods excluded
                // plus purchase deduction plus the master's RetailerDeduction. Convert throws if
                // that column is null.
                GoodsExcludedAC = System.Convert.ToDouble(GoodsExcludedAC) + System.Convert.ToDouble(RetailerPurchaserDeduction) + System.Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerDeduction"]);

                // Example: SalesComposition 500000 and SalesTransit 20000 give Balance 520000 and
                // OtherSales 20000. With goods excluded 10000, purchase deduction 30000, retailer
                // deduction 5000 and motor deduction 85000, the result is 520000 - 45000 - 20000 -
                // 85000 = 370000.
                Balance = System.Convert.ToDouble(Balance) - System.Convert.ToDouble(GoodsExcludedAC) - System.Convert.ToDouble(OtherSales) - MotorDealerPurchaserDeduction;
            }
        }
    }
}
