/*
 * Computes two net sales totals for the selected customer and year from annual CMaster records and
 * their cdetail lines, and stores them in txtTotalSales233 and txtTotalSales233Return.
 * CalFor233IIIBalanceNet loads the master rows into the shared Ds dataset through the shared Da,
 * Con and str fields. It then loads the detail lines for two master ids, taken from the first rows
 * of Dt_rsCustomer and Dt_rsCustomerReturn. Detail lines are folded into running sums, with BASIC
 * lines adding and return lines subtracting, and master columns supply the remaining figures. Most
 * figures are built once per master id, and the composition result netsales feeds both totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSelectAudit13 : Form
    {
        private void CalFor233IIIBalanceNet()
        {
            // Shared loop index, reused by every loop below.
            int i;
            DataTable Dt_rsCMaster = new DataTable();
            DataTable Dt_rsCdet = new DataTable();
            DataRow[] dRow;

            // A plain name belongs to the Dt_rsCustomer master id and the same name with a
            // trailing 1 to the Dt_rsCustomerReturn id. The composition, purchase and motor
            // figures exist only once and are read from the Dt_rsCustomer id's lines.
            double netsales = 0;
            double salest81balancenet = 0;
            double salest81retailerGE = 0;
            double salest81retailerZERO = 0;
            double salest81retailerFOUR = 0;
            double salest81retailerFIVE = 0;
            double salest81lessReturn = 0;
            double salespurchaseRD = 0;
            double balancenet146 = 0;
            double salest83Motor = 0;
            double maxmin = 0;
            double salest83HotelErros2 = 0;
            double salest83BakerERROR1 = 0;
            double salest83Error3 = 0;
            double salest82error5 = 0;
            double salest82error4 = 0;
            double salest82error51 = 0;
            double salest82error41 = 0;
            double gtoNet = 0;
            double gtoNet1 = 0;
            double totalDeductions = 0;
            double totalDeductions1 = 0;
            double salest82Baker = 0;
            double salest82Baker1 = 0;
            double sales83A = 0;
            double sales83B = 0;
            double sales83C = 0;
            double sales83 = 0;
            double sales83A1 = 0;
            double sales83B1 = 0;
            double sales83C1 = 0;
            double sales831 = 0;
            double labourCharges = 0;
            double labourCharges1 = 0;
            double subContractor = 0;
            double subContractor1 = 0;
            double electronics = 0;
            double electronics1 = 0;
            double medicineGross = 0;
            double medicineGross1 = 0;
            double adhoc = 0;
            double adhoc1 = 0;
            double totalSaleSsSez = 0;
            double totalSaleSsSez1 = 0;
            double labour5 = 0;
            double labour51 = 0;
            double link5 = 0;
            double link51 = 0;
            double balanceNet = 0;
            double balancenet1461 = 0;
            double balance4down = 0;
            double balance4down1 = 0;
            double companysale2 = 0;
            double companysale21 = 0;
            double balance5less = 0;
            double balance5less1 = 0;
            double netBalance = 0;
            double netsales1 = 0;
            #region cmaster
            // LIKE 'Annual%' matches every FillingType that starts with Annual. Customer code and
            // year are passed as parameters, not concatenated into the SQL.
            str = "SELECT * FROM CMaster where FillingType like 'Annual%' AND customercode = @CustomerCode AND Yearid = @YearID";
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // Rows land in the Ds table named Dt_rsCMstr. Every later Select on Dt_rsCMaster finds
            // a master row only if that id is among these annual rows for the customer and year.
            Da.Fill(Ds, "Dt_rsCMstr");
            Dt_rsCMaster = Ds.Tables["Dt_rsCMstr"];
            #endregion
            // With no annual master rows, none of the sums below are computed.
            if (Dt_rsCMaster.Rows.Count > 0)
            {
                #region cdetail
                // One IN query with two parameters fetches the detail lines of both master ids.
                // Each loop below separates them again by adding a CMasterID condition to its
                // Select filter.
                str = "SELECT * FROM cdetail where cmasterid in (@CMasterID,@CMasterIDReturn)";
                Da = new SqlDataAdapter(str, Con);
                // Rows[0] throws if either table is empty, so both tables must be filled before
                // this method runs.
                Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                Da.Fill(Ds, "Dt_rsCDet");
                Dt_rsCdet = Ds.Tables["Dt_rsCDet"];
                #endregion
                // An empty detail set skips every calculation, including the parts that read only
                // master columns.
                if (Dt_rsCdet.Rows.Count > 0)
                {
                    #region CompositionSales
                    #region basic
                    // Composition lines are read for the Dt_rsCustomer id only, so netsales built
                    // from them is the same in both totals.
                    dRow = Dt_rsCdet.Select("entrytype='SALESCOMPOSITION' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        // BASIC lines add. The else branch subtracts for every other SubEntryType,
                        // not only for RETURN.
                        if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            //Retailer
                            if (dRow[i]["CompType"].ToString() == "Retailer")
                            {
                                // Goods Excluded is tested before any rate, so such a line goes to
                                // the GE bucket whatever its VatPercentage. Other Retailer lines
                                // go by rate: 0, 4, and 12.5 or 20 go to ZERO, FOUR and FIVE. Any
                                // other rate, and any CompType other than the five tested, adds
                                // nothing. All string tests are exact and case sensitive.
                                if (dRow[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    salest81retailerGE = Convert.ToDouble(salest81retailerGE) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 0)
                                {
                                    salest81retailerZERO = Convert.ToDouble(salest81retailerZERO) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);

                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 4)
                                {
                                    salest81retailerFOUR = Convert.ToDouble(salest81retailerFOUR) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dRow[i]["VatPercentage"]) == 20)
                                {
                                    salest81retailerFIVE = Convert.ToDouble(salest81retailerFIVE) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                            }
                            else if (dRow[i]["CompType"].ToString() == "Baker")
                            {
                                // Baker lines go into one bucket regardless of CompSubType or
                                // rate.
                                salest83BakerERROR1 = Convert.ToDouble(salest83BakerERROR1) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                salest83Motor = Convert.ToDouble(salest83Motor) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Hotelier/Caterer")
                            {
                                // "Hotelier/Caterer" is an exact match and stays separate from the
                                // plain "Caterer" bucket below.
                                salest83HotelErros2 = Convert.ToDouble(salest83HotelErros2) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Caterer")
                            {
                                salest83Error3 = Convert.ToDouble(salest83Error3) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                        }
                        else //Return
                        {
                            //Retailer
                            if (dRow[i]["CompType"].ToString() == "Retailer")
                            {
                                // Mirrors the BASIC branch with subtraction. For example, a BASIC
                                // line of 500 and a return line of 120, both at 4 percent, leave
                                // salest81retailerFOUR at 380.
                                if (dRow[i]["CompSubType"].ToString() == "Goods Excluded")
                                {
                                    salest81retailerGE = Convert.ToDouble(salest81retailerGE) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 0)
                                {
                                    salest81retailerZERO = Convert.ToDouble(salest81retailerZERO) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);

                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 4)
                                {
                                    salest81retailerFOUR = Convert.ToDouble(salest81retailerFOUR) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                                else if (Convert.ToDouble(dRow[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(dRow[i]["VatPercentage"]) == 20)
                                {
                                    salest81retailerFIVE = Convert.ToDouble(salest81retailerFIVE) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                                }
                            }
                            else if (dRow[i]["CompType"].ToString() == "Baker")
                            {
                                salest83BakerERROR1 = Convert.ToDouble(salest83BakerERROR1) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Motor Dealer")
                            {
                                salest83Motor = Convert.ToDouble(salest83Motor) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Hotelier/Caterer")
                            {
                                salest83HotelErros2 = Convert.ToDouble(salest83HotelErros2) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else if (dRow[i]["CompType"].ToString() == "Caterer")
                            {
                                salest83Error3 = Convert.ToDouble(salest83Error3) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                        }
                    }
                    #endregion
                    #region Purchase With Taxes
                    #region basic
                    // Purchase lines are read for the Dt_rsCustomer id only, and accumulate into a
                    // single figure, salespurchaseRD.
                    dRow = Dt_rsCdet.Select("EntryType='PURCHASERDCOMPOSITION' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        // Same convention as the sales loop: BASIC adds, any other SubEntryType
                        // subtracts.
                        if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            // Only CompType Retailer contributes; every other CompType is skipped.
                            if (dRow[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dRow[i]["RetailerType"].ToString() == "Retailer")
                                {
                                    // Because && binds tighter than ||, TF Goods and RD lines
                                    // count at any rate, while URD lines count only when
                                    // VAtPercentage converts to 0. The amount taken is the gross
                                    // purchase amount.
                                    if (dRow[i]["CompSubType"].ToString() == "TF Goods" || dRow[i]["CompSubType"].ToString() == "RD" || dRow[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dRow[i]["VAtPercentage"]) == 0)
                                    {
                                        salespurchaseRD = Convert.ToDouble(salespurchaseRD) + Convert.ToDouble(dRow[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    // When RetailerType is anything other than Retailer, every
                                    // line counts with its net purchase amount, whatever its
                                    // sub-type.
                                    salespurchaseRD = Convert.ToDouble(salespurchaseRD) + Convert.ToDouble(dRow[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                        else //Return
                        {
                            if (dRow[i]["CompType"].ToString() == "Retailer")
                            {
                                if (dRow[i]["RetailerType"].ToString() == "Retailer")
                                {
                                    if (dRow[i]["CompSubType"].ToString() == "TF Goods" || dRow[i]["CompSubType"].ToString() == "RD" || dRow[i]["CompSubType"].ToString() == "URD" && Convert.ToInt16(dRow[i]["VAtPercentage"]) == 0)
                                    {
                                        salespurchaseRD = Convert.ToDouble(salespurchaseRD) - Convert.ToDouble(dRow[i]["GROSSPURCHASEAMOUNT"]);
                                    }
                                }
                                else
                                {
                                    salespurchaseRD = Convert.ToDouble(salespurchaseRD) - Convert.ToDouble(dRow[i]["NETPURCHASEAMOUNT"]);
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                    // Adds the four retailer buckets.
                    salest81balancenet = Convert.ToDouble(salest81retailerGE) + Convert.ToDouble(salest81retailerZERO) + Convert.ToDouble(salest81retailerFOUR) + Convert.ToDouble(salest81retailerFIVE);

                    // The GE bucket is subtracted again on the next line, so it cancels out of
                    // balancenet146.
                    salest81lessReturn = Convert.ToDouble(salest81retailerGE);//GE

                    // The result is ZERO + FOUR + FIVE − salespurchaseRD. Example: GE 100, ZERO
                    // 200, FOUR 300, FIVE 400 and purchases 150 give 1000 − 100 − 150 = 750.
                    balancenet146 = Convert.ToDouble(salest81balancenet) - Convert.ToDouble(salest81lessReturn) - Convert.ToDouble(salespurchaseRD);

                    // Takes 15 percent of motor dealer sales, and Math.Round rounds halves to
                    // even. For 1010 the share is 151.5, which rounds to 152; for 1030 it is
                    // 154.5, which rounds to 154. The matching 85 percent share used later rounds
                    // the same way: for 1030, 875.5 becomes 876, and 154 + 876 = 1030.
                    maxmin = System.Convert.ToDouble(System.Math.Round(Convert.ToDouble(Convert.ToDouble(salest83Motor) * 15 / 100)));

                    // The composition result: the retailer balance, the motor share and the Baker,
                    // Hotelier/Caterer and Caterer buckets. It feeds both final totals.
                    netsales = Convert.ToDouble(balancenet146) + Convert.ToDouble(maxmin) + Convert.ToDouble(salest83BakerERROR1) + Convert.ToDouble(salest83HotelErros2) + Convert.ToDouble(salest83Error3);
                    #endregion
                    #region SalesUS8(3)
                    // dRow[0] throws IndexOutOfRangeException when no annual master row carries
                    // this id.
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Balance5 and the sum of Balance1 to Balance4 are added to the final total.
                    // The same columns are subtracted in netBalance, so they cancel there.
                    salest82error5 = Convert.ToDouble(dRow[0]["SalesWCBalance5"]);
                    salest82error4 = Convert.ToDouble(dRow[0]["SalesWCBalance1"]) + Convert.ToDouble(dRow[0]["SalesWCBalance2"]) + Convert.ToDouble(dRow[0]["SalesWCBalance3"]) + Convert.ToDouble(dRow[0]["SalesWCBalance4"]);

                    // The same two figures, read from the Dt_rsCustomerReturn id's master row.
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    salest82error51 = Convert.ToDouble(dRow[0]["SalesWCBalance5"]);
                    salest82error41 = Convert.ToDouble(dRow[0]["SalesWCBalance1"]) + Convert.ToDouble(dRow[0]["SalesWCBalance2"]) + Convert.ToDouble(dRow[0]["SalesWCBalance3"]) + Convert.ToDouble(dRow[0]["SalesWCBalance4"]);

                    // gtoNet is GTOBooks minus SalesUS81, SalesOMSBranch and CSTGR. Example: 10000
                    // − (1000 + 500 + 250) = 8250.
                    gtoNet = 0;
                    gtoNet1 = 0;
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    gtoNet = Convert.ToDouble(dRow[0]["GTOBooks"]) - (Convert.ToDouble(dRow[0]["SalesUS81"]) + Convert.ToDouble(dRow[0]["SalesOMSBranch"]) + Convert.ToDouble(dRow[0]["CSTGR"]));

                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    gtoNet1 = Convert.ToDouble(dRow[0]["GTOBooks"]) - (Convert.ToDouble(dRow[0]["SalesUS81"]) + Convert.ToDouble(dRow[0]["SalesOMSBranch"]) + Convert.ToDouble(dRow[0]["CSTGR"]));

                    // The loop below fills only the four sales83 sums. totalDeductions,
                    // salest82Baker and labourCharges are assigned outright further down.
                    totalDeductions = 0;
                    salest82Baker = 0;
                    sales83A = 0;
                    sales83B = 0;
                    sales83C = 0;
                    sales83 = 0;
                    labourCharges = 0;
                    // SALESUS83 lines are grouped by an exact RDDESCRIPTION match on four values;
                    // other descriptions are ignored. BASIC adds, and every other SubEntryType
                    // subtracts.
                    dRow = Dt_rsCdet.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83A = Convert.ToDouble(sales83A) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83A = Convert.ToDouble(sales83A) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83B = Convert.ToDouble(sales83B) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83B = Convert.ToDouble(sales83B) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83C = Convert.ToDouble(sales83C) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83C = Convert.ToDouble(sales83C) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                sales83 = Convert.ToDouble(sales83) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                sales83 = Convert.ToDouble(sales83) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                        }

                    }
                    // Resets the Dt_rsCustomerReturn counterparts before their loop.
                    totalDeductions1 = 0;
                    salest82Baker1 = 0;
                    sales83A1 = 0;
                    sales83B1 = 0;
                    sales83C1 = 0;
                    sales831 = 0;
                    labourCharges1 = 0;
                    // Same grouping as the loop above, applied to the Dt_rsCustomerReturn id's
                    // lines and accumulated into the suffixed sums.
                    dRow = Dt_rsCdet.Select("EntryType='SALESUS83' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3A)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83A1 = Convert.ToDouble(sales83A1) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83A1 = Convert.ToDouble(sales83A1) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3B)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83B1 = Convert.ToDouble(sales83B1) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83B1 = Convert.ToDouble(sales83B1) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3C)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                                sales83C1 = Convert.ToDouble(sales83C1) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            else
                                sales83C1 = Convert.ToDouble(sales83C1) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                        }
                        else if (dRow[i]["RDDESCRIPTION"].ToString() == "8(3)")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                sales831 = Convert.ToDouble(sales831) + Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                            else
                            {
                                sales831 = Convert.ToDouble(sales831) - Convert.ToDouble(dRow[i]["NetSalesAmount"]);
                            }
                        }
                    }
                    #endregion
                    // Reset here, then assigned outright from the master row below.
                    subContractor = 0;
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Combines SalesUS82 and SalesUS414 from the master row with the four
                    // SALESUS83 section sums. The result is one term of totalDeductions.
                    salest82Baker = Convert.ToDouble(dRow[0]["SalesUS82"]) + Convert.ToDouble(sales83) + Convert.ToDouble(sales83A) + Convert.ToDouble(sales83B) + Convert.ToDouble(sales83C) + Convert.ToDouble(dRow[0]["SalesUS414"]);
                    // Transit, labour and not-liable sales from the master row, deducted as a
                    // single figure.
                    labourCharges = Convert.ToDouble(dRow[0]["SalesTransit"]) + Convert.ToDouble(dRow[0]["SalesLabour"]) + Convert.ToDouble(dRow[0]["SalesNotLiable"]);
                    // The four works-contract subcontractor columns, deducted as a single figure.
                    subContractor = Convert.ToDouble(dRow[0]["SalesWCSubContractor1"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor2"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor3"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor4"]);

                    subContractor1 = 0;
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    // The Dt_rsCustomerReturn counterparts, built from that id's master row and
                    // the suffixed SALESUS83 sums.
                    salest82Baker1 = Convert.ToDouble(dRow[0]["SalesUS82"]) + Convert.ToDouble(sales831) + Convert.ToDouble(sales83A1) + Convert.ToDouble(sales83B1) + Convert.ToDouble(sales83C1) + Convert.ToDouble(dRow[0]["SalesUS414"]);
                    labourCharges1 = Convert.ToDouble(dRow[0]["SalesTransit"]) + Convert.ToDouble(dRow[0]["SalesLabour"]) + Convert.ToDouble(dRow[0]["SalesNotLiable"]);
                    subContractor1 = Convert.ToDouble(dRow[0]["SalesWCSubContractor1"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor2"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor3"]) + Convert.ToDouble(dRow[0]["SalesWCSubContractor4"]);

                    // Zeroes the electronics and medicine sums for both ids before the loops below
                    // accumulate into them.
                    electronics = 0;
                    medicineGross = 0;
                    adhoc = 0;
                    totalSaleSsSez = 0;
                    electronics1 = 0;
                    medicineGross1 = 0;
                    adhoc1 = 0;
                    totalSaleSsSez1 = 0;
                    #region Electronics And Eletrical Goods
                    // Unlike the composition loops, only RETURN subtracts here; SubEntryTypes
                    // other than BASIC and RETURN are ignored. The amount is PurchaseEc.
                    dRow = Dt_rsCdet.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            electronics = Convert.ToDouble(electronics) + Convert.ToDouble(dRow[i]["PurchaseEc"]);
                        }
                        else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            electronics = Convert.ToDouble(electronics) - Convert.ToDouble(dRow[i]["PurchaseEc"]);
                        }
                    }

                    // Same rule for the Dt_rsCustomerReturn id, summed into electronics1.
                    dRow = Dt_rsCdet.Select("EntryType='SALESEC' and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            electronics1 = Convert.ToDouble(electronics1) + Convert.ToDouble(dRow[i]["PurchaseEc"]);
                        }
                        else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                        {
                            electronics1 = Convert.ToDouble(electronics1) - Convert.ToDouble(dRow[i]["PurchaseEc"]);
                        }
                    }
                    #endregion
                    #region SalesMedicine
                    // adhoc was already zeroed just above; the loop below is its only source.
                    adhoc = 0;
                    // One Select gathers all three medicine entry types. The branch below splits
                    // them by EntryType.
                    dRow = Dt_rsCdet.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomer.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        // SALESMEDICINE2ND and SALESMEDICINEGE lines add GrossSalesAmount to
                        // medicineGross, which is deducted later. SALESMEDICINE1ST lines go to the
                        // else branch.
                        if (dRow[i]["EntryType"].ToString() == "SALESMEDICINE2ND" || dRow[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                medicineGross = Convert.ToDouble(medicineGross) + Convert.ToDouble(dRow[i]["GrossSalesAmount"]);
                            }
                            else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                medicineGross = Convert.ToDouble(medicineGross) - Convert.ToDouble(dRow[i]["GrossSalesAmount"]);
                            }
                        }
                        else
                        {
                            // SALESMEDICINE1ST lines add MarginEc to adhoc, which is later added
                            // to the balance rather than deducted. Only BASIC and RETURN sub-types
                            // count.
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                adhoc = Convert.ToDouble(adhoc) + Convert.ToDouble(dRow[i]["MarginEc"]);
                            }
                            else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                adhoc = Convert.ToDouble(adhoc) - Convert.ToDouble(dRow[i]["MarginEc"]);
                            }
                        }
                    }

                    // Same split for the Dt_rsCustomerReturn id, feeding medicineGross1 and
                    // adhoc1.
                    adhoc1 = 0;
                    dRow = Dt_rsCdet.Select("(EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE') and CMasterID=" + Dt_rsCustomerReturn.Rows[0]["CMasterID"]);
                    for (i = 0; i < dRow.Length; i++)
                    {
                        if (dRow[i]["EntryType"].ToString() == "SALESMEDICINE2ND" || dRow[i]["EntryType"].ToString() == "SALESMEDICINEGE")
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                medicineGross1 = Convert.ToDouble(medicineGross1) + Convert.ToDouble(dRow[i]["GrossSalesAmount"]);
                            }
                            else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                medicineGross1 = Convert.ToDouble(medicineGross1) - Convert.ToDouble(dRow[i]["GrossSalesAmount"]);
                            }
                        }
                        else
                        {
                            if (dRow[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                adhoc1 = Convert.ToDouble(adhoc1) + Convert.ToDouble(dRow[i]["MarginEc"]);
                            }
                            else if (dRow[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                adhoc1 = Convert.ToDouble(adhoc1) - Convert.ToDouble(dRow[i]["MarginEc"]);
                            }
                        }
                    }
                    #endregion
                    // dRow stays on the Dt_rsCustomer id's master row for every remaining step of
                    // this total.
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomer.Rows[0]["cmasterid"]);
                    // Sums electronics, gross medicine, SalesUS3 and the rounded 85 percent motor
                    // share. Together with the 15 percent in netsales, the motor sales are counted
                    // once in full.
                    totalSaleSsSez = Convert.ToDouble(electronics) + Convert.ToDouble(medicineGross) + Convert.ToDouble(dRow[0]["SalesUS3"]) + Convert.ToDouble(System.Math.Round(Convert.ToDouble(Convert.ToDouble(salest83Motor) * 85 / 100)));

                    labour5 = 0;
                    link5 = 0;
                    balanceNet = 0;
                    balance4down = 0;
                    companysale2 = 0;
                    balance5less = 0;
                    netBalance = 0;

                    // The ten works-contract columns from the master row, summed into one
                    // deduction.
                    labour5 = Convert.ToDouble(dRow[0]["SalesWCLabour1"]) + Convert.ToDouble(dRow[0]["SalesWCPlanning1"]) + Convert.ToDouble(dRow[0]["SalesWCMachinery1"]) + Convert.ToDouble(dRow[0]["SalesWCConsumables1"]) + Convert.ToDouble(dRow[0]["SalesWCEstablishment1"]) + Convert.ToDouble(dRow[0]["SalesWCOther1"]) + Convert.ToDouble(dRow[0]["SalesWCProfit1"]) + Convert.ToDouble(dRow[0]["SalesWCAdhoc2"]) + Convert.ToDouble(dRow[0]["SalesWCDeduction46"]) + Convert.ToDouble(dRow[0]["SalesWCDeduction46A"]);
                    // The two works-contract exemption columns.
                    link5 = Convert.ToDouble(dRow[0]["SalesWCExempted4"]) + Convert.ToDouble(dRow[0]["SalesWCExempted5"]);

                    // Ten terms: four master columns plus the six figures built above.
                    totalDeductions = Convert.ToDouble(dRow[0]["TaxCollected"]) + Convert.ToDouble(dRow[0]["VATGR"]) + Convert.ToDouble(dRow[0]["SalesBT"]) + Convert.ToDouble(dRow[0]["SalesUS5"]) + Convert.ToDouble(salest82Baker) + Convert.ToDouble(labourCharges) + Convert.ToDouble(subContractor) + Convert.ToDouble(totalSaleSsSez) + Convert.ToDouble(labour5) + Convert.ToDouble(link5);

                    // Balance left after every deduction. Example: gtoNet 8250 less deductions of
                    // 6000 leaves 2250.
                    balanceNet = Convert.ToDouble(gtoNet) - Convert.ToDouble(totalDeductions);

                    // The SALESMEDICINE1ST margin is added back here.
                    balance4down = Convert.ToDouble(balanceNet) + Convert.ToDouble(adhoc);

                    // SalesComposition less the same rounded 85 percent motor share used in
                    // totalSaleSsSez.
                    companysale2 = Convert.ToDouble(dRow[0]["SalesComposition"]) - Convert.ToDouble(System.Math.Round(Convert.ToDouble(Convert.ToDouble(salest83Motor) * 85 / 100)));
                    // Subtracts the composition figure and the Balance5 and Balance4 columns.
                    balance5less = Convert.ToDouble(balance4down) - Convert.ToDouble(companysale2) - Convert.ToDouble(dRow[0]["SalesWCBalance5"]) - Convert.ToDouble(dRow[0]["SalesWCBalance4"]);
                    // Then subtracts Balance1 to Balance3, so all five balance columns are out of
                    // netBalance.
                    netBalance = Convert.ToDouble(balance5less) - (Convert.ToDouble(dRow[0]["SalesWCBalance1"]) + Convert.ToDouble(dRow[0]["SalesWCBalance2"]) + Convert.ToDouble(dRow[0]["SalesWCBalance3"]));

                    // salest82error5 and salest82error4 add the same five balance columns back, so
                    // the total equals netsales + balance4down − companysale2. Example: with each
                    // balance column at 10, 50 is subtracted above and 50 added here.
                    txtTotalSales233 = Convert.ToDouble(netsales) + Convert.ToDouble(salest82error5) + Convert.ToDouble(salest82error4) + Convert.ToDouble(netBalance);



                    // The return section repeats the customer steps on the Dt_rsCustomerReturn
                    // id's master row. Its motor share still comes from salest83Motor.
                    dRow = Dt_rsCMaster.Select("cmasterid=" + Dt_rsCustomerReturn.Rows[0]["cmasterid"]);
                    // Electronics and medicine figures come from the suffixed loops; SalesUS3
                    // comes from this master row.
                    totalSaleSsSez1 = Convert.ToDouble(electronics1) + Convert.ToDouble(medicineGross1) + Convert.ToDouble(dRow[0]["SalesUS3"]) + Convert.ToDouble(System.Math.Round(Convert.ToDouble(Convert.ToDouble(salest83Motor) * 85 / 100)));

                    labour51 = 0;
                    link51 = 0;
                    balancenet1461 = 0;
                    balance4down1 = 0;
                    companysale21 = 0;
                    balance5less1 = 0;
                    netsales1 = 0;
                    // The same ten works-contract columns, read from the return id's master row.
                    labour51 = Convert.ToDouble(dRow[0]["SalesWCLabour1"]) + Convert.ToDouble(dRow[0]["SalesWCPlanning1"]) + Convert.ToDouble(dRow[0]["SalesWCMachinery1"]) + Convert.ToDouble(dRow[0]["SalesWCConsumables1"]) + Convert.ToDouble(dRow[0]["SalesWCEstablishment1"]) + Convert.ToDouble(dRow[0]["SalesWCOther1"]) + Convert.ToDouble(dRow[0]["SalesWCProfit1"]) + Convert.ToDouble(dRow[0]["SalesWCAdhoc2"]) + Convert.ToDouble(dRow[0]["SalesWCDeduction46"]) + Convert.ToDouble(dRow[0]["SalesWCDeduction46A"]);
                    link51 = Convert.ToDouble(dRow[0]["SalesWCExempted4"]) + Convert.ToDouble(dRow[0]["SalesWCExempted5"]);
                    // The same ten-term deduction, built from the suffixed figures.
                    totalDeductions1 = Convert.ToDouble(dRow[0]["TaxCollected"]) + Convert.ToDouble(dRow[0]["VATGR"]) + Convert.ToDouble(dRow[0]["SalesBT"]) + Convert.ToDouble(dRow[0]["SalesUS5"]) + Convert.ToDouble(salest82Baker1) + Convert.ToDouble(labourCharges1) + Convert.ToDouble(subContractor1) + Convert.ToDouble(totalSaleSsSez1) + Convert.ToDouble(labour51) + Convert.ToDouble(link51);

                    // gtoNet1 less the return id's deductions.
                    balancenet1461 = Convert.ToDouble(gtoNet1) - Convert.ToDouble(totalDeductions1);

                    // Adds back the SALESMEDICINE1ST margin summed for this id.
                    balance4down1 = Convert.ToDouble(balancenet1461) + Convert.ToDouble(adhoc1);

                    // This master row's SalesComposition less the motor share.
                    companysale21 = Convert.ToDouble(dRow[0]["SalesComposition"]) - Convert.ToDouble(System.Math.Round(Convert.ToDouble(Convert.ToDouble(salest83Motor) * 85 / 100)));
                    // Subtracts the composition figure and the Balance5 and Balance4 columns, as
                    // in the customer steps.
                    balance5less1 = Convert.ToDouble(balance4down1) - Convert.ToDouble(companysale21) - Convert.ToDouble(dRow[0]["SalesWCBalance5"]) - Convert.ToDouble(dRow[0]["SalesWCBalance4"]);
                    // netsales1 plays the role netBalance plays for the customer id.
                    netsales1 = Convert.ToDouble(balance5less1) - (Convert.ToDouble(dRow[0]["SalesWCBalance1"]) + Convert.ToDouble(dRow[0]["SalesWCBalance2"]) + Convert.ToDouble(dRow[0]["SalesWCBalance3"]));

                    // The balance columns cancel here too, because salest82error51 and
                    // salest82error41 come from the same master row that netsales1 subtracted. The
                    // result is netsales + balance4down1 − companysale21.
                    txtTotalSales233Return = Convert.ToDouble(netsales) + Convert.ToDouble(salest82error51) + Convert.ToDouble(salest82error41) + Convert.ToDouble(netsales1);

                }
            }
        }
    }
}
