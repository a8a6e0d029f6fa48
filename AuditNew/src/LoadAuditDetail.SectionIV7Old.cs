/*
 * Builds the purchase figures for audit section IV-7. It reads the customer's annual combined
 * CDetail rows for the selected year and keeps three purchase entry types. Net purchase amount and
 * setoff are summed per VAT rate, with BASIC rows added and RETURN rows subtracted. The sums set
 * PNTOTotal7_IV and PTaxTotal7_Iv, adjust NetExemptedPPEC and become eight rate rows appended to
 * the shared rsAuditDetail table. Con, iCustomerCode and iYearId must be set before the call, and
 * the shared Ds and Da are overwritten.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuditNew;


namespace AuditNew
{
    partial class LoadAuditDetail
    {



        /// <summary>
        /// Appends eight rows with Section "SecionIV7" on each call, so calling it twice leaves two
        /// sets in rsAuditDetail.
        /// </summary>
        void loadSection7Old(DataTable rsAuditDetial)
        {
            // One running sum per rate bucket, starting from zero on every call.
            // r4Additional_Taxable collects every nonzero rate that matches none of the listed
            // rates.
            double rs12_5Taxable = 0,
                   rs20Taxable = 0,  
                   rs5Taxable = 0,
                   rs4Taxable = 0, 
                   rs8Taxable = 0, 
                   rs1_5Taxable = 0, 
                   r25Taxable = 0, 
                   r1Taxable = 0, 
                   r4Additional_Taxable = 0, 
                   r5Additonal_Taxable = 0;
            // Tax counterparts of the buckets above, fed from the Setoff column rather than
            // NetPurchaseAmount.
            double rs12_5Tax = 0, 
                   rs20Tax = 0, 
                   rs5Tax = 0, rs4Tax = 0, 
                   rs8Tax = 0, 
                   rs1_5Tax = 0, 
                   r25Tax = 0, r1Tax = 0, 
                   r4Additional_Tax = 0, 
                   r5Additonal_Tax = 0;

            DataTable rsCDetail = new DataTable();
            // Joins master to detail on CMasterID and filters on filing type, customer and year.
            // Both numbers pass through Convert.ToInt32 before being concatenated, so a value that
            // cannot be converted throws before any query runs.
            string strCDetail = "SELECT CDetail.* FROM dbo.CMaster INNER JOIN dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where  "
                    + " FillingType = 'AnnualCombined' and cmaster.customercode="+ Convert.ToInt32(iCustomerCode) +" and yearid=" + Convert.ToInt32(iYearId) +"";
     
            // A fresh DataSet replaces the shared Ds, so tables filled into the previous one are
            // no longer reachable through it.
            Ds = new DataSet();
            Da = new SqlDataAdapter(strCDetail, Con);
            // The table is named rsCDetail so the next line can fetch it by that name.
            Da.Fill(Ds, "rsCDetail");
            rsCDetail = Ds.Tables["rsCDetail"];
            // Only these three entry types reach the loop; rows of every other entry type play no
            // part in this section.
            DataRow[] rsPurchase7 = rsCDetail.Select("entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS'");

            // Each step only adds or subtracts, so row order has no effect on the final sums
            // beyond floating-point rounding.
            for (int i = 0; i < rsPurchase7.Length; i++)
            {
                // Only BASIC and RETURN sub-entries count. A row with any other subEntryTYpe is
                // skipped entirely, including its NetExemptedPPEC.
                if (rsPurchase7[i]["subEntryTYpe"].ToString() == "BASIC")
                {
                    // NetExemptedPPEC is not reset in this method, so it builds on whatever value
                    // it held before the call. It grows even for rows that then stay out of the
                    // rate buckets.
                    NetExemptedPPEC = NetExemptedPPEC + Fun.setValue(rsPurchase7[i]["NetExemptedPPEC"].ToString());

                    // Rows whose ShortCode is PUS5 or OE, or whose rate is 0,
                    // stay out of the rate buckets. Their exempted amount was already added above.
                    if (rsPurchase7[i]["ShortCode"].ToString() != "PUS5"
                        && !(rsPurchase7[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 0))
                    {
                        // VATPErcentage is text, so the rates ahead of 12.5 and 1.5 are read as
                        // doubles: a 12.5 or 1.5 line passes them and reaches its own test.
                        if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 4) // 4 percent
                        {
                            // Example: a BASIC 4 percent row with NetPurchaseAmount 1000 and
                            // Setoff 40 brings rs4Taxable to 1000 and rs4Tax to 40. A RETURN row
                            // of 200 and 8 at the same rate later leaves 800 and 32.
                            rs4Taxable = rs4Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs4Tax = rs4Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 5) // 5 percenet
                        {
                            rs5Taxable = rs5Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs5Tax = rs5Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 1) // 1 percenet
                        {
                            r1Taxable = r1Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r1Tax = r1Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 12.5) // 12.5 percenet 
                        {
                            rs12_5Taxable = rs12_5Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs12_5Tax = rs12_5Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 8) // 8 percenet
                        {
                            rs8Taxable = rs8Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs8Tax = rs8Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 20) // 20 percenet
                        {
                            rs20Taxable = rs20Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs20Tax = rs20Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 1.5) //  1.5 percent
                        {
                            rs1_5Taxable = rs1_5Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs1_5Tax = rs1_5Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToInt16(rsPurchase7[i]["VATPErcentage"]) == 25) // 25 percenet
                        {
                            r25Taxable = r25Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r25Tax = r25Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else                                               // others percenet
                        {
                            // Any nonzero rate not listed above, such as 2, lands here. This
                            // bucket enters the totals but gets no output row of its own below.
                            r4Additional_Taxable = r4Additional_Taxable + Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r4Additional_Tax = r4Additional_Tax + Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                    }
                }
                else if (rsPurchase7[i]["subEntryTYpe"].ToString() == "RETURN")
                {
                    // RETURN rows mirror the BASIC branch with subtraction, so a return cancels
                    // its purchase in the same bucket. When returns exceed purchases for a rate,
                    // the sums for that rate go negative.
                    NetExemptedPPEC = NetExemptedPPEC - Fun.setValue(rsPurchase7[i]["NetExemptedPPEC"].ToString());

                    // This is the same exclusion as for BASIC rows: PUS5, OE and zero-rate lines
                    // only reduce NetExemptedPPEC.
                    if (rsPurchase7[i]["ShortCode"].ToString() != "PUS5"
                        && !(rsPurchase7[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 0))
                    {
                        if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 4) // 4 percent
                        {
                            rs4Taxable = rs4Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs4Tax = rs4Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 5) // 5 percenet
                        {
                            rs5Taxable = rs5Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs5Tax = rs5Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 1) // 1 percenet
                        {
                            r1Taxable = r1Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r1Tax = r1Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 12.5) // 12.5 percenet 
                        {
                            rs12_5Taxable = rs12_5Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs12_5Tax = rs12_5Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 8) // 8 percenet
                        {
                            rs8Taxable = rs8Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs8Tax = rs8Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 20) // 20 percenet
                        {
                            rs20Taxable = rs20Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs20Tax = rs20Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());


                        }
                        else if (Convert.ToDouble(rsPurchase7[i]["VATPErcentage"]) == 1.5) //  1.5 percent
                        {
                            rs1_5Taxable = rs1_5Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            rs1_5Tax = rs1_5Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else if (Convert.ToInt16(rsPurchase7[i]["VATPErcentage"]) == 25) // 25 percenet
                        {
                            r25Taxable = r25Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r25Tax = r25Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                        else                                               // others percenet
                        {
                            // Unlisted rates come off the same catch-all bucket that BASIC rows
                            // add to, keeping the two branches symmetric.
                            r4Additional_Taxable = r4Additional_Taxable - Fun.setValue(rsPurchase7[i]["NetPurchaseAmount"].ToString());
                            r4Additional_Tax = r4Additional_Tax - Fun.setValue(rsPurchase7[i]["Setoff"].ToString());
                        }
                    }
                }

            }



            PNTOTotal7_IV = 0;
            PTaxTotal7_Iv = 0;


            // Totals span all nine buckets, including the catch-all. The eight rows written below
            // can therefore sum to less than PNTOTotal7_IV, short by exactly r4Additional_Taxable,
            // and likewise for tax.
            PNTOTotal7_IV = r25Taxable + r1Taxable + rs12_5Taxable + rs4Taxable +
            rs5Taxable + rs8Taxable + rs20Taxable + rs1_5Taxable + r4Additional_Taxable;

            PTaxTotal7_Iv = r25Tax + r1Tax + rs12_5Tax + rs4Tax +
                 rs5Tax + rs8Tax + rs20Tax + rs1_5Tax + r4Additional_Tax;

     

            // Each row stores its sum twice, as taxable/tax and as taxable1/tax1, with Diff 0, so
            // the two pairs start out equal. ID numbers the rows 1 to 8 in the order 1, 4, 8,
            // 12.5, 20, 5, 1.5 and 25 percent.
            DataRow rsNewRow = rsAuditDetail.NewRow();
            rsNewRow["rate"] = 1;
            rsNewRow["taxable"] = r1Taxable;
            rsNewRow["tax"] = r1Tax;
            rsNewRow["taxable1"] = r1Taxable;
            rsNewRow["tax1"] = r1Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 1;
            rsAuditDetail.Rows.Add(rsNewRow);

            // The 4 percent row takes ID 2 and is written even when both of its sums are zero, as
            // every rate row is.
            rsNewRow = rsAuditDetail.NewRow();
            rsNewRow["rate"] = 4;
            rsNewRow["taxable"] = rs4Taxable;
            rsNewRow["tax"] = rs4Tax;
            rsNewRow["taxable1"] = rs4Taxable;
            rsNewRow["tax1"] = rs4Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 2;
            rsAuditDetail.Rows.Add(rsNewRow);


            rsNewRow = rsAuditDetail.NewRow();
            rsNewRow["rate"] = 8;
            rsNewRow["taxable"] = rs8Taxable;
            rsNewRow["tax"] = rs8Tax;
            rsNewRow["taxable1"] = rs8Taxable;
            rsNewRow["tax1"] = rs8Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 3;
            rsAuditDetail.Rows.Add(rsNewRow);


            rsNewRow = rsAuditDetail.NewRow();
            rsNewRow["rate"] = 12.5;
            rsNewRow["taxable"] = rs12_5Taxable;
            rsNewRow["tax"] = rs12_5Tax;
            rsNewRow["taxable1"] = rs12_5Taxable;
            rsNewRow["tax1"] = rs12_5Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 4;
            rsAuditDetail.Rows.Add(rsNewRow);


            rsNewRow = rsAuditDetail.NewRow();
            rsNewRow["rate"] = 20;
            rsNewRow["taxable"] = rs20Taxable;
            rsNewRow["tax"] = rs20Tax;
            rsNewRow["taxable1"] = rs20Taxable;
            rsNewRow["tax1"] = rs20Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 5;
            rsAuditDetail.Rows.Add(rsNewRow);

            rsNewRow = rsAuditDetail.NewRow();
            // The 5 percent row comes after the 20 percent row and takes ID 6, so ID order does
            // not follow rate order.
            rsNewRow["rate"] = 5;
            rsNewRow["taxable"] = rs5Taxable;
            rsNewRow["tax"] = rs5Tax;
            rsNewRow["taxable1"] = rs5Taxable;
            rsNewRow["tax1"] = rs5Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 6;
            rsAuditDetail.Rows.Add(rsNewRow);

            rsNewRow = rsAuditDetail.NewRow();
            // Like the 12.5 row, this row stores a fractional rate value, 1.5, in the rate column.
            rsNewRow["rate"] = 1.5;
            rsNewRow["taxable"] = rs1_5Taxable;
            rsNewRow["tax"] = rs1_5Tax;
            rsNewRow["taxable1"] = rs1_5Taxable;
            rsNewRow["tax1"] = rs1_5Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 7;
            rsAuditDetail.Rows.Add(rsNewRow);


            rsNewRow = rsAuditDetail.NewRow();
            // The 25 percent row is the last one appended. Amounts from PUS5, OE or zero-rate
            // lines appear in none of these rows or the totals.
            rsNewRow["rate"] = 25;
            rsNewRow["taxable"] = r25Taxable;
            rsNewRow["tax"] = r25Tax;
            rsNewRow["taxable1"] = r25Taxable;
            rsNewRow["tax1"] = r25Tax;
            rsNewRow["Diff"] = 0;
            rsNewRow["Section"] = "SecionIV7";
            rsNewRow["ID"] = 8;
            rsAuditDetail.Rows.Add(rsNewRow);

        }



    }
}
