/*
 * Builds the Part 1 summary figures of an audit form for one customer record. It loads that
 * record's CDetail rows by CMasterID, filters them in memory with DataTable.Select, and adds BASIC
 * rows while taking RETURN rows off to get sales, purchase, set-off and restriction totals. Some
 * totals stay in locals, while others go into class fields that other members of this partial
 * class read; several of those fields are zeroed first so a repeated call does not stack onto the
 * last result. ChallanType from the first row of Dt_rsCustomer decides which calculation helpers
 * run, which source columns are read and which frmPart1 text boxes are filled. Dt_rsCustomer must
 * hold a row, Con must be usable, _cc must be a frmPart1, and box i on that form should already
 * hold its value, because the last step subtracts box iii from it.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Microsoft.VisualBasic;
namespace AuditNew
{
    public partial class frmSelectAudit13new1 : System.Windows.Forms.Form
    {
        private void commonForAll()
        {
            // Loads every detail row for the current master record once; all later Select calls
            // filter this in-memory table instead of going back to the database.
            str = "select * from CDetail where CMasterid=@CMasterID";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            // Rows[0] of Dt_rsCustomer is read throughout the method, so an empty customer table
            // throws IndexOutOfRangeException here before anything else is done.
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            Da.Fill(Ds, "Dt_rsDetail");
            DataTable dtCDetail = new DataTable();
            dtCDetail = Ds.Tables["Dt_rsDetail"];

            // sch 6 value
            str = "select * from customerec where customercode=@CustomerCode";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            // A null code is sent as SQL NULL, and an equality test against NULL matches no rows
            // under default settings, so rsForSch6 comes back empty and the block below is
            // skipped.
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", (object)selectedCustCode ?? DBNull.Value);
            Da.Fill(Ds, "Dt_rs");
            DataTable rsForSch6 = new DataTable();
            rsForSch6 = Ds.Tables["Dt_rs"];
            string ECN;
            object ECNDate = null;
            object frmdt = null;
            object todt = null;
            double ceil;
            // When several rows match, only the last one returned is read. With no rows, ECN and
            // ceil stay unassigned and the three object values stay null.
            if (rsForSch6.Rows.Count > 0) { 
            int lastRow = rsForSch6.Rows.Count - 1;
            ECN = rsForSch6.Rows[lastRow]["EleigibilityCertificateNo"].ToString(); 
            ECNDate = rsForSch6.Rows[lastRow]["EleigibilityCertificateNoDate"]; 
            // ToString on a DBNull gives an empty string, so a null FromDate or ToDate is skipped
            // instead of reaching Convert.ToDateTime, and frmdt or todt stays null.
            if (!string.IsNullOrEmpty(rsForSch6.Rows[lastRow]["FromDate"].ToString())) 
            { frmdt = Convert.ToDateTime(rsForSch6.Rows[lastRow]["FromDate"]); } 
            if (!string.IsNullOrEmpty(rsForSch6.Rows[lastRow]["ToDate"].ToString())) 
            { todt = Convert.ToDateTime(rsForSch6.Rows[lastRow]["ToDate"]); }
            ceil = Fun.setValue(rsForSch6.Rows[lastRow]["TotalCeilingOrg"].ToString()); 
            }

            // The running totals below start at zero. Most loops add rows whose SubEntryType is
            // BASIC and subtract RETURN rows; the loops that treat other sub types differently say
            // so.
            double saleswcecVAT1 = 0;
            double saleswcecCST1 = 0;
            double san = 0;
            double ecnetSale = 0;
            double ecvat = 0;
            double setoff1 = 0;
            double Medicine2ndSale = 0;
            double Medicine1stSale = 0;
            double saleswcec1 = 0;
            double saleswcec2 = 0;
            double saleswcec3 = 0;
            double purchasewcec1 = 0;
            double purchasewcec2 = 0;
            double purchasewcec3 = 0;
            double payable1 = 0;
            double setoff2 = 0;
            double AdHocSetoff = 0;
            double PrevAdjustedSetoff = 0;
            double Restriction2 = 0;
            double setoff4 = 0;

            // SALESEC rows feed three totals at once. Example: a BASIC row with PurchaseEc 1000
            // and a RETURN row with PurchaseEc 200 leave san at 800. Rows with any other
            // SubEntryType are ignored.
            foreach (DataRow ddd in dtCDetail.Select(" EntryType='SALESEC'"))
            {
                if (ddd["SubEntryType"].ToString() == "BASIC")
                {
                    san = Convert.ToDouble(san) + Convert.ToDouble(ddd["PurchaseEc"]);
                    ecnetSale = Convert.ToDouble(ecnetSale) + Convert.ToDouble(ddd["NetSalesAmount"]);
                    ecvat = Convert.ToDouble(ecvat) + Convert.ToDouble(ddd["VAtTaxAmount"]);
                }
                else if (ddd["SubEntryType"].ToString() == "RETURN")
                {
                    san = Convert.ToDouble(san) - Convert.ToDouble(ddd["PurchaseEc"]);
                    ecnetSale = Convert.ToDouble(ecnetSale) - Convert.ToDouble(ddd["NetSalesAmount"]);
                    ecvat = Convert.ToDouble(ecvat) - Convert.ToDouble(ddd["VAtTaxAmount"]);
                }
            }

            // Of these three totals, only the PurchaseEc total is stored in a field here. For
            // challan types 223 and 233, san is also copied into sch3_1r_1_r further down.
            PurchaseECForsch1 = Convert.ToDouble(san);

            // Reset before summing because SalesUS63CST is a class field, and += would otherwise
            // add onto the result of an earlier call.
            SalesUS63CST = 0;
            // Matches on Particular rather than EntryType, so rows of any entry type that carry
            // exactly this particular text count here.
            foreach (DataRow ddd in dtCDetail.Select("Particular='Sales U/s 6(3)'"))
            {
                if (ddd["SubEntryType"].ToString() == "BASIC")
                {
                    SalesUS63CST += Convert.ToDouble(ddd["NetSalesAmount"]);
                }
                else if (ddd["SubEntryType"].ToString() == "RETURN")
                {
                    SalesUS63CST -= Convert.ToDouble(ddd["NetSalesAmount"]);
                }
            }

            // SALESMEDICINE2ND and SALESMEDICINEGE rows are summed together on GrossSalesAmount,
            // while SALESMEDICINE1ST rows use NetSalesAmount. The two figures go to separate
            // fields.
            foreach (DataRow ddd in dtCDetail.Select("EntryType='SALESMEDICINE2ND' or EntryType='SALESMEDICINE1ST' or EntryType='SALESMEDICINEGE'"))
            {
                if (ddd["EntryType"].ToString() == "SALESMEDICINE2ND" || ddd["EntryType"].ToString() == "SALESMEDICINEGE")
                {
                    if (ddd["SubEntryType"].ToString() == "BASIC")
                    {
                        Medicine2ndSale = Convert.ToDouble(Medicine2ndSale) + Convert.ToDouble(ddd["GrossSalesAmount"]);
                    }
                    else if (ddd["SubEntryType"].ToString() == "RETURN")
                    {
                        Medicine2ndSale = Convert.ToDouble(Medicine2ndSale) - Convert.ToDouble(ddd["GrossSalesAmount"]);
                    }
                }
                else if (ddd["SubEntryType"].ToString() == "BASIC")
                {
                    // Reached only for SALESMEDICINE1ST rows, since the first branch takes the
                    // other two entry types.
                    Medicine1stSale = Convert.ToDouble(Medicine1stSale) + Convert.ToDouble(ddd["NetSalesAmount"]);
                }
                else if (ddd["SubEntryType"].ToString() == "RETURN")
                {
                    Medicine1stSale = Convert.ToDouble(Medicine1stSale) - Convert.ToDouble(ddd["NetSalesAmount"]);
                }
            }

            Medicine1stSaleForsch1 = Medicine1stSale;
            Medicine2ndSaleForsch1 = Medicine2ndSale;
            // saleswcec1 sums five tax columns from the customer row. It becomes the VAT figure
            // for challan types 222 and 232 further down.
            saleswcec1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["RetailerTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["RestaurantTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["MotorTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["BakerTax"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["CatererTax"]);
            saleswcec2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance1"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance2"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance3"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance4"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCBalance5"]);
            // SalesWC minus the five balance columns. Example: SalesWC 10000 with balances 1000,
            // 2000, 0, 0 and 500 gives saleswcec3 = 6500.
            saleswcec3 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWC"]) - Convert.ToDouble(saleswcec2);

            // Composition purchases are split by CompSubType into three buckets. RD or Goods
            // Excluded go to purchasewcec1, TF Goods go to purchasewcec3, and any other value goes
            // to purchasewcec2. These string comparisons are exact and case-sensitive.
            foreach (DataRow TT in dtCDetail.Select("entrytype='PURCHASERDCOMPOSITION'"))
            {
                if (TT["SubEntryType"].ToString() == "BASIC")
                {
                    if (TT["CompSubType"].ToString() == "RD" || TT["CompSubType"].ToString() == "Goods Excluded")
                    {
                        purchasewcec1 = Convert.ToDouble(purchasewcec1) + Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                    else if (TT["CompSubType"].ToString() == "TF Goods")
                    {
                        purchasewcec3 = Convert.ToDouble(purchasewcec3) + Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        purchasewcec2 = Convert.ToDouble(purchasewcec2) + Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                }
                else
                {
                    // In this loop, any SubEntryType other than BASIC is subtracted, not only
                    // RETURN.
                    if (TT["CompSubType"].ToString() == "RD" || TT["CompSubType"].ToString() == "Goods Excluded")
                    {
                        purchasewcec1 = Convert.ToDouble(purchasewcec1) - Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                    else if (TT["CompSubType"].ToString() == "TF Goods")
                    {
                        purchasewcec3 = Convert.ToDouble(purchasewcec3) - Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                    else
                    {
                        purchasewcec2 = Convert.ToDouble(purchasewcec2) - Convert.ToDouble(TT["GROSSPURCHASEAMOUNT"]);
                    }
                }
            }
            // Locals for the sales rate split below. mgross4 and musT521TV hold the 4 rate,
            // mgross1 and mu457tv the 1 rate, mgross5 and mu458tv the 12.5 rate, and mexempt12 and
            // charge12_5 hold zero and every other rate.
            double mgross4 = 0;
            double musT521TV = 0;
            double mgross1 = 0;
            double mu457tv = 0;
            double mgross5 = 0;
            double mu458tv = 0;
            double mexempt12 = 0;
            double charge12_5 = 0;
            double mgross = 0;
            double mecvat = 0;
            // SALESEC rows were already summed above into san. They are counted again here, by
            // rate, into separate totals, so the two loops share no state.
            foreach (DataRow dddd in dtCDetail.Select("entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE'"))
            {
                if (dddd["subEntryTYpe"].ToString() == "BASIC")
                {
                    // Rates are compared as exact doubles. A zero rate and any rate not listed
                    // both land in mexempt12 and charge12_5, so a 5 percent row is grouped with
                    // zero-rate rows here.
                    if (Convert.ToDouble(dddd["VATPErcentage"]) == 0)
                    {
                        mexempt12 = Convert.ToDouble(mexempt12) + Convert.ToDouble(dddd["NetSalesAmount"]);
                        charge12_5 = Convert.ToDouble(charge12_5) + Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(dddd["VATPErcentage"]) == 4)
                    {
                        mgross4 = Convert.ToDouble(mgross4) + Convert.ToDouble(dddd["NetSalesAmount"]);
                        musT521TV = Convert.ToDouble(musT521TV) + Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(dddd["VATPErcentage"]) == 1)
                    {
                        mgross1 = Convert.ToDouble(mgross1) + Convert.ToDouble(dddd["NetSalesAmount"]);
                        mu457tv = Convert.ToDouble(mu457tv) + Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToDouble(dddd["VATPErcentage"]) == 12.5)
                    {
                        mgross5 = Convert.ToDouble(mgross5) + Convert.ToDouble(dddd["NetSalesAmount"]);
                        mu458tv = Convert.ToDouble(mu458tv) + Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else
                    {
                        mexempt12 = Convert.ToDouble(mexempt12) + Convert.ToDouble(dddd["NetSalesAmount"]);
                        charge12_5 = Convert.ToDouble(charge12_5) + Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                }
                else if (dddd["subEntryTYpe"].ToString() == "RETURN")
                {
                    if (Convert.ToString(dddd["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(dddd["VATPErcentage"]) == 4)
                    {
                        mgross4 = Convert.ToDouble(mgross4) - Convert.ToDouble(dddd["NetSalesAmount"]);
                        musT521TV = Convert.ToDouble(musT521TV) - Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToString(dddd["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(dddd["VATPErcentage"]) == 1)
                    {
                        mgross1 = Convert.ToDouble(mgross1) - Convert.ToDouble(dddd["NetSalesAmount"]);
                        mu457tv = Convert.ToDouble(mu457tv) - Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToString(dddd["VATPErcentage"]).ToUpper() != "DISCOUNT" && Convert.ToDouble(dddd["VATPErcentage"]) == 12.5)
                    {
                        mgross5 = Convert.ToDouble(mgross5) - Convert.ToDouble(dddd["NetSalesAmount"]);
                        mu458tv = Convert.ToDouble(mu458tv) - Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                    else if (Convert.ToString(dddd["VATPErcentage"]).ToUpper() != "DISCOUNT")
                    {
                        // On a RETURN row, unlisted rates are taken off the zero/other bucket,
                        // mirroring the BASIC branch.
                        mexempt12 = Convert.ToDouble(mexempt12) - Convert.ToDouble(dddd["NetSalesAmount"]);
                        charge12_5 = Convert.ToDouble(charge12_5) - Convert.ToDouble(dddd["VatTaxAmount"]);
                    }
                }
            }
            // Example: mgross1 100, mgross5 800, mgross4 400 and mexempt12 50 give mgross 1350.
            mgross = Convert.ToDouble(mgross1) + Convert.ToDouble(mgross5) + Convert.ToDouble(mgross4) + Convert.ToDouble(mexempt12);
            // mecvat adds NetExcessTaxCollected from the customer row on top of the four tax
            // buckets.
            mecvat = Convert.ToDouble(mu457tv) + Convert.ToDouble(mu458tv) + Convert.ToDouble(musT521TV) + Convert.ToDouble(charge12_5) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["NetExcessTaxCollected"]);
            // _cc is cast directly, so anything other than a frmPart1 throws InvalidCastException.
            // All text box writes below go through part1Form.
            frmPart1 part1Form = (frmPart1)_cc;
            // Each challan type pair (221/231, 222/232, 223/233, 224/234) decides how boxes iii
            // and iv are filled; any other type leaves both boxes as they are.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                part1Form.part1_tb2_iii_r.Text = (mgross).ToString();
                part1Form.part1_tb2_iii_a.Text = (mgross).ToString();
                part1Form.part1_tb2_iv_r.Text = (Dt_rsCustomer.Rows[0]["TotalVAT"]) + "";
                part1Form.part1_tb2_iv_a.Text = (Dt_rsCustomer.Rows[0]["TotalVAT"]) + "";
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
            {
                // For Retailer customers the whole fill is handed to Ret232Part1, and this method
                // writes no iii or iv value itself.
                if (Dt_rsCustomer.Rows[0]["RetailerType"].ToString() == "Retailer")
                {
                    Ret232Part1();
                }
                else
                {
                    // Balance and Total232Tax are read right after CalFor232 returns, so the boxes
                    // show whatever that call leaves in those members.
                    CalFor232();
                    part1Form.part1_tb2_iii_r.Text = Convert.ToString(Balance);
                    part1Form.part1_tb2_iii_a.Text = Convert.ToString(Balance);
                    part1Form.part1_tb2_iv_r.Text = Convert.ToString(Total232Tax);
                    part1Form.part1_tb2_iv_a.Text = Convert.ToString(Total232Tax);
                }
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
            {
                // txtTotalSales233 is read after CalFor233IIIBalanceNet runs. For 224 and 234, the
                // next branch only calls scheduleIVPart1 and sets no iii or iv text here.
                CalFor233IIIBalanceNet();
                part1Form.part1_tb2_iii_r.Text = Convert.ToString(txtTotalSales233);
                part1Form.part1_tb2_iii_a.Text = Convert.ToString(txtTotalSales233);
                // Box iv is the works-contract VAT plus excess minus the excess tax collected on
                // works contracts. Example: 9000 and 600 give 8400.
                part1Form.part1_tb2_iv_r.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["NetExcessTaxCollectedWC"].ToString())).ToString();
                part1Form.part1_tb2_iv_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["NetExcessTaxCollectedWC"].ToString())).ToString();
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
                scheduleIVPart1();

            // Restriction sums over PURCHASERD and PURCHASERDEC rows. This loop does not check
            // SubEntryType, so return rows add in the same way as basic ones.
            double iv25 = 0;
            double iv26 = 0;
            double iv27a = 0;
            double iv27b = 0;
            double iv27c = 0;
            double iv27c1 = 0;
            double iv27d = 0;
            double iv27 = 0;
            double iv_s1 = 0;
            double iv_s2 = 0;
            double exemptPP = 0;
            foreach (DataRow kpt in dtCDetail.Select("entrytype='PURCHASERD' or entrytype='PURCHASERDEC'"))
            {
                // exemptPP is stored in the field EXemptedPPEC_IV once the loop ends.
                exemptPP += Convert.ToDouble(kpt["ExemptedPPEC"]);
                // NetPurchaseAmount counts toward iv25 only when the row carries a non-zero
                // Restriction531.
                if (Convert.ToDouble(kpt["Restriction531"]) != 0)
                {
                    iv25 = Convert.ToDouble(iv25) + Convert.ToDouble(kpt["NetPurchaseAmount"]);
                    iv26 = Convert.ToDouble(iv26) + Convert.ToDouble(kpt["Restriction531"]);
                }
                iv27a = Convert.ToDouble(iv27a) + Convert.ToDouble(kpt["PVForRestriction532A"]);
                iv27b = Convert.ToDouble(iv27b) + Convert.ToDouble(kpt["Restriction532A"]);
                iv27c = Convert.ToDouble(iv27c) + Convert.ToDouble(kpt["PVForRestriction532B"]);
                iv27c1 = Convert.ToDouble(iv27c1) + Convert.ToDouble(kpt["Restriction532B"]);
                iv27d = Convert.ToDouble(iv27d) + Convert.ToDouble(kpt["PVForRestriction533"]);
                iv27 = Convert.ToDouble(iv27) + Convert.ToDouble(kpt["Restriction533"]);
                iv_s1 = Convert.ToDouble(iv_s1) + Convert.ToDouble(kpt["TotalPV534"]);
                iv_s2 = Convert.ToDouble(iv_s2) + Convert.ToDouble(kpt["Restriction534"]);
                // A non-zero Restriction534B adds the row's full NetPurchaseAmount to iv_s1, on
                // top of its TotalPV534.
                if (Convert.ToDouble(kpt["Restriction534B"]) != 0)
                {
                    iv_s1 = Convert.ToDouble(iv_s1) + Convert.ToDouble(kpt["NetPurchaseAmount"]);
                    iv_s2 = Convert.ToDouble(iv_s2) + Convert.ToDouble(kpt["Restriction534B"]);
                }
            }
            EXemptedPPEC_IV = Convert.ToDouble(exemptPP);
            double salew1 = 0;
            double salew2 = 0;
            double salew3 = 0;
            double salew4 = 0;
            // LIKE with a trailing % takes every entry type starting with SALESWCSUBCONTRACTOR.
            // STENTRY Form 408 goes to salew2, Form 409 to salew3 and anything else to salew4;
            // other SubEntryTypes are ignored. salew1 is filled separately, from customer columns.
            foreach (DataRow d in dtCDetail.Select("EntryType like 'SALESWCSUBCONTRACTOR%'"))
            {
                if (d["SubEntryType"].ToString() == "BASIC")
                {
                    if (d["STENTRY"].ToString() == "Form 408")
                    {
                        salew2 = Convert.ToDouble(salew2) + Convert.ToDouble(d["NetSalesAmount"]);
                    }
                    else if (d["STENTRY"].ToString() == "Form 409")
                    {
                        salew3 = Convert.ToDouble(salew3) + Convert.ToDouble(d["NetSalesAmount"]);
                    }
                    else
                    {
                        salew4 = Convert.ToDouble(salew4) + Convert.ToDouble(d["NetSalesAmount"]);
                    }
                }
                else if (d["SubEntryType"].ToString() == "RETURN")
                {
                    if (d["STENTRY"].ToString() == "Form 408")
                    {
                        salew2 = Convert.ToDouble(salew2) - Convert.ToDouble(d["NetSalesAmount"]);
                    }
                    else if (d["STENTRY"].ToString() == "Form 409")
                    {
                        salew3 = Convert.ToDouble(salew3) - Convert.ToDouble(d["NetSalesAmount"]);
                    }
                    else
                    {
                        salew4 = Convert.ToDouble(salew4) - Convert.ToDouble(d["NetSalesAmount"]);
                    }
                }
            }

            double pctr = 0;
            double cstap = 0;

            // Reset here because two loops build this field: the URD TF purchases just below and
            // the PUS5 rows in the later PURCHASERD loop. The reset must stay ahead of both.
            PurchaseRDURDTFDim = 0;
            // Non-RETURN rows add and RETURN rows subtract. PURCHASEURDTF goes to
            // PurchaseRDURDTFDim and every other PURCHASEURD type goes to pctr. Select compares
            // strings case-insensitively by default, while the != check below is case-sensitive.
            foreach (DataRow jmf in dtCDetail.Select("entrytype like 'PURCHASEURD%'"))
            {
                if (jmf["SUbENtryType"].ToString() != "RETURN")
                {
                    if (jmf["ENtryType"].ToString() != "PURCHASEURDTF")
                    {
                        pctr = Convert.ToDouble(pctr) + Convert.ToDouble(jmf["NetPurchaseAmount"]);
                    }
                    else
                    {
                        PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) + Convert.ToDouble(jmf["NetPurchaseAmount"]);
                    }
                }
                else
                {
                    if (jmf["ENtryType"].ToString() != "PURCHASEURDTF")
                    {
                        pctr = Convert.ToDouble(pctr) - Convert.ToDouble(jmf["NetPurchaseAmount"]);
                    }
                    else
                    {
                        PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) - Convert.ToDouble(jmf["NetPurchaseAmount"]);
                    }
                }
            }
            PurchaseURDCGNCG_IV = Convert.ToDouble(pctr);

            // These six fields are accumulated with + in the next loop, so they are zeroed first
            // to keep a second call from doubling them.
            OtherRestriction = 0;
            PVForOtherRestriction = 0;
            PVForRestriction531 = 0;
            PVForRestriction532 = 0;
            Restriction531 = 0;
            Restriction532 = 0;
            // Only rows with a non-zero setoff count. The restriction columns are tested one by
            // one and do not exclude each other.
            foreach (DataRow rtb in dtCDetail.Select("entrytype='PURCHASERD' or EntryType='PURCHASERDEC' or entrytype='PURCHASEMS' "))
            {
                if (Convert.ToDouble(rtb["setoff"]) != 0)
                {
                    if (Convert.ToDouble(rtb["Restriction531"]) != 0)
                    {
                        PVForRestriction531 = Convert.ToDouble(PVForRestriction531) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                        Restriction531 = Convert.ToDouble(Restriction531) + Convert.ToDouble(rtb["Restriction531"]);
                    }
                    if (Convert.ToDouble(rtb["Restriction532A"]) != 0)
                    {
                        PVForRestriction532 = Convert.ToDouble(PVForRestriction532) + Convert.ToDouble(rtb["PVForRestriction532A"]);
                        Restriction532 = Convert.ToDouble(Restriction532) + Convert.ToDouble(rtb["Restriction532a"]);
                    }
                    if (Convert.ToDouble(rtb["Restriction532B"]) != 0)
                    {
                        PVForRestriction532 = Convert.ToDouble(PVForRestriction532) + Convert.ToDouble(rtb["PVForRestriction532B"]);
                        Restriction532 = Convert.ToDouble(Restriction532) + Convert.ToDouble(rtb["Restriction532B"]);
                    }
                    // Each non-zero column among Restriction537A, Restriction537, Restriction534
                    // and Restriction534B adds the row's NetPurchaseAmount again. Example: a 10000
                    // row with both Restriction537 and Restriction534 non-zero adds 20000 to
                    // PVForOtherRestriction.
                    if (Convert.ToDouble(rtb["Restriction537A"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rtb["Restriction537A"]);
                    }
                    if (Convert.ToDouble(rtb["Restriction537"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rtb["Restriction537"]);
                    }
                    if (Convert.ToDouble(rtb["Restriction534"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rtb["Restriction534"]);
                    }
                    if (Convert.ToDouble(rtb["Restriction534B"]) != 0)
                    {
                        PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                        OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rtb["Restriction534B"]);
                    }
                    // PVForRestriction533 and Restriction533 are added for every row that passed
                    // the setoff test, with no non-zero check of their own.
                    PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction) + Convert.ToDouble(rtb["PVForRestriction533"]);
                    OtherRestriction = Convert.ToDouble(OtherRestriction) + Convert.ToDouble(rtb["Restriction533"]);
                }
            }
            PVForOtherRestriction = Convert.ToDouble(PVForOtherRestriction);
            OtherRestriction = Convert.ToDouble(OtherRestriction);

            // SALESUS83 rows are split by RDDESCRIPTION: 8(3A) to v1, 8(3B) to v4, 8(3C) to v12
            // and 8(3) to v8. Descriptions match exactly and any other value is skipped. Any
            // SubEntryType besides BASIC subtracts.
            double v1 = 0;
            double v4 = 0;
            double v12 = 0;
            double v8 = 0;
            foreach (DataRow us83 in dtCDetail.Select("EntryType='SALESUS83'"))
            {
                if (us83["RDDESCRIPTION"].ToString() == "8(3A)")
                {
                    if (us83["SubEntryType"].ToString() == "BASIC")
                    {
                        v1 = Convert.ToDouble(v1) + Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                    else
                    {
                        v1 = Convert.ToDouble(v1) - Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                }
                else if (us83["RDDESCRIPTION"].ToString() == "8(3B)")
                {
                    if (us83["SubEntryType"].ToString() == "BASIC")
                    {
                        v4 = Convert.ToDouble(v4) + Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                    else
                    {
                        v4 = Convert.ToDouble(v4) - Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                }
                else if (us83["RDDESCRIPTION"].ToString() == "8(3C)")
                {
                    if (us83["SubEntryType"].ToString() == "BASIC")
                    {
                        v12 = Convert.ToDouble(v12) + Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                    else
                    {
                        v12 = Convert.ToDouble(v12) - Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                }
                else if (us83["RDDESCRIPTION"].ToString() == "8(3)")
                {
                    if (us83["SubEntryType"].ToString() == "BASIC")
                    {
                        v8 = Convert.ToDouble(v8) + Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                    else
                    {
                        v8 = Convert.ToDouble(v8) - Convert.ToDouble(us83["NetSalesAmount"]);
                    }
                }
            }

            double pctr1 = 0;
            foreach (DataRow rtb in dtCDetail.Select("entrytype='PURCHASERD' or entrytype='PURCHASERDEC'"))
            {
                // ShortCode is tested before the rate. An OE row is counted once in pctr1 whatever
                // its rate, and a PUS5 row goes to PurchaseRDURDTFDim even at zero rate. Rows with
                // another code and a non-zero rate are skipped. Example: gross 5000 with
                // ExemptedPPEC 200 adds 4800.
                if (rtb["ShortCode"].ToString() == "OE")
                {
                    pctr1 = Convert.ToDouble(pctr1) + Convert.ToDouble(rtb["GrossPurchaseAmount"]) - Convert.ToDouble(rtb["ExemptedPPEC"]);
                }
                else if (rtb["ShortCode"].ToString() == "PUS5")
                {
                    // Adds onto the URD TF total built earlier, which is why that field is not
                    // reset between the two loops.
                    PurchaseRDURDTFDim = Convert.ToDouble(PurchaseRDURDTFDim) + Convert.ToDouble(rtb["NetPurchaseAmount"]);
                }
                else if (Convert.ToDouble(rtb["VatPercentage"]) == 0)
                {
                    pctr1 = Convert.ToDouble(pctr1) + Convert.ToDouble(rtb["GrossPurchaseAmount"]) - Convert.ToDouble(rtb["ExemptedPPEC"]);
                }
            }

            // For challan types 221/231 and 222/232, pctr1 also goes into
            // txtPurchaseNotLiableforSetoff below.
            PurchaseNotLiableforSetoffDim_IV = Convert.ToDouble(pctr1);
            // The rate buckets and their setoff totals are class fields, zeroed before the loop
            // for the same reason as the restriction totals above.
            Nettrunpurch1 = 0;
            Nettrunpurch4 = 0;
            Nettrunpurch8 = 0;
            Nettrunpurch20 = 0;
            Nettrunpurch12 = 0;
            double otherpurc = 0;
            taxp1 = 0;
            taxp4 = 0;
            taxp8 = 0;
            taxp20 = 0;
            taxp12 = 0;
            double otherpurctax = 0;
            double dimnettrn = 0;
            double diminput = 0;
            double DimVatType = 0;
            double DimVatTax = 0;
            double purchaseetaxp2 = 0;
            // Purchases with a non-zero setoff are split by exact VATPercentage into 1, 4, 12.5,
            // 8, 20 and others. RETURN rows subtract and every other SubEntryType adds.
            foreach (DataRow tkj in dtCDetail.Select("entrytype ='PURCHASERD' or EntryType ='PURCHASERDEC' or entrytype ='PURCHASEMS'"))
            {
                if (Convert.ToDouble(tkj["Setoff"]) != 0)
                {
                    if (tkj["SUbENtryType"].ToString() != "RETURN")
                    {
                        // purchaseetaxp2 gathers the VAT not claimed as setoff. Example:
                        // VatTaxAmount 125 with setoff 100 adds 25, and the same figures on a
                        // RETURN row take 25 off.
                        purchaseetaxp2 = Convert.ToDouble(purchaseetaxp2) + (Convert.ToDouble(tkj["VatTaxAmount"]) - Convert.ToDouble(tkj["setoff"]));
                    }
                    else
                    {
                        purchaseetaxp2 = Convert.ToDouble(purchaseetaxp2) - (Convert.ToDouble(tkj["VatTaxAmount"]) - Convert.ToDouble(tkj["setoff"]));
                    }

                    // Each bucket pairs a purchase amount with its setoff, not with its VAT
                    // amount.
                    if (Convert.ToDouble(tkj["VATPercentage"]) == 1)
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch1 = Convert.ToDouble(Nettrunpurch1) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp1 = Convert.ToDouble(taxp1) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(tkj["VATPercentage"]) == 4)
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch4 = Convert.ToDouble(Nettrunpurch4) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp4 = Convert.ToDouble(taxp4) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch4 = Convert.ToDouble(Nettrunpurch4) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp4 = Convert.ToDouble(taxp4) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(tkj["VATPercentage"]) == 12.5)
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch12 = Convert.ToDouble(Nettrunpurch12) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp12 = Convert.ToDouble(taxp12) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch12 = Convert.ToDouble(Nettrunpurch12) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp12 = Convert.ToDouble(taxp12) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(tkj["VATPercentage"]) == 8)
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch8 = Convert.ToDouble(Nettrunpurch8) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp8 = Convert.ToDouble(taxp8) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch8 = Convert.ToDouble(Nettrunpurch8) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp8 = Convert.ToDouble(taxp8) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                    else if (Convert.ToDouble(tkj["VATPercentage"]) == 20)
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            Nettrunpurch20 = Convert.ToDouble(Nettrunpurch20) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp20 = Convert.ToDouble(taxp20) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            Nettrunpurch20 = Convert.ToDouble(Nettrunpurch20) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            taxp20 = Convert.ToDouble(taxp20) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                    else
                    {
                        if (tkj["SUbENtryType"].ToString() != "RETURN")
                        {
                            otherpurc = Convert.ToDouble(otherpurc) + Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            otherpurctax = Convert.ToDouble(otherpurctax) + Convert.ToDouble(tkj["setoff"]);
                        }
                        else
                        {
                            otherpurc = Convert.ToDouble(otherpurc) - Convert.ToDouble(tkj["NetPurchaseAmount"]);
                            otherpurctax = Convert.ToDouble(otherpurctax) - Convert.ToDouble(tkj["setoff"]);
                        }
                    }
                }
            }
            // dimnettrn and diminput total the six buckets, and DimVatType and DimVatTax receive
            // copies of them.
            dimnettrn = Convert.ToDouble(Nettrunpurch1) + Convert.ToDouble(Nettrunpurch12) + Convert.ToDouble(Nettrunpurch20) + Convert.ToDouble(Nettrunpurch4) + Convert.ToDouble(Nettrunpurch8) + Convert.ToDouble(otherpurc);
            diminput = Convert.ToDouble(taxp1) + Convert.ToDouble(taxp20) + Convert.ToDouble(taxp4) + Convert.ToDouble(taxp8) + Convert.ToDouble(taxp12) + Convert.ToDouble(otherpurctax);

            DimVatType = Convert.ToDouble(dimnettrn);
            DimVatTax = Convert.ToDouble(diminput);

            // cstap starts at zero, so after this line it equals purchaseetaxp2. It is used in
            // txtPurchaseOtherDeductions for challan types 222 and 232.
            cstap = Convert.ToDouble(cstap) + Convert.ToDouble(purchaseetaxp2);
            // For 223 and 233, the Schedule III row 1 fields take san from the SALESEC loop and
            // two sales columns of the customer row.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
            {
                sch3_1r_1_r = Convert.ToDouble(san);
                sch3_1r_2_r = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesTransit"]);
                sch3_1r_3_r = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesUS3"]);
            }
            // salew1 comes from four customer columns rather than from the detail rows used for
            // salew2 to salew4.
            salew1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor1"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor2"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor3"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesWCSubContractor4"]);
            // Picks the source columns for the tax and setoff figures by challan type. 221/231 and
            // 224/234 read the plain columns, 223/233 read the WC columns, and 222/232 zero
            // everything except the VAT figure. A type outside these pairs leaves every value at
            // zero.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                saleswcecVAT1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
                saleswcecCST1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                payable1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
                setoff1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
                // setoff2 is previous adjusted setoff minus ad hoc setoff, and only this branch
                // splits it. A positive result goes to AdHocSetoff, a negative one to
                // PrevAdjustedSetoff, and zero leaves both at zero. Example: 500 and 200 put 300
                // in AdHocSetoff; 100 and 400 put -300 in PrevAdjustedSetoff.
                setoff2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
                if (Convert.ToDouble(setoff2) > 0)
                {
                    AdHocSetoff = Convert.ToDouble(setoff2);
                }
                else if (Convert.ToDouble(setoff2) < 0)
                {
                    PrevAdjustedSetoff = Convert.ToDouble(setoff2);
                }
                Restriction2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                setoff4 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
            {

                // 222/232 take the VAT figure from saleswcec1, the sum of the five trade tax
                // columns computed above.
                saleswcecVAT1 = saleswcec1;
                saleswcecCST1 = 0;
                payable1 = 0;
                setoff1 = 0;
                setoff2 = 0;
                Restriction2 = 0;
                setoff4 = 0;
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
            {


                // 223/233 read WC-suffixed columns, except CSTPlusExcess and SetoffOpeningStock,
                // which they share with the other types.
                saleswcecVAT1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcessWC"]);
                saleswcecCST1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                payable1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefundWC"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFWC"]);
                setoff1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffWC"]);
                setoff2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"]);
                Restriction2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimedWC"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                setoff4 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"]);
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
            {
                // With EODType exactly Exemption, the cash paid for VAT and CST is used. Otherwise
                // the same plus-excess columns as 221/231 are read.
                if (Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    saleswcecVAT1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["BSTCashPaid"]);
                    saleswcecCST1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTCashPaid"]);
                }
                else
                {
                    saleswcecVAT1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["VATPlusExcess"]);
                    saleswcecCST1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CSTPlusExcess"]);
                }
                payable1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffRefund"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCF"]);
                setoff1 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["Setoff"]);
                setoff2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffPrevAdjusted"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["AdHocSetoff"]);
                Restriction2 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffClaimed"]) - Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffOpeningStock"]);
                setoff4 = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SetoffCFCST"]);
            }

            // Fills purchase fields that other members of the class read. Both 221/231 and 222/232
            // add pctr1 to composition buckets 1 and 3. Only 222/232 also set the RD/URD/TF field
            // and the other-deductions field.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "221" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "231")
            {
                txtPurchaseNotLiableforSetoff = Convert.ToDouble(pctr1) + Convert.ToDouble(purchasewcec1) + Convert.ToDouble(purchasewcec3);
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "222" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "232")
            {
                txtPurchaseNotLiableforSetoff = Convert.ToDouble(pctr1) + Convert.ToDouble(purchasewcec1) + Convert.ToDouble(purchasewcec3);
                txtPurchaseRDURDTF = Convert.ToDouble(purchasewcec2);
                // Other deductions are the unclaimed VAT in cstap plus three purchase columns of
                // the customer row.
                txtPurchaseOtherDeductions = Convert.ToDouble(cstap) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseLabour"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseTransit"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["PurchaseUS3"]);
            }
            else if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "223" | Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "233")
            {
                // Maps the SALESUS83 totals onto Schedule III lines: 8(3) to lii, 8(3A) to liii,
                // 8(3B) to liv and 8(3C) to lv.
                txtScheduleIII_lii = Convert.ToDouble(v8);
                txtScheduleIII_liii = Convert.ToDouble(v1);
                txtScheduleIII_liv = Convert.ToDouble(v4);
                txtScheduleIII_lv = Convert.ToDouble(v12);
            }

            double DROMPT;

            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "232")
            {
                DROMPT = 0;
                // Sums SALESUS81 rows whose particular is Sales OutSide the State. BASIC adds,
                // every other SubEntryType subtracts, and the result is stored in SalesUS8CST.
                foreach (DataRow sr in dtCDetail.Select("EntryType='SALESUS81' and particular='Sales OutSide the State'"))
                {
                    if (sr["SubEntryType"].ToString() == "BASIC")
                    {
                        DROMPT = Convert.ToDouble(DROMPT) + Convert.ToDouble(sr["NetSalesAmount"]);
                    }
                    else
                    {
                        DROMPT = Convert.ToDouble(DROMPT) - Convert.ToDouble(sr["NetSalesAmount"]);
                    }
                }
                SalesUS8CST = Convert.ToDouble(DROMPT);
            }
            double dimvat;

            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "222" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() != "232")
            {
                // The remaining SALESUS81 rows. Exempted must hold a value that Convert.ToBoolean
                // accepts.
                foreach (DataRow mvid in dtCDetail.Select("EntryType='SALESUS81' and particular<>'Sales OutSide the State'"))
                {

                    double ssd;

                    // For a row that is not exempted, dimvat is the net sales amount and ssd is
                    // the larger of CSTTaxamount and TaxCollected. When the two are equal,
                    // TaxCollected is taken, which gives the same number.
                    if (!Convert.ToBoolean(mvid["Exempted"]))
                    {
                        dimvat = Fun.setValue(mvid["NetSalesAmount"].ToString());
                        if (Fun.setValue(mvid["CSTTaxamount"].ToString()) > Fun.setValue(mvid["TaxCollected"].ToString()))
                        {
                            ssd = Fun.setValue(mvid["CSTTaxamount"].ToString());
                        }
                        else
                        {
                            ssd = Fun.setValue(mvid["TaxCollected"].ToString());
                        }
                    }
                    else
                    {
                        // For an exempted row, the share at PercentageEOD is rounded and taken off
                        // the net amount. Example: net 10000 at 30 percent gives 10000 - 3000 =
                        // 7000. Math.Round uses banker's rounding by default, so 2.5 rounds to 2.
                        dimvat = Math.Round(Fun.setValue(mvid["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(mvid["NetSalesAmount"].ToString()) * Fun.setValue(Dt_rsCustomer.Rows[0]["PercentageEOD"].ToString()) / 100));
                    }
                }
            }

            // pays starts at zero and keeps that value when a payment sum comes back null.
            double pays = 0;
            System.Data.DataTable SF = new System.Data.DataTable();
            // Totals non-CST payment amounts and interest for this master record; only the amount
            // column is read below.
            str = "SELECT SUM(Amount) AS AmT,";
            str = str + "SUM(Interest) AS Inte";
            str = str + " FROM Payment ";
            str = str + "where PaymentType<>'CST' ";
            str = str + "and CMasterid=@CMasterID";

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            Da.Fill(Ds, "rs1");
            SF = Ds.Tables["rs1"];
            // SUM without GROUP BY returns exactly one row even when no payment matches, with NULL
            // sums in that case. So this count check passes, and the null is caught by the
            // empty-string test next.
            if ((SF.Rows.Count > 0))
            {
                if (SF.Rows[SF.Rows.Count - 1]["AmT"].ToString() != "")
                {
                    pays = Convert.ToDouble(SF.Rows[SF.Rows.Count - 1]["AmT"]);
                }
            }

            // Same query for CST payments. It fills a table named rs1 again, but into a fresh
            // DataSet, so the name does not clash with the previous fill.
            str = "SELECT SUM(Amount) AS AmT1,";
            str = str + "SUM(Interest) AS Inte1";
            str = str + " FROM Payment ";
            str = str + "where PaymentType='CST' ";
            str = str + "and CMasterId=@CMasterID";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CMasterID", Dt_rsCustomer.Rows[0]["CMasterID"]);
            Da.Fill(Ds, "rs1");
            SF = Ds.Tables["rs1"];

            if ((SF.Rows.Count > 0))
            {
                if (SF.Rows[SF.Rows.Count - 1]["AmT1"].ToString() != "")
                {
                    pays = Convert.ToDouble(SF.Rows[SF.Rows.Count - 1]["AmT1"]);
                }
            }

            // Box ii is box i minus box iii, for the _r and _a columns alike. It relies on box i
            // already holding a value and on box iii as left by the challan branch above. Example:
            // i 50000 and iii 12000 give 38000.
            part1Form.part1_tb2_ii_r.Text = Convert.ToString(Fun.setValue(part1Form.part1_tb2_i_r.Text) - Fun.setValue(part1Form.part1_tb2_iii_r.Text));
            part1Form.part1_tb2_ii_a.Text = Convert.ToString(Fun.setValue(part1Form.part1_tb2_i_a.Text) - Fun.setValue(part1Form.part1_tb2_iii_a.Text));
        }
    }
}
