/*
 * Works out the composition-scheme figures for one customer and year, using the form's shared
 * connection `Con`, dataset `Ds` and adapter `Da`. Ret232Part1 sums retailer sales and purchases
 * for each half-year. It picks a 5% or 8% rate for each half and adds the taxable retailer amount
 * into the 5% or 8% sales buckets. It then adds baker, motor dealer, hotelier and caterer sales
 * from the customer's current CDetail master, and writes total turnover and total tax into four
 * text boxes on the `_cc` Part 1 form. CalFor232 reads the customer's AnnualCombined master and
 * its detail rows, then sets the shared `Balance` and `Total232Tax` fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace AuditNew
{
	public partial class frmSelectAudit13
	{
        private void Ret232Part1()
        {
            int i;
            double Comp_Good_Excl = 0;
            double Comp_Low_5 = 0, Comp_High_above_12 = 0;
            double PurElect = 0;

            // These buckets start at zero once per call and are never reset between passes, so the
            // two retailer halves and the later CDetail sales all add into the same Comp_Hotel_5
            // and Comp_Hotel_8 totals.
            double Comp_Mot_Veh_5 = 0, Comp_Med_Mot_Veh_4 = 0;
            double Comp_Baker_12 = 0, Comp_Med_Baker_4 = 0, Comp_Baker_6 = 0;
            double Comp_Hotel_10 = 0, Comp_Hotel_5 = 0, Comp_Hotel_8 = 0;
            double Comp_Hotel_Tot = 0, Comp_Caterer_Tot = 0;

            // Running net of the retailer purchases that are deducted from taxable sales; BASIC
            // rows add to it and every other SubEntryType subtracts.
            double PurEntTaxRet5 = 0;
            double PurConsSalesRet04 = 0;
            double taxtobepaid5 = 0;
            double TotalRetTaxAmount = 0, AmtForTax5 = 0, AmtForTax8 = 0, Guran10 = 0, guran8 = 0;
            double Guran5 = 0, Guran6 = 0, Guran12 = 0;
            // Rate chosen separately for each half from the mix of sales: 5 when low-rate and 4%
            // sales exceed half of the non-excluded sales, otherwise 8.
            double Percentage5 = 0;
            double RetailerDeduction;
            double TurnOverElect = 0;

            System.Data.DataTable Dt_rsRetailer = new System.Data.DataTable();
            System.Data.DataTable Dt_rsCompositonSales = new System.Data.DataTable();
            System.Data.DataRow[] dr;

            // Joins each detail row to its master so Half and RetailerDeduction come with it; only
            // retailer composition sales and purchases from half 1 with consider = 1 are fetched.
            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN " +
            "dbo.CDetail ON dbo.CMaster.CMasterID = dbo.CDetail.CMasterID " +
            "where cmaster.customercode=@CustCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION') " +
            " and comptype='Retailer' and half=1 and str(consider)=1";

            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // Fill adds rows to the Ds table named Dt_rsRetailer and keeps rows already in it,
            // which is why that table is cleared before the half 2 fill.
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsRetailer = Ds.Tables["Dt_rsRetailer"];

            // With no half 1 rows, the whole half 1 calculation is skipped and nothing is added to
            // the 5% or 8% buckets.
            if (Dt_rsRetailer.Rows.Count > 0)
            {
                // Half 1 sales through RETAILER
                dr = Dt_rsRetailer.Select("Entrytype='SALESCOMPOSITION'");

                // BASIC rows add their NetSalesAmount and any other SubEntryType subtracts it, so
                // returns and adjustments net against the basic sales.
                for (i = 0; i <= (dr.Length - 1); i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            // Goods Excluded is tested first, whatever its VAT. The others are
                            // bucketed by VatPercentage 0, 4, or 12.5/20; a row with any other
                            // rate lands in no bucket and does not affect the result.
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                Comp_Good_Excl += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                Comp_Low_5 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                Comp_Med_Mot_Veh_4 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dr[i]["VatPercentage"]) == 20)
                                Comp_High_above_12 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }
                    else
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                Comp_Good_Excl -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                Comp_Low_5 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                Comp_Med_Mot_Veh_4 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dr[i]["VatPercentage"]) == 20)
                                Comp_High_above_12 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }
                }

                // Purchase rows only; the Half=1 test repeats the SQL filter.
                dr = Dt_rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");

                for (i = 0; i <= (dr.Length - 1); i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // For RetailerType Retailer, only TF Goods, RD, or URD at zero VAT count,
                        // at their gross amount; any other RetailerType counts every row at its
                        // net amount.
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                dr[i]["CompSubType"].ToString() == "RD" ||
                                (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                PurEntTaxRet5 += Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurEntTaxRet5 += Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                dr[i]["CompSubType"].ToString() == "RD" ||
                                (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                PurEntTaxRet5 -= Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurEntTaxRet5 -= Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                    }
                }

                // Total of all four sales buckets, Goods Excluded included; every later use
                // subtracts Comp_Good_Excl back out.
                TotalRetTaxAmount = Convert.ToDouble(Comp_Low_5) + Convert.ToDouble(Comp_Med_Mot_Veh_4) + Convert.ToDouble(Comp_High_above_12) + Convert.ToDouble(Comp_Good_Excl);

                // Example: Low 30000, 4% 10000, high 60000, excluded 5000 gives a total of 105000
                // and a threshold of round(100000 * 50 / 100) = 50000. Math.Round uses banker's
                // rounding, so a .5 result goes to the even whole number.
                PurConsSalesRet04 = Math.Round((Convert.ToDouble(TotalRetTaxAmount) - Convert.ToDouble(Comp_Good_Excl)) * 50 / 100);

                // Continuing the example, 30000 + 10000 = 40000 is not above 50000, so Percentage5
                // becomes 8; a strictly greater sum is needed for 5.
                if ((Convert.ToDouble(Comp_Low_5) + Convert.ToDouble(Comp_Med_Mot_Veh_4)) > PurConsSalesRet04)
                    Percentage5 = 5;
                else
                    Percentage5 = 8;

                // RetailerDeduction is read from the first row only, since every row carries its
                // master's value; the else branch cannot run inside this block.
                if (Dt_rsRetailer.Rows.Count > 0)
                    RetailerDeduction = Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                else
                    RetailerDeduction = 0;

                // Continuing the example with 40000 of purchases and a 10000 deduction: 105000 -
                // 5000 - 40000 - 10000 = 50000 taxable.
                AmtForTax5 = Convert.ToDouble(TotalRetTaxAmount) - Convert.ToDouble(Comp_Good_Excl) - Convert.ToDouble(PurEntTaxRet5) - Convert.ToDouble(RetailerDeduction);

                // A negative or zero result is clamped to 0, so it adds nothing to the rate
                // buckets below; taxtobepaid5 here would be round(50000 * 0.08) = 4000.
                if (Convert.ToDouble(AmtForTax5) > 0)
                    taxtobepaid5 = Math.Round(Convert.ToDouble(AmtForTax5) * Convert.ToDouble(Percentage5 / 100));
                else
                    AmtForTax5 = 0;

                // The taxable amount joins the hotel 5% or 8% bucket so the final rate calculation
                // taxes it with those sales.
                if (Convert.ToDouble(Percentage5) == 5)
                {
                    Comp_Hotel_5 += AmtForTax5;
                }
                else if (Convert.ToDouble(Percentage5) == 8)
                {
                    Comp_Hotel_8 += AmtForTax5;
                }
            }


            // Half 2 sales through RETAILER
            Comp_Good_Excl = 0; Comp_Low_5 = 0; Comp_Med_Mot_Veh_4 = 0; Comp_High_above_12 = 0;
            // Per-half accumulators are reset; the Comp_Hotel buckets keep the half 1 amount.
            PurEntTaxRet5 = 0;
            taxtobepaid5 = 0;
            // Dt_rsRetailer is the Ds table by now (when half 1 filled it), so clearing it stops
            // half 1 rows being counted again after the next Fill.
            Dt_rsRetailer.Rows.Clear();

            str = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN " +
            "   dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID " +
            "where cmaster.customercode=@CustCode and yearid=@YearID and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION') " +
            " and comptype='Retailer' and half=2 and str(consider)=1";

            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsRetailer");
            Dt_rsRetailer = Ds.Tables["Dt_rsRetailer"];

            // Same calculation as half 1 on the half 2 rows; an empty result skips it.
            if (Dt_rsRetailer.Rows.Count > 0)
            {
                dr = Dt_rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");

                for (i = 0; i <= (dr.Length - 1); i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                Comp_Good_Excl += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                Comp_Low_5 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                Comp_Med_Mot_Veh_4 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dr[i]["VatPercentage"]) == 20)
                                Comp_High_above_12 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }
                    else
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                                Comp_Good_Excl -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                                Comp_Low_5 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                                Comp_Med_Mot_Veh_4 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                            else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dr[i]["VatPercentage"]) == 20)
                                Comp_High_above_12 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }
                }

                // The Half=2 test repeats the SQL filter.
                dr = Dt_rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");

                for (i = 0; i <= (dr.Length - 1); i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                dr[i]["CompSubType"].ToString() == "RD" ||
                                (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                PurEntTaxRet5 += Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurEntTaxRet5 += Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                dr[i]["CompSubType"].ToString() == "RD" ||
                                (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                PurEntTaxRet5 -= Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                        }
                        else
                            PurEntTaxRet5 -= Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                    }
                }

                TotalRetTaxAmount = Convert.ToDouble(Comp_Low_5) + Convert.ToDouble(Comp_Med_Mot_Veh_4) + Convert.ToDouble(Comp_High_above_12) + Convert.ToDouble(Comp_Good_Excl);
                PurConsSalesRet04 = Math.Round((Convert.ToDouble(TotalRetTaxAmount) - Convert.ToDouble(Comp_Good_Excl)) * 50 / 100);

                if ((Convert.ToDouble(Comp_Low_5) + Convert.ToDouble(Comp_Med_Mot_Veh_4)) > PurConsSalesRet04)
                    Percentage5 = 5;
                else
                    Percentage5 = 8;

                // Unlike half 1, the deduction is not subtracted here but below, after the rate is
                // chosen; the resulting amount is the same.
                AmtForTax5 = Convert.ToDouble(TotalRetTaxAmount) - Convert.ToDouble(Comp_Good_Excl) - Convert.ToDouble(PurEntTaxRet5);

                RetailerDeduction = 0;

                // Always true inside this block; the first row's RetailerDeduction is subtracted
                // from the taxable amount.
                if (Dt_rsRetailer.Rows.Count > 0)
                {
                    RetailerDeduction += Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                    AmtForTax5 -= Convert.ToDouble(Dt_rsRetailer.Rows[0]["RetailerDeduction"]);
                }

                // Percentage5 is multiplied before the division by 100, which gives the same value
                // as half 1's Percentage5 / 100 form.
                if (Convert.ToDouble(AmtForTax5) > 0)
                    taxtobepaid5 = Math.Round(Convert.ToDouble(AmtForTax5) * Convert.ToDouble(Percentage5) / 100);
                else
                    AmtForTax5 = 0;

                if (Convert.ToDouble(Percentage5) == 5)
                {
                    Comp_Hotel_5 += AmtForTax5;
                }
                else if (Convert.ToDouble(Percentage5) == 8)
                {
                    Comp_Hotel_8 += AmtForTax5;
                }
            }

            // The master row is taken from Dt_rsCustomer, a form table filled elsewhere; it must
            // hold at least one row or Rows[0] throws.
            str = "SELECT * from cdetail where cmasterid=@CMasterID";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["Cmasterid"]);
            Da.Fill(Ds, "Dt_rstmp");
            Dt_rsCompositonSales = Ds.Tables["Dt_rstmp"];

            // Every composition sale of this master is read here, retailer rows included, but only
            // the four CompType values below change any total.
            dr = Dt_rsCompositonSales.Select("EntryType='SALESCOMPOSITION'");

            for (i = 0; i <= dr.Length - 1; i++)
            {
                if (dr[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // Comp_Baker_12 collects all baker sales, while the 4% and 6% rows are also
                    // counted separately; only those two subsets are taxed later.
                    if (dr[i]["CompType"].ToString() == "Baker")
                    {
                        Comp_Baker_12 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            Comp_Med_Baker_4 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 6)
                            Comp_Baker_6 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        // All motor dealer sales are gathered regardless of their VAT rate.
                        Comp_Mot_Veh_5 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        // Hotelier/Caterer rows at 8, 10 or 5 percent go into the same buckets
                        // that already hold the retailer amounts.
                        Comp_Hotel_Tot += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 8)
                            Comp_Hotel_8 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 10)
                            Comp_Hotel_10 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 5)
                            Comp_Hotel_5 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Caterer")
                    {
                        // Caterer rows at 6% are pooled with baker 6% sales in Comp_Baker_6, and
                        // their 8% and 10% rows with the hotel buckets.
                        Comp_Caterer_Tot += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 6)
                            Comp_Baker_6 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 8)
                            Comp_Hotel_8 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 10)
                            Comp_Hotel_10 += Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                }
                else
                {
                    // Mirrors the BASIC branch with subtraction for non-BASIC rows.
                    if (dr[i]["CompType"].ToString() == "Baker")
                    {
                        Comp_Baker_12 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            Comp_Med_Baker_4 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 6)
                            Comp_Baker_6 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        Comp_Mot_Veh_5 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        Comp_Hotel_Tot -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 8)
                            Comp_Hotel_8 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 10)
                            Comp_Hotel_10 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 5)
                            Comp_Hotel_5 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                    else if (dr[i]["CompType"].ToString() == "Caterer")
                    {
                        Comp_Caterer_Tot -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        if (Convert.ToDouble(dr[i]["VatPercentage"]) == 6)
                            Comp_Baker_6 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 8)
                            Comp_Hotel_8 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        else if (Convert.ToDouble(dr[i]["VatPercentage"]) == 10)
                            Comp_Hotel_10 -= Convert.ToDouble(dr[i]["NetSalesAmount"]);
                    }
                }
            }

            TurnOverElect = Convert.ToDouble(Comp_Mot_Veh_5);
            // Allowed purchases are taken as 85% of motor turnover. Example: 100000 of sales gives
            // PurElect 85000.
            PurElect = Math.Round(Convert.ToDouble(Comp_Mot_Veh_5) * 85 / 100);
            Comp_Hotel_Tot = Comp_Hotel_Tot + Comp_Caterer_Tot;


            // AmtForTax5 is reused here and now holds the motor dealer taxable value, replacing
            // the retailer value from the halves; in the example it is 100000 - 85000 = 15000.
            AmtForTax5 = Convert.ToDouble(TurnOverElect) - Convert.ToDouble(PurElect);
            // Each bucket is taxed at its own rate without rounding: the baker 4% bucket at 4%,
            // and the hotel 5/8/10 and baker 6 buckets at their rates. The motor margin is taxed
            // at 12.5%, so the example's 15000 gives Guran12 = 1875.
            AmtForTax8 = Convert.ToDouble(Comp_Med_Baker_4) * 4 / 100;
            Guran5 = Convert.ToDouble(Comp_Hotel_5) * 5 / 100;
            Guran6 = Convert.ToDouble(Comp_Baker_6) * 6 / 100;
            guran8 = Convert.ToDouble(Comp_Hotel_8) * 8 / 100;
            Guran10 = Convert.ToDouble(Comp_Hotel_10) * 10 / 100;
            Guran12 = Convert.ToDouble(AmtForTax5) * 12.5 / 100;
            Guran5 = Convert.ToDouble(Comp_Hotel_5) * 5 / 100;

            //Part1.frm
            {
                // _cc must hold a frmPart1New13 instance; otherwise the cast throws
                // InvalidCastException.
                frmPart1New13 tempLocalVar = (frmPart1New13)_cc;
                // Both iii boxes receive the same total taxable turnover: the taxed buckets plus
                // the motor margin. Convert.ToString formats the double with the current culture.
                tempLocalVar.part1_tb2_iii_r.Text = Convert.ToString(Convert.ToDouble(Comp_Med_Baker_4) + Convert.ToDouble(Comp_Hotel_5) + Convert.ToDouble(Comp_Baker_6) + Convert.ToDouble(Comp_Hotel_8) + Convert.ToDouble(Comp_Hotel_10) + Convert.ToDouble(AmtForTax5));
                tempLocalVar.part1_tb2_iii_a.Text = Convert.ToString(Convert.ToDouble(Comp_Med_Baker_4) + Convert.ToDouble(Comp_Hotel_5) + Convert.ToDouble(Comp_Baker_6) + Convert.ToDouble(Comp_Hotel_8) + Convert.ToDouble(Comp_Hotel_10) + Convert.ToDouble(AmtForTax5));

                // Both iv boxes receive the same total tax: the sum of the per-rate amounts
                // computed above.
                tempLocalVar.part1_tb2_iv_r.Text = Convert.ToString(Convert.ToDouble(AmtForTax8) + Convert.ToDouble(Guran5) + Convert.ToDouble(Guran6) + Convert.ToDouble(guran8) + Convert.ToDouble(Guran10) + Convert.ToDouble(Guran12));
                tempLocalVar.part1_tb2_iv_a.Text = Convert.ToString(Convert.ToDouble(AmtForTax8) + Convert.ToDouble(Guran5) + Convert.ToDouble(Guran6) + Convert.ToDouble(guran8) + Convert.ToDouble(Guran10) + Convert.ToDouble(Guran12));
            }
        }

        /// <summary>
        /// Reads the customer's AnnualCombined master for the selected year and derives the shared
        /// Balance and Total232Tax fields from it and its detail rows. If no master row is found,
        /// both fields keep whatever values they held before the call.
        /// </summary>
        private void CalFor232()
        {
            short i;

            System.Data.DataTable Dt_rsCMstr = new System.Data.DataTable(), Dt_rsCDet = new System.Data.DataTable();
            System.Data.DataRow[] dr;

            // Accumulators for excluded retailer sales, retailer purchases, the non-composition
            // sales columns and the motor dealer allowance; each starts at zero per call.
            double RetailerComp = 0, RetTaxConsideration = 0, RetConSales = 0, MotDTaxConsideration = 0;

            // Only the first matching master row is used below.
            str = "SELECT * FROM CMaster where FillingType = 'AnnualCombined' AND customercode = @CustCode" +
            " AND Yearid = @YearID";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsCMstr");
            Dt_rsCMstr = Ds.Tables["Dt_rsCMstr"];
            if (Dt_rsCMstr.Rows.Count > 0)
            {
                // Balance starts as the sum of SalesComposition, SalesTransit, MedicineMargin,
                // VATGR and CSTGR.
                Balance = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesComposition"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]);
                Balance = Convert.ToDouble(Balance) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);

                // RetConSales is the same sum without SalesComposition, so subtracting it later
                // leaves only SalesComposition from this start.
                RetConSales = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SalesTransit"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MedicineMargin"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["VATGR"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CSTGR"]);

                // Total232Tax adds up the master's set-off and per-category tax columns; it is not
                // changed by the detail rows.
                Total232Tax = Convert.ToDouble(Dt_rsCMstr.Rows[0]["SetoffETPaid"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["MotorTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["BakerTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["CatererTax"]) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RestaurantTax"]);

                str = "SELECT * FROM Cdetail where cmasterid = @CMasterID";
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCMstr.Rows[0]["CMasterID"]);
                Da.Fill(Ds, "Dt_rsCDet");
                Dt_rsCDet = Ds.Tables["Dt_rsCDet"];
                // With no detail rows, RetailerComp, RetTaxConsideration and MotDTaxConsideration
                // stay 0, but the master's RetailerDeduction is still subtracted below.
                if (Dt_rsCDet.Rows.Count > 0)
                {

                    //**********Retailer composition taxconsideration & sales transit
                    dr = Dt_rsCDet.Select("CompSubType = 'Goods Excluded' AND COMPTYPE = 'Retailer'");
                    // Nets Goods Excluded retailer sales: BASIC rows add and other SubEntryTypes
                    // subtract.
                    for (i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            RetailerComp = Convert.ToDouble(RetailerComp) + Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            RetailerComp = Convert.ToDouble(RetailerComp) - Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }

                    // Purchases count only when CompType is Retailer; rows of other CompTypes
                    // change nothing.
                    dr = Dt_rsCDet.Select("EntryType='PURCHASERDCOMPOSITION'");
                    for (i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                // Medicine Retailer is treated like Retailer here, which
                                // Ret232Part1 does not do; both take gross amounts only for TF
                                // Goods, RD or zero-VAT URD.
                                if (dr[i]["RetailerType"].ToString() == "Retailer" || dr[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                        dr[i]["CompSubType"].ToString() == "RD" ||
                                        (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                    {
                                        RetTaxConsideration = Convert.ToDouble(RetTaxConsideration) + Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    RetTaxConsideration = Convert.ToDouble(RetTaxConsideration) + Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                                }
                            }

                        }
                        else
                        {
                            // Non-BASIC rows are taken in when CompType is Retailer. Retailer and
                            // Medicine Retailer types are filtered by subtype at gross amounts;
                            // all others subtract the net amount.
                            if (dr[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dr[i]["RetailerType"].ToString() == "Retailer" || dr[i]["RetailerType"].ToString() == "Medicine Retailer")
                                {
                                    if (dr[i]["CompSubType"].ToString() == "TF Goods" ||
                                        dr[i]["CompSubType"].ToString() == "RD" ||
                                        (dr[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dr[i]["VAtPercentage"]) == 0))
                                    {
                                        RetTaxConsideration = Convert.ToDouble(RetTaxConsideration) - Convert.ToDouble(dr[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    RetTaxConsideration = Convert.ToDouble(RetTaxConsideration) - Convert.ToDouble(dr[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                    }

                    // Net motor dealer sales, BASIC adding and other rows subtracting.
                    dr = Dt_rsCDet.Select("EntryType='SALESCOMPOSITION' AND CompType = 'Motor Dealer'");
                    for (i = 0; i < dr.Length; i++)
                    {
                        if (dr[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            MotDTaxConsideration = Convert.ToDouble(MotDTaxConsideration) + Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                        else
                        {
                            MotDTaxConsideration = Convert.ToDouble(MotDTaxConsideration) - Convert.ToDouble(dr[i]["NetSalesAmount"]);
                        }
                    }
                    // Reduced to a rounded 85% allowance, as in Ret232Part1; e.g. 40000 of net
                    // sales becomes 34000.
                    MotDTaxConsideration = Math.Round(Convert.ToDouble(MotDTaxConsideration) * 85 / 100);
                }

                // RetailerComp becomes excluded sales plus retailer purchases plus the master's
                // RetailerDeduction.
                RetailerComp = Convert.ToDouble(RetailerComp) + Convert.ToDouble(RetTaxConsideration) + Convert.ToDouble(Dt_rsCMstr.Rows[0]["RetailerDeduction"]);
                // Because RetConSales cancels its own columns, Balance ends as SalesComposition
                // minus RetailerComp minus the motor allowance. Example: 200000 - (5000 + 40000 +
                // 10000) - 34000 = 111000.
                Balance = Convert.ToDouble(Balance) - Convert.ToDouble(RetailerComp) - Convert.ToDouble(RetConSales) - MotDTaxConsideration;
            }
        }
    }
}
