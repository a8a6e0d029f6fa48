/*
 * Rebuilds one audit's per-rate schedule rows in rsAuditDetail from ledger entries, or reloads the
 * rows already saved for it. On the recompute path, the entries of the annual master are read once
 * into rstemp, and so are the return master's entries when iYearId is above 5. rsAuditDetail is
 * then prepared empty with the saved table's columns and handed to the loaders for the chosen
 * challan type and to the CST loaders. After that, in-memory passes sum net amounts and tax into
 * local rate buckets and append one row per rate for each section. The passes share those bucket
 * variables, so each clears what it reads before summing, and the order of the passes fixes the
 * order of rows in the table. Besides the rows, the passes overwrite totals on frmPart1New and
 * Audit13new and leave running sums such as NTOC and the retailer half-year figures in fields of
 * this class.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Builds the audit detail rows in rsAuditDetail. When bOnlyList is true, every schedule
        /// row is recomputed from the ledger entries in cdetail. When it is false, the rows already
        /// saved for the audit are only reloaded. iChallantype picks which schedule blocks run. The
        /// central sales (E_9), composition purchase (C_9_B) and CST blocks run for every challan
        /// type.
        /// </summary>
        public void LoadAuditDetail1(bool bOnlyList, bool bdeleteOld, string iChallantype)
        {
            // All work shares this one try block, so the order of the passes also decides what
            // exists after a failure. For example, a throw inside the schedule III pass means the
            // C_9_B, section D and E_9 rows are not produced in this call, and neither are the
            // form totals those passes set.
            try
            {
                // Only the recompute branch reads bdeleteOld and iChallantype. When bOnlyList is
                // false, both arguments have no effect and no form or schedule totals are written.
                if (bOnlyList)
                {
                    // dr1 receives a fresh NewRow before each row it fills. NewRow gives the row
                    // the table's columns, but the row joins the table only at Rows.Add, so every
                    // block pairs the two calls.
                    DataRow dr1;
                    // rows is reassigned by every Select, and each call returns a new array of
                    // matches. One pass's matches therefore never carry into the next pass.
                    DataRow[] rows;
                    // i is the shared index for every loop below. Each for statement resets it to
                    // 0, so no loop depends on where the previous one stopped.
                    int i;

                    // Annual figures by rate
                    double netA0 = 0, taxA0 = 0, netAOther = 0, taxAOther = 0;
                    // The same annual bucket variables are reused by the C_9_A, S2_11, S3_7,
                    // C_9_B, section D and E_9 passes. A bucket is a running sum in which BASIC
                    // entries add and returns subtract. It can end negative: for example, 4%
                    // purchases of 1,000 followed by 4% returns of 1,500 leave netA4 at −500, and
                    // that value is written to the row as it stands.
                    double netA1 = 0, taxA1 = 0, netA1_5 = 0, taxA1_5 = 0, netA2 = 0, taxA2 = 0, netA3 = 0, taxA3 = 0;
                    // netA6 and taxA6 are summed by the C_9_A pass and again by the composition
                    // sales pass for section D. The buckets are cleared between the two, so each
                    // pass sees only its own figures.
                    double netA4 = 0, taxA4 = 0, netA5 = 0, taxA5 = 0, netA6 = 0, taxA6 = 0, netA8 = 0, taxA8 = 0;
                    // netA10 and taxA10 are read only by section D and by the central sales pass.
                    // None of the purchase schedule passes has a 10% branch.
                    double netA10 = 0, taxA10 = 0, netA12_5 = 0, taxA12_5 = 0, netA20 = 0, taxA20 = 0, netA25 = 0, taxA25 = 0;

                    // Return figures by rate
                    double netR1 = 0, taxR1 = 0, netR1_5 = 0, taxR1_5 = 0, netR2 = 0, taxR2 = 0, netR3 = 0, taxR3 = 0;
                    // Return-side buckets are filled only by the return-master passes of the
                    // C_9_A, S2_11 and S3_7 blocks. The C_9_B, section D and E_9 passes have no
                    // return-side figures, so their rows leave the return and annual comparison
                    // empty or copy one side into both.
                    double netR4 = 0, taxR4 = 0, netR5 = 0, taxR5 = 0, netR8 = 0, taxR8 = 0;
                    double netR12_5 = 0, taxR12_5 = 0, netR20 = 0, taxR20 = 0, netR25 = 0, taxR25 = 0;

                    // These four totals are assigned, not accumulated, by each block that uses
                    // them, so a value computed in one block never reaches a later one. C#
                    // requires a block to assign a total before reading it, and every block that
                    // reads one assigns it first.
                    double totalNet, totalTax, totalNetReturn, totalTaxReturn;

                    // For years after 5, the entries of both the annual master and the return
                    // master are read in one query. Later filters split them again by CMasterID,
                    // so each pass must keep its CMasterID condition. For earlier years only the
                    // annual master is read, so passes filtered on the return master's CMasterID
                    // find only rows that match without that condition.
                    if (iYearId > 5)
                    {
                        // Both parameter values come from row 0, so rsAnnualCombined and
                        // rsAnnualCombinedReturn must each hold at least one row. With an empty
                        // table, Rows[0] throws and the method ends in the catch block before
                        // rsAuditDetail is prepared.
                        Sql = "SELECT * from cdetail where cmasterid in (@CMasterID,@CMasterIDReturn)";
                        Da1 = new SqlDataAdapter(Sql, Con);
                        // AddWithValue takes its SQL parameter type from the runtime type of the
                        // value read from the combined table's Cmasterid column, so the parameter
                        // matches whatever type that column holds.
                        Da1.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New.rsAnnualCombined.Rows[0]["Cmasterid"]);
                        Da1.SelectCommand.Parameters.AddWithValue("@CMasterIDReturn", frmPart1New.rsAnnualCombinedReturn.Rows[0]["Cmasterid"]);
                    }
                    else
                    {
                        // rsAnnualCombinedReturn is not read by this query. The C_9_A, S2_11 and
                        // S3_7 blocks still take a CMasterID from its row 0 for their filters, so
                        // it must hold a row whenever one of those blocks runs, even in these
                        // earlier years.
                        Sql = "SELECT * from cdetail where cmasterid = @CMasterID";
                        Da1 = new SqlDataAdapter(Sql, Con);
                        Da1.SelectCommand.Parameters.AddWithValue("@CMasterID", frmPart1New.rsAnnualCombined.Rows[0]["Cmasterid"]);
                    }
                    // rstemp holds every ledger entry used below. All later totals are taken from
                    // it in memory with DataTable.Select, with no further trips to the database.
                    Ds1 = new DataSet();
                    // Ds1 is a new DataSet, so Fill creates the rstemp table fresh, and no rows
                    // from an earlier call remain in it.
                    Da1.Fill(Ds1, "rstemp");
                    // rstemp is a field. The entries loaded here stay readable by other members
                    // after this call, and the loaders called below receive this same table as
                    // their argument.
                    rstemp = Ds1.Tables["rstemp"];

                    // Both branches end with rsAuditDetail holding no rows and the same fourteen
                    // columns from AuditDetails09new. They differ only in the query that supplies
                    // the schema. Nothing is deleted from the database in either branch.
                    if (!bdeleteOld)
                    {
                        // The condition 1=2 returns no rows, only the column schema. NewRow then
                        // has the same columns as the saved table, and the table starts empty for
                        // a new audit.
                        Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09new where 1=2";

                        Ds1 = new DataSet();
                        Da1 = new SqlDataAdapter(Sql, Con);
                        Da1.Fill(Ds1, "rsAuditDetail");
                        // rsAuditDetail is a field and is replaced by a new table object here.
                        // Code that still holds a reference to the previous table keeps the
                        // previous rows, while every later step of this method works on the new
                        // one.
                        rsAuditDetail = Ds1.Tables["rsAuditDetail"];
                    }
                    else
                    {
                        // Rebuilding for an existing audit loads that audit's saved rows first so
                        // the table is bound to the same columns. The rows are then cleared in
                        // memory so the recomputed rows below replace them.
                        Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09new where AuditID=@AuditID order by id";
                        Ds1 = new DataSet();
                        Da1 = new SqlDataAdapter(Sql, Con);
                        // Audit13newid selects which audit's saved rows supply the schema. The
                        // rows themselves do not matter on this path, because they are cleared
                        // right after loading.
                        Da1.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1New.Audit13newid);
                        Da1.Fill(Ds1, "rsAuditDetail");
                        rsAuditDetail = Ds1.Tables["rsAuditDetail"];
                        // Clear empties the table in memory at once, and the saved values are
                        // neither read nor merged. After this line, the rows appended by the
                        // loaders and the passes below are the table's whole content.
                        rsAuditDetail.Rows.Clear();
                    }

                    // Each pair of challan codes shares one set of schedule loaders. The CST
                    // loaders after this chain run for every challan type, so they must stay
                    // outside it.
                    if (iChallantype == "221" || iChallantype == "231")
                    {

                        // LoadSection_C_7 is the only loader that also receives iChallantype.
                        // Anything it appends to rsAuditDetail comes before the C_9_A rows built
                        // later in this method, because those are added after this call returns.
                        LoadSection_C_7(rsAuditDetail, rstemp, iChallantype);

                    }
                    else if (iChallantype == "223" || iChallantype == "233")
                    {
                        // LoadScheduleIII_5 receives both tables and runs before
                        // compositionvaluesForSchIII, which receives only rsAuditDetail. The
                        // second call can therefore reach ledger data only through that table or
                        // through fields, and swapping the two calls changes what the table holds
                        // when the second one starts.
                        LoadScheduleIII_5(rsAuditDetail, rstemp);
                        compositionvaluesForSchIII(rsAuditDetail);
                    }
                    else if (iChallantype == "224" || iChallantype == "234")
                    {
                        // The three calls for 224/234 run in this order on the same table.
                        // loadSection7 receives no ledger table, while the two schedule IV loaders
                        // receive rstemp as well. No in-method pass below has a 224/234 block, so
                        // for these codes only the C_9_B, section D and E_9 passes add rows here.
                        loadSection7(rsAuditDetail);
                        loadScheduleIV_DEF(rsAuditDetail, rstemp);
                        loadScheduleIV_CQB782b(rsAuditDetail, rstemp);
                    }
                    // The three CST loaders run for every challan type, including codes that match
                    // none of the branches above, for example 225. Anything they append precedes
                    // the C_9_A, S2_11, S3_7, C_9_B, section D and E_9 rows added below.
                    loadCST81(rsAuditDetail);
                    loadCST82(rsAuditDetail);
                    loadCST85(rsAuditDetail);

                    ////Sch I_C_7
                    if (iChallantype == "221" || iChallantype == "231")
                    {
                        // These rate buckets exist only for the 221/231 schedule, which carries
                        // more rates than the other schedules.
                        double netA1_1 = 0, taxA1_1 = 0, netA1_2 = 0, taxA1_2 = 0, netA5_5 = 0, taxA5_5 = 0, netA13_5 = 0, taxA13_5 = 0;
                        // The buckets above exist only inside this block. The 1.1%, 1.2%, 5.5%,
                        // 13.5%, 23%, 26%, 30%, 35%, 50% and 60% rates are matched in no other
                        // pass of this method, so a purchase at one of these rates reaches a row
                        // only through this C_9_A section.
                        double netA23 = 0, taxA23 = 0, netA26 = 0, taxA26 = 0, netA30 = 0, taxA30 = 0;
                        double netA35 = 0, taxA35 = 0, netA50 = 0, taxA50 = 0, netA60 = 0, taxA60 = 0;

                        // netR6 and taxR6 are declared here, while netA6 belongs to the outer set.
                        // The annual 6% figure can therefore be overwritten by later passes, but
                        // the return one is discarded when the block ends.
                        double netR1_1 = 0, taxR1_1 = 0, netR1_2 = 0, taxR1_2 = 0, netR5_5 = 0, taxR5_5 = 0, netR6 = 0, taxR6 = 0;
                        double netR13_5 = 0, taxR13_5 = 0, netR23 = 0, taxR23 = 0, netR26 = 0, taxR26 = 0, netR30 = 0, taxR30 = 0;
                        double netR35 = 0, taxR35 = 0, netR50 = 0, taxR50 = 0, netR60 = 0, taxR60 = 0;

                        // NTOC and NetExemptedPPEC are fields, not locals. They are reset here so
                        // totals from an earlier call do not carry into this one.
                        NTOC = 0;
                        NetExemptedPPEC = 0;
                        NTOCReturn = 0;
                        // NetExemptedPPEC and NetExemptedPPECReturn feed no row or total in this
                        // method. After the call, their sums stay in the fields for other members
                        // to read.
                        NetExemptedPPECReturn = 0;

                        // The first alternative (composition purchases other than URD) has no
                        // CMasterID condition. It matches composition rows of every master read
                        // into rstemp, while the other entry types are limited to the annual
                        // master.
                        rows = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS') and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"] + ")");
                        // DataTable.Select compares strings without regard to case unless the
                        // table's CaseSensitive property is set, so the filter matches
                        // 'purchaserd' as well as 'PURCHASERD'. The C# tests on sub-type and short
                        // code inside the loop are exact and case-sensitive. With no matches, the
                        // loop is skipped and every C_9_A row below is still written, with zeros.
                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            // BASIC entries add to the totals and RETURN entries subtract. An
                            // entry with any other sub-type is left out entirely.
                            if (rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // Net exempted purchases accumulate for every BASIC row, before
                                // the short-code tests. A PUS5 or OE row still contributes here.
                                NetExemptedPPEC = Convert.ToDouble(NetExemptedPPEC) + Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                // PUS5 purchases go only to NTOC and never into a rate bucket.
                                if (rows[i]["ShortCode"].ToString() == "PUS5")
                                {
                                    // A PUS5 row adds its net purchase to NTOC, and its Setoff is
                                    // added to no bucket. The C_9_A set-off totals therefore
                                    // exclude PUS5 purchases entirely.
                                    NTOC = Convert.ToDouble(NTOC) + Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                }
                                else if (!(rows[i]["ShortCode"].ToString() == "OE" || Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    // Rates are matched by exact double equality against fixed
                                    // values. A rate not in this list, for example 7, falls
                                    // through every branch and is dropped from the per-rate
                                    // totals. Each bucket holds the net purchase amount and the
                                    // set-off claimed, not the VAT charged.
                                    if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        // rows[i] looks a column up by name and falls back to a
                                        // case-insensitive match, so spellings such as
                                        // VATPErcentage, VatPercentage and subEntryTYpe all read
                                        // the same column. The bucket takes Setoff rather than
                                        // VatTaxAmount. For example, a 4% purchase of 10,000 with
                                        // 360 set-off adds 10,000 to netA4 and 360 to taxA4, even
                                        // though 4% of 10,000 is 400.
                                        netA4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netA5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                    {
                                        // 12.5 and 1.5 have exact binary forms, so a converted
                                        // rate of 12.5 equals the literal whether the value was
                                        // stored as 12.5 or 12.50.
                                        netA12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netA8 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA8 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netA20 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA20 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.5)
                                    {
                                        netA1_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netA25 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA25 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 23)
                                    {
                                        netA23 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA23 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 26)
                                    {
                                        netA26 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA26 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netA3 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA3 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.1)
                                    {
                                        // 1.1 and 1.2 have no exact binary form. The test holds
                                        // only when the converted rate is the very same double the
                                        // literal denotes; a value that differs in its last bit
                                        // matches no branch, like any unlisted rate.
                                        netA1_1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.2)
                                    {
                                        netA1_2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netA2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5.5)
                                    {
                                        netA5_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 6)
                                    {
                                        // A 6% purchase goes into the outer netA6. The buckets are
                                        // cleared before the C_9_B pass, so this figure reaches
                                        // only the C_9_A row with ID 17.
                                        netA6 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA6 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 13.5)
                                    {
                                        netA13_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA13_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 30)
                                    {
                                        netA30 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA30 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 35)
                                    {
                                        netA35 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA35 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 50)
                                    {
                                        netA50 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA50 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 60)
                                    {
                                        netA60 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA60 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                            else if (rows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                // A return mirrors the BASIC branch with the signs reversed. For
                                // example, a 4% purchase of 10,000 with 400 set-off followed by a
                                // 2,000 return with 80 set-off leaves netA4 8,000 and taxA4 320.
                                NetExemptedPPEC = Convert.ToDouble(NetExemptedPPEC) - Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                if (rows[i]["ShortCode"].ToString() == "PUS5")
                                {
                                    NTOC = Convert.ToDouble(NTOC) - Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                }
                                else if (!(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netA4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netA5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                    {
                                        netA12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netA8 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA8 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netA20 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA20 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netA1_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netA25 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA25 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 23)
                                    {
                                        netA23 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA23 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 26)
                                    {
                                        netA26 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA26 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPercentage"]) == 3)
                                    {
                                        netA3 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA3 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.1)
                                    {
                                        netA1_1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.2)
                                    {
                                        netA1_2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netA2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5.5)
                                    {
                                        netA5_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 6)
                                    {
                                        netA6 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA6 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 13.5)
                                    {
                                        netA13_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA13_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 30)
                                    {
                                        netA30 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA30 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 35)
                                    {
                                        netA35 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA35 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 50)
                                    {
                                        netA50 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA50 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 60)
                                    {
                                        netA60 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA60 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                        }

                        // This is the same pass as above, run against the return master and summed
                        // into the R buckets. The composition alternative is again unfiltered by
                        // master.
                        rows = rstemp.Select("(entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or EntryType = 'PURCHASEMS') and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"] + ")");
                        // The composition alternative is selected in full again. A non-URD
                        // composition row of either master is therefore counted once in the annual
                        // buckets above and once in the return buckets here.
                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            if (rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // This has the same rules as the annual pass, but the totals go to
                                // the Return fields, so the two sides can be compared row by row.
                                NetExemptedPPECReturn = Convert.ToDouble(NetExemptedPPECReturn) + Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                if (rows[i]["ShortCode"].ToString() == "PUS5")
                                {
                                    // Like NTOC, NTOCReturn feeds no row or total in this method,
                                    // and its sum stays in the field after the call.
                                    NTOCReturn = Convert.ToDouble(NTOCReturn) + Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                }
                                else if (!(rows[i]["ShortCode"].ToString() == "OE" || Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netR5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                    {
                                        netR12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netR8 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR8 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netR20 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR20 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.5)
                                    {
                                        netR1_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netR25 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR25 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 23)
                                    {
                                        netR23 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR23 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 26)
                                    {
                                        netR26 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR26 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netR3 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR3 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.1)
                                    {
                                        netR1_1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.2)
                                    {
                                        netR1_2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netR2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5.5)
                                    {
                                        netR5_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 6)
                                    {
                                        netR6 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR6 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 13.5)
                                    {
                                        netR13_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR13_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 30)
                                    {
                                        netR30 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR30 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 35)
                                    {
                                        netR35 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR35 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 50)
                                    {
                                        netR50 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR50 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 60)
                                    {
                                        netR60 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR60 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                            else if (rows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                NetExemptedPPECReturn = Convert.ToDouble(NetExemptedPPECReturn) - Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                if (rows[i]["ShortCode"].ToString() == "PUS5")
                                {
                                    NTOCReturn = Convert.ToDouble(NTOCReturn) - Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                }
                                else if (!(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netR5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                    {
                                        netR12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netR8 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR8 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netR20 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR20 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netR1_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netR25 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR25 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 23)
                                    {
                                        netR23 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR23 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 26)
                                    {
                                        netR26 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR26 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPercentage"]) == 3)
                                    {
                                        netR3 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR3 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.1)
                                    {
                                        netR1_1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1.2)
                                    {
                                        netR1_2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netR2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5.5)
                                    {
                                        netR5_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 6)
                                    {
                                        netR6 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR6 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 13.5)
                                    {
                                        netR13_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR13_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 30)
                                    {
                                        netR30 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR30 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 35)
                                    {
                                        netR35 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR35 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 50)
                                    {
                                        netR50 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR50 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 60)
                                    {
                                        netR60 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR60 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                        }

                        // netA0, netAOther and the 0% and other-rate tax totals are still zero at
                        // this point. They are included only so the sum covers every bucket.
                        totalNet = netA25 + netA0 + netA1 + netA12_5 + netA4 + netA5 + netA8 + netA20 + netA1_5 + netAOther + netA23 + netA26 + netA3 + netA5_5 + netA13_5 + netA30 + netA35 + netA50 + netA60;
                        totalTax = taxA25 + taxA0 + taxA1 + taxA12_5 + taxA4 + taxA5 + taxA8 + taxA20 + taxA1_5 + taxAOther + taxA23 + taxA26 + taxA3 + taxA5_5 + taxA13_5 + taxA30 + taxA35 + taxA50 + taxA60;
                        // Both form values are overwritten on each call, not added to. totalTax
                        // sums the set-off buckets it lists. For example, 4% set-off of 360 and
                        // 12.5% set-off of 1,000, with nothing else, give sch1_5a_taxAmt 1,360.
                        frmPart1New.sch1_5a_taxAmt = totalTax;
                        frmPart1New.sch1_5a_Purvalue = totalNet;

                        totalNetReturn = netR25 + netR1 + netR12_5 + netR4 + netR5 + netR8 + netR20 + netR1_5 + netR23 + netR26 + netR3 + netR1_1 + netR1_2 + netR2 + netR5_5 + netR6 + netR13_5 + netR30 + netR35 + netR50 + netR60;
                        totalTaxReturn = taxR25 + taxR1 + taxR12_5 + taxR4 + taxR5 + taxR8 + taxR20 + taxR1_5 + taxR23 + taxR26 + taxR3 + taxR1_1 + taxR1_2 + taxR2 + taxR5_5 + taxR6 + taxR13_5 + taxR30 + taxR35 + taxR50 + taxR60;
                        // The return-side totals for the same item are kept separately, so the
                        // form can show both columns.
                        frmPart1New.sch1_5a_taxAmtReturn = totalTaxReturn;
                        frmPart1New.sch1_5a_PurvalueReturn = totalNetReturn;

                        // The block above is entered only for 221/231, so Section is always C_9_A
                        // here.
                        string Section = "";
                        if (iChallantype == "221" || iChallantype == "231")
                            Section = "C_9_A";

                        // Each row layout puts the return figures in taxable/tax and the annual
                        // figures in taxable1/tax1. Diff is the annual tax minus the return tax.
                        // For example, taxA4 1,000 and taxR4 900 give Diff 100. ID fixes the row's
                        // slot within the section.
                        dr1 = rsAuditDetail.NewRow();
                        // Every row built on the recompute path sets only rate, the amount
                        // columns, Diff, Section and ID. Description, SetOff, qty, SetOff1, Gross
                        // and AuditID stay at the column default. A row is written for each rate
                        // even when all its figures are zero, so this section always adds 20 rows.
                        dr1["rate"] = 1;
                        dr1["taxable"] = netR1;
                        dr1["tax"] = taxR1;
                        dr1["taxable1"] = netA1;
                        dr1["tax1"] = taxA1;
                        dr1["Diff"] = taxA1 - taxR1;
                        dr1["Section"] = Section;
                        dr1["ID"] = 1;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 4;
                        dr1["taxable"] = netR4;
                        dr1["tax"] = taxR4;
                        dr1["taxable1"] = netA4;
                        dr1["tax1"] = taxA4;
                        dr1["Diff"] = taxA4 - taxR4;
                        dr1["Section"] = Section;
                        dr1["ID"] = 2;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 8;
                        dr1["taxable"] = netR8;
                        dr1["tax"] = taxR8;
                        dr1["taxable1"] = netA8;
                        dr1["tax1"] = taxA8;
                        dr1["Diff"] = taxA8 - taxR8;
                        dr1["Section"] = Section;
                        dr1["ID"] = 3;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 12.5;
                        dr1["taxable"] = netR12_5;
                        dr1["tax"] = taxR12_5;
                        dr1["taxable1"] = netA12_5;
                        dr1["tax1"] = taxA12_5;
                        dr1["Diff"] = taxA12_5 - taxR12_5;
                        dr1["Section"] = Section;
                        dr1["ID"] = 4;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 20;
                        dr1["taxable"] = netR20;
                        dr1["tax"] = taxR20;
                        dr1["taxable1"] = netA20;
                        dr1["tax1"] = taxA20;
                        dr1["Diff"] = taxA20 - taxR20;
                        dr1["Section"] = Section;
                        dr1["ID"] = 5;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        // IDs run from 1 to 5 for the first five rates and then jump to 7 for 5%,
                        // so no C_9_A row carries ID 6.
                        dr1["rate"] = 5;
                        dr1["taxable"] = netR5;
                        dr1["tax"] = taxR5;
                        dr1["taxable1"] = netA5;
                        dr1["tax1"] = taxA5;
                        dr1["Diff"] = taxA5 - taxR5;
                        dr1["Section"] = Section;
                        dr1["ID"] = 7;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 1.5;
                        dr1["taxable"] = netR1_5;
                        dr1["tax"] = taxR1_5;
                        dr1["taxable1"] = netA1_5;
                        dr1["tax1"] = taxA1_5;
                        dr1["Diff"] = taxA1_5 - taxR1_5;
                        dr1["Section"] = Section;
                        dr1["ID"] = 8;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 25;
                        dr1["taxable"] = netR25;
                        dr1["tax"] = taxR25;
                        dr1["taxable1"] = netA25;
                        dr1["tax1"] = taxA25;
                        dr1["Diff"] = taxA25 - taxR25;
                        dr1["Section"] = Section;
                        dr1["ID"] = 9;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 23;
                        dr1["taxable"] = netR23;
                        dr1["tax"] = taxR23;
                        dr1["taxable1"] = netA23;
                        dr1["tax1"] = taxA23;
                        dr1["Diff"] = taxA23 - taxR23;
                        dr1["Section"] = Section;
                        dr1["ID"] = 10;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 26;
                        dr1["taxable"] = netR26;
                        dr1["tax"] = taxR26;
                        dr1["taxable1"] = netA26;
                        dr1["tax1"] = taxA26;
                        dr1["Diff"] = taxA26 - taxR26;
                        dr1["Section"] = Section;
                        dr1["ID"] = 11;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 3;
                        dr1["taxable"] = netR3;
                        dr1["tax"] = taxR3;
                        dr1["taxable1"] = netA3;
                        dr1["tax1"] = taxA3;
                        dr1["Diff"] = taxA3 - taxR3;
                        dr1["Section"] = Section;
                        dr1["ID"] = 12;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        // The rows for 1.1% through 60% take IDs 13 to 21 in the order they are
                        // added.
                        dr1["rate"] = 1.1;
                        dr1["taxable"] = netA1_1;
                        dr1["tax"] = taxR1_1;
                        dr1["taxable1"] = netA1_1;
                        dr1["tax1"] = taxA1_1;
                        dr1["Diff"] = taxA1_1 - taxR1_1;
                        dr1["Section"] = Section;
                        dr1["ID"] = 13;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 1.2;
                        dr1["taxable"] = netA1_2;
                        dr1["tax"] = taxR1_2;
                        dr1["taxable1"] = netA1_2;
                        dr1["tax1"] = taxA1_2;
                        dr1["Diff"] = taxA1_2 - taxR1_2;
                        dr1["Section"] = Section;
                        dr1["ID"] = 14;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 2;
                        dr1["taxable"] = netA2;
                        dr1["tax"] = taxR2;
                        dr1["taxable1"] = netA2;
                        dr1["tax1"] = taxA2;
                        dr1["Diff"] = taxA2 - taxR2;
                        dr1["Section"] = Section;
                        dr1["ID"] = 15;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 5.5;
                        dr1["taxable"] = netA5_5;
                        dr1["tax"] = taxR5_5;
                        dr1["taxable1"] = netA5_5;
                        dr1["tax1"] = taxA5_5;
                        dr1["Diff"] = taxA5_5 - taxR5_5;
                        dr1["Section"] = Section;
                        dr1["ID"] = 16;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 6;
                        dr1["taxable"] = netA6;
                        dr1["tax"] = taxR6;
                        dr1["taxable1"] = netA6;
                        dr1["tax1"] = taxA6;
                        dr1["Diff"] = taxA6 - taxR6;
                        dr1["Section"] = Section;
                        dr1["ID"] = 17;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 30;
                        dr1["taxable"] = netA30;
                        dr1["tax"] = taxR30;
                        dr1["taxable1"] = netA30;
                        dr1["tax1"] = taxA30;
                        dr1["Diff"] = taxA30 - taxR30;
                        dr1["Section"] = Section;
                        dr1["ID"] = 18;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 35;
                        dr1["taxable"] = netA35;
                        dr1["tax"] = taxR35;
                        dr1["taxable1"] = netA35;
                        dr1["tax1"] = taxA35;
                        dr1["Diff"] = taxA35 - taxR35;
                        dr1["Section"] = Section;
                        dr1["ID"] = 19;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 50;
                        dr1["taxable"] = netA50;
                        dr1["tax"] = taxR50;
                        dr1["taxable1"] = netA50;
                        dr1["tax1"] = taxA50;
                        dr1["Diff"] = taxA50 - taxR50;
                        dr1["Section"] = Section;
                        dr1["ID"] = 20;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 60;
                        dr1["taxable"] = netA60;
                        dr1["tax"] = taxR60;
                        dr1["taxable1"] = netA60;
                        dr1["tax1"] = taxA60;
                        dr1["Diff"] = taxA60 - taxR60;
                        dr1["Section"] = Section;
                        dr1["ID"] = 21;
                        rsAuditDetail.Rows.Add(dr1);
                    }

                    // iChallantype holds one code, so at most one of the C_9_A, S2_11 and S3_7
                    // blocks runs in a call. The C_9_B and E_9 passes after them run for every
                    // challan type.
                    if (iChallantype == "222" || iChallantype == "232")
                    {
                        // Only the buckets this schedule uses are reset. The others keep whatever
                        // the C_9_A pass left, but they are not read in this block.
                        netA1 = 0;
                        taxA1 = 0;
                        netA4 = 0;
                        taxA4 = 0;
                        netA12_5 = 0;
                        taxA12_5 = 0;

                        // For composition purchases, the tax comes from VatTaxAmount rather than
                        // Setoff, unlike the RD passes above.
                        rows = rstemp.Select("entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'RD' and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);

                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            if (rows[i]["CompSubType"].ToString() != "Goods Excluded"
                                && !((rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || rows[i]["CompSubType"].ToString() == "URD") && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                && !(rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) != 0)
                                && rows[i]["CompSubType"].ToString() == "RD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) != 0)
                            {
                                // Any sub-type other than BASIC is treated as a return here. This
                                // differs from the passes above, which also check for RETURN
                                // explicitly.
                                if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netA4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netA12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                }
                                else
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netA4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netA12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                }
                            }
                        }

                        // Only the three return buckets this schedule reads are cleared before the
                        // return-master pass. The other R buckets are not written in this block.
                        netR1 = 0;
                        taxR1 = 0;
                        netR4 = 0;
                        taxR4 = 0;
                        netR12_5 = 0;
                        taxR12_5 = 0;
                        rows = rstemp.Select("entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'RD' and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);

                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            if (rows[i]["CompSubType"].ToString() != "Goods Excluded"
                                && !((rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || rows[i]["CompSubType"].ToString() == "URD") && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                && !(rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) != 0)
                                && rows[i]["CompSubType"].ToString() == "RD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) != 0)
                            {
                                if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netR12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                }
                                else
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netR12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                    }
                                }
                            }
                        }
                        // Only the 1%, 4% and 12.5% rates feed schedule II item 12a.
                        totalNet = netA1 + netA4 + netA12_5;
                        totalTax = taxA1 + taxA4 + taxA12_5;
                        totalNetReturn = netR1 + netR4 + netR12_5;
                        totalTaxReturn = taxR1 + taxR4 + taxR12_5;

                        // The suffix r holds the return figure and a holds the annual figure; p is
                        // the purchase value and t is the tax.
                        Audit13new.scheduleII_12a_pr = totalNetReturn;
                        // All four schedule II 12a values are overwritten on each 222/232 call.
                        // For example, annual 4% purchases of 10,000 with tax 400 and return 4%
                        // purchases of 9,000 with tax 360 give scheduleII_12a_pa 10,000,
                        // scheduleII_12a_ta 400, scheduleII_12a_pr 9,000 and scheduleII_12a_tr
                        // 360.
                        Audit13new.scheduleII_12a_pa = totalNet;
                        Audit13new.scheduleII_12a_tr = totalTaxReturn;
                        Audit13new.scheduleII_12a_ta = totalTax;

                        // Rows are written in the same layout as C_9_A: return figures first,
                        // annual figures in the "1" columns, and Diff equal to annual minus
                        // return.
                        dr1 = rsAuditDetail.NewRow();
                        // S2_11 holds three rows, with IDs 1 to 3 for 1%, 4% and 12.5%, in the
                        // order they are added.
                        dr1["rate"] = 1;
                        dr1["taxable"] = netR1;
                        dr1["tax"] = taxR1;
                        dr1["taxable1"] = netA1;
                        dr1["tax1"] = taxA1;
                        dr1["Diff"] = taxA1 - taxR1;
                        dr1["Section"] = "S2_11";
                        dr1["ID"] = 1;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 4;
                        dr1["taxable"] = netR4;
                        dr1["tax"] = taxR4;
                        dr1["taxable1"] = netA4;
                        dr1["tax1"] = taxA4;
                        dr1["Diff"] = taxA4 - taxR4;
                        dr1["Section"] = "S2_11";
                        dr1["ID"] = 2;
                        rsAuditDetail.Rows.Add(dr1);

                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 12.5;
                        dr1["taxable"] = netR12_5;
                        dr1["tax"] = taxR12_5;
                        dr1["taxable1"] = netA12_5;
                        dr1["tax1"] = taxA12_5;
                        dr1["Diff"] = taxA12_5 - taxR12_5;
                        dr1["Section"] = "S2_11";
                        dr1["ID"] = 3;
                        rsAuditDetail.Rows.Add(dr1);

                    }


                    // For 223/233, this block runs after LoadScheduleIII_5 and
                    // compositionvaluesForSchIII were called above. Its S3_7 rows therefore follow
                    // anything those calls appended to the table.
                    if (iChallantype == "223" || iChallantype == "233")
                    {
                        // These buckets may still hold totals from the 221/231 block. They are
                        // reset before the schedule III pass reuses them.
                        netA25 = 0;
                        taxA25 = 0;
                        netA1 = 0;
                        taxA1 = 0;
                        netA1_5 = 0;
                        taxA1_5 = 0;
                        netA2 = 0;
                        taxA2 = 0;
                        netA3 = 0;
                        taxA3 = 0;
                        netA4 = 0;
                        taxA4 = 0;
                        netA5 = 0;
                        taxA5 = 0;
                        netA8 = 0;
                        taxA8 = 0;
                        netA12_5 = 0;
                        taxA12_5 = 0;
                        netA20 = 0;
                        taxA20 = 0;
                        // Composition purchases are not part of this filter, so schedule III
                        // counts only RD, RDEC and MS purchases.
                        rows = rstemp.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);
                        // As in the C_9_A pass, BASIC adds, RETURN subtracts, and any other
                        // sub-type is skipped entirely, including its NetExemptedPPEC.
                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            if (rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // NetExemptedPPEC is not reset in this block. It continues from
                                // any value already held by the field.
                                NetExemptedPPEC = NetExemptedPPEC + Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                // PUS5, OE and zero-rate rows are all excluded from the rated
                                // buckets in one condition, instead of PUS5 getting its own total.
                                if (rows[i]["ShortCode"].ToString() != "PUS5"
                                    && !(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    // Ten rates are matched here: 4, 5, 8, 20, 25, 1, 12.5, 1.5, 3
                                    // and 2. A 6% purchase, for example, adds to NetExemptedPPEC
                                    // and to nothing else, so it reaches no S3_7 row.
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netA4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netA5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netA8 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA8 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netA20 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA20 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netA25 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA25 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netA12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netA1_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netA3 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA3 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netA2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                            else if (rows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                NetExemptedPPEC = NetExemptedPPEC - Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                // PUS5 rows are excluded here as well. Unlike in the C_9_A pass,
                                // they add to no NTOC total, so NTOC keeps whatever the field
                                // already held.
                                if (rows[i]["ShortCode"].ToString() != "PUS5"
                                    && !(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netA4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA4 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netA5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netA8 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA8 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netA20 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA20 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netA25 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA25 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netA1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netA12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA12_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netA1_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA1_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netA3 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA3 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netA2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxA2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                        }

                        // The ten return buckets of this schedule are cleared before the
                        // return-master pass, matching the ten annual buckets cleared at the start
                        // of the block.
                        netR25 = 0;
                        taxR25 = 0;
                        netR1 = 0;
                        taxR1 = 0;
                        netR1_5 = 0;
                        taxR1_5 = 0;
                        netR2 = 0;
                        taxR2 = 0;
                        netR3 = 0;
                        taxR3 = 0;
                        netR4 = 0;
                        taxR4 = 0;
                        netR5 = 0;
                        taxR5 = 0;
                        netR8 = 0;
                        taxR8 = 0;
                        netR12_5 = 0;
                        taxR12_5 = 0;
                        netR20 = 0;
                        taxR20 = 0;

                        rows = rstemp.Select("(entrytype='PURCHASERD' or entrytype='PURCHASERDEC' or entrytype = 'PURCHASEMS') and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["CMasterID"]);

                        for (i = 0; i <= rows.Length - 1; i++)
                        {
                            if (rows[i]["SubEntryType"].ToString() == "BASIC")
                            {
                                // NetExemptedPPECReturn continues from whatever the field holds,
                                // just as NetExemptedPPEC does on the annual side. This block
                                // resets neither field.
                                NetExemptedPPECReturn = NetExemptedPPECReturn + Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                if (rows[i]["ShortCode"].ToString() != "PUS5"
                                    && !(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netR5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netR8 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR8 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netR20 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR20 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netR25 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR25 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netR12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netR1_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_5 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netR3 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR3 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netR2 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR2 += Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                            else if (rows[i]["SubEntryType"].ToString() == "RETURN")
                            {
                                NetExemptedPPECReturn = NetExemptedPPECReturn - Fun.setValue(rows[i]["NetExemptedPPEC"].ToString());
                                if (rows[i]["ShortCode"].ToString() != "PUS5"
                                    && !(rows[i]["ShortCode"].ToString() == "OE" || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                {
                                    if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                    {
                                        netR4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR4 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 5)
                                    {
                                        netR5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                    {
                                        netR8 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR8 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                    {
                                        netR20 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR20 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 25)
                                    {
                                        netR25 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR25 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 1)
                                    {
                                        netR1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 12.5)
                                    {
                                        netR12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR12_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"]) == 1.5)
                                    {
                                        netR1_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR1_5 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 3)
                                    {
                                        netR3 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR3 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                    else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 2)
                                    {
                                        netR2 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                        taxR2 -= Fun.setValue(rows[i]["Setoff"].ToString());
                                    }
                                }
                            }
                        }

                        // The form fields for schedule III item 8 are overwritten with the sums
                        // across all ten rates. suffix a marks the annual side and r the return
                        // side.
                        frmPart1New.txtsch3_8_pa = 0;
                        // Each field is set to 0 and then reassigned on the next line, so the
                        // stored value is exactly the sum given there.
                        frmPart1New.txtsch3_8_ta = 0;

                        // For example, annual 4% purchases of 10,000 and 12.5% purchases of 2,000,
                        // with no other rated purchases, give txtsch3_8_pa 12,000. The matching
                        // set-off sum goes to txtsch3_8_ta.
                        frmPart1New.txtsch3_8_pa = netA1 + netA4 + netA12_5 + netA25 + netA20 + netA8 + netA5 + netA1_5 + netA3 + netA2;
                        frmPart1New.txtsch3_8_ta = taxA1 + taxA4 + taxA12_5 + taxA25 + taxA20 + taxA8 + taxA5 + taxA1_5 + taxA3 + taxA2;

                        frmPart1New.txtsch3_8_pr = 0;
                        frmPart1New.txtsch3_8_tr = 0;

                        // txtsch3_8_pr equals the sum of the taxable column of the ten S3_7 rows
                        // below, and txtsch3_8_pa equals the sum of their taxable1 column. The
                        // form totals and the rows therefore agree as long as both use the same
                        // ten rates.
                        frmPart1New.txtsch3_8_pr = netR1 + netR4 + netR12_5 + netR25 + netR20 + netR8 + netR5 + netR1_5 + netR3 + netR2;
                        frmPart1New.txtsch3_8_tr = taxR1 + taxR4 + taxR12_5 + taxR25 + taxR20 + taxR8 + taxR5 + taxR1_5 + taxR3 + taxR2;

                        // The rows follow the C_9_A layout, and IDs 1 to 10 follow the order the
                        // rows are added.
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 1;
                        dr1["taxable"] = netR1;
                        dr1["tax"] = taxR1;
                        dr1["taxable1"] = netA1;
                        dr1["tax1"] = taxA1;
                        dr1["Diff"] = taxA1 - taxR1;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 1;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 4;
                        dr1["taxable"] = netR4;
                        dr1["tax"] = taxR4;
                        dr1["taxable1"] = netA4;
                        dr1["tax1"] = taxA4;
                        dr1["Diff"] = taxA4 - taxR4;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 2;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 12.5;
                        dr1["taxable"] = netR12_5;
                        dr1["tax"] = taxR12_5;
                        dr1["taxable1"] = netA12_5;
                        dr1["tax1"] = taxA12_5;
                        dr1["Diff"] = taxA12_5 - taxR12_5;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 3;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 25;
                        dr1["taxable"] = netR25;
                        dr1["tax"] = taxR25;
                        dr1["taxable1"] = netA25;
                        dr1["tax1"] = taxA25;
                        dr1["Diff"] = taxA25 - taxR25;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 4;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 20;
                        dr1["taxable"] = netR20;
                        dr1["tax"] = taxR20;
                        dr1["taxable1"] = netA20;
                        dr1["tax1"] = taxA20;
                        dr1["Diff"] = taxA20 - taxR20;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 5;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 8;
                        dr1["taxable"] = netR8;
                        dr1["tax"] = taxR8;
                        dr1["taxable1"] = netA8;
                        dr1["tax1"] = taxA8;
                        dr1["Diff"] = taxA8 - taxR8;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 6;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 5;
                        dr1["taxable"] = netR5;
                        dr1["tax"] = taxR5;
                        dr1["taxable1"] = netA5;
                        dr1["tax1"] = taxA5;
                        dr1["Diff"] = taxA5 - taxR5;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 7;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 1.5;
                        dr1["taxable"] = netR1_5;
                        dr1["tax"] = taxR1_5;
                        dr1["taxable1"] = netA1_5;
                        dr1["tax1"] = taxA1_5;
                        dr1["Diff"] = taxA1_5 - taxR1_5;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 8;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 3;
                        dr1["taxable"] = netR3;
                        dr1["tax"] = taxR3;
                        dr1["taxable1"] = netA3;
                        dr1["tax1"] = taxA3;
                        dr1["Diff"] = taxA3 - taxR3;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 9;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 2;
                        dr1["taxable"] = netR2;
                        dr1["tax"] = taxR2;
                        dr1["taxable1"] = netA2;
                        dr1["tax1"] = taxA2;
                        dr1["Diff"] = taxA2 - taxR2;
                        dr1["Section"] = "S3_7";
                        dr1["ID"] = 10;
                        rsAuditDetail.Rows.Add(dr1);

                    }

                    // Every annual bucket is cleared because this pass runs for every challan type
                    // and must not include schedule totals from above.
                    netA0 = 0;
                    taxA0 = 0;
                    netAOther = 0;
                    taxAOther = 0;
                    netA1 = 0;
                    taxA1 = 0;
                    netA1_5 = 0;
                    taxA1_5 = 0;
                    netA2 = 0;
                    taxA2 = 0;
                    netA3 = 0;
                    taxA3 = 0;
                    netA4 = 0;
                    taxA4 = 0;
                    netA5 = 0;
                    taxA5 = 0;
                    netA6 = 0;
                    taxA6 = 0;
                    netA8 = 0;
                    taxA8 = 0;
                    netA10 = 0;
                    taxA10 = 0;
                    netA12_5 = 0;
                    taxA12_5 = 0;
                    netA20 = 0;
                    taxA20 = 0;
                    // Annual master only. Composition purchases other than URD are included
                    // together with RD and RDEC purchases. MS purchases are not part of this
                    // filter.
                    rows = rstemp.Select("((entrytype='PURCHASERDCOMPOSITION' and compsubtype<>'URD') or ((entrytype='PURCHASERD' or entrytype='PURCHASERDEC'))) and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);

                    for (i = 0; i <= rows.Length - 1; i++)
                    {
                        // Zero-rate purchases are gathered into netA0. A BASIC row adds and any
                        // other sub-type subtracts.
                        if (rows[i]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // The zero-rate test runs apart from the rated branches below. A 0% OE
                            // or composition row adds to netA0 here and then matches none of the
                            // rate tests there.
                            if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 0)
                                netA0 = netA0 + Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                        }
                        else
                        {
                            // For example, a BASIC 0% purchase of 1,000 with ExemptedPPEC 200 and
                            // a RETURN 0% purchase of 100 with ExemptedPPEC 20 give netA0 = 1,000
                            // + 200 − 100 + 20 = 1,120.
                            if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 0)
                                netA0 = netA0 - Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                        }

                        // ExemptedPPEC is added for every matching row, BASIC or not, without a
                        // sign change.
                        netA0 = netA0 + Fun.setValue(rows[i]["ExemptedPPEC"].ToString());

                        // Only OE rows and composition rows reach the rated buckets here. Their
                        // tax is the VAT charged (VatTaxAmount), not the set-off.
                        if (rows[i]["shortcode"].ToString() == "OE" || rows[i]["entrytype"].ToString() == "PURCHASERDCOMPOSITION")
                        {
                            // A row whose sub-type is neither BASIC nor RETURN subtracts from
                            // netA0 above. It is ignored by the rated buckets here, because this
                            // test names RETURN explicitly.
                            if (rows[i]["subEntryTYpe"].ToString() == "BASIC")
                            {
                                // Only six rates are matched here: 4, 5, 8, 20, 1 and 12.5. The
                                // C_9_B rows below write exactly these six plus the zero-rate row,
                                // so an OE or composition purchase at 1.5% or 2%, for example,
                                // appears in no C_9_B row.
                                if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                {
                                    netA4 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA4 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                {
                                    netA5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA5 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 8)
                                {
                                    netA8 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA8 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 20)
                                {
                                    netA20 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA20 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                {
                                    netA1 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA1 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                {
                                    netA12_5 += Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA12_5 += Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }

                            }
                            else if (rows[i]["subEntryTYpe"].ToString() == "RETURN")
                            {
                                if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 4)
                                {
                                    netA4 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA4 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 5)
                                {
                                    netA5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA5 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 8)
                                {
                                    netA8 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA8 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 20)
                                {
                                    netA20 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA20 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 1)
                                {
                                    netA1 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA1 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                                else if (Fun.setValue(rows[i]["VATPErcentage"].ToString()) == 12.5)
                                {
                                    netA12_5 -= Fun.setValue(rows[i]["NetPurchaseAmount"].ToString());
                                    taxA12_5 -= Fun.setValue(rows[i]["VatTaxAmount"].ToString());
                                }
                            }
                        }
                    }

                    // C_9_B rows fill only taxable and tax. The "1" columns and Diff stay empty
                    // because this section has no return-side comparison.
                    dr1 = rsAuditDetail.NewRow();
                    // C_9_B rows carry IDs 1 to 7 in the order they are added. The zero-rate row
                    // takes ID 6, and 5% comes last with ID 7.
                    dr1["rate"] = 1;
                    dr1["taxable"] = netA1;
                    dr1["tax"] = taxA1;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 1;
                    rsAuditDetail.Rows.Add(dr1);

                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 4;
                    dr1["taxable"] = netA4;
                    dr1["tax"] = taxA4;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 2;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 8;
                    dr1["taxable"] = netA8;
                    dr1["tax"] = taxA8;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 3;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 12.5;
                    dr1["taxable"] = netA12_5;
                    dr1["tax"] = taxA12_5;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 4;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 20;
                    dr1["taxable"] = netA20;
                    dr1["tax"] = taxA20;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 5;
                    rsAuditDetail.Rows.Add(dr1);
                    // taxA0 is never added to in this pass, so the zero-rate row always carries
                    // tax 0.
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 0;
                    dr1["taxable"] = netA0;
                    dr1["tax"] = taxA0;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 6;
                    rsAuditDetail.Rows.Add(dr1);

                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 5;
                    dr1["taxable"] = netA5;
                    dr1["tax"] = taxA5;
                    dr1["Section"] = "C_9_B";
                    dr1["ID"] = 7;
                    rsAuditDetail.Rows.Add(dr1);

                    // The buckets are cleared again so the composition sales totals below start
                    // from zero.
                    netA0 = 0;
                    taxA0 = 0;
                    netAOther = 0;
                    taxAOther = 0;
                    netA1 = 0;
                    taxA1 = 0;
                    netA1_5 = 0;
                    taxA1_5 = 0;
                    netA2 = 0;
                    taxA2 = 0;
                    netA3 = 0;
                    taxA3 = 0;
                    netA4 = 0;
                    taxA4 = 0;
                    netA5 = 0;
                    taxA5 = 0;
                    netA6 = 0;
                    taxA6 = 0;
                    netA8 = 0;
                    taxA8 = 0;
                    netA10 = 0;
                    taxA10 = 0;
                    netA12_5 = 0;
                    taxA12_5 = 0;
                    netA20 = 0;
                    taxA20 = 0;

                    // Composition dealers
                    double retailerSales0 = 0, retailerSales4 = 0, retailerSalesHigh = 0, halfOfSales = 0;
                    // The variables ending in 1 hold first-half figures and those ending in 2 hold
                    // second-half figures. The sales-by-rate locals and halfOfSales on the line
                    // above serve both halves and are cleared between them.
                    double excludedSales1 = 0, excludedSales2 = 0, turnover1 = 0, turnover2 = 0;
                    // retailerDeductions is assigned by the first half and added to by the second.
                    // When the first half is skipped, the second half adds to its starting 0.
                    double retailerTax1 = 0, retailerTax2 = 0, retailerRate1 = 0, retailerRate2 = 0, retailerDeductions = 0;
                    string sqlRetailer;

                    // The composition dealer figures apply only when the annual master's own
                    // ChallanType is 222 or 232. This test is independent of iChallantype.
                    if (frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232" || frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222")
                    {
                        // Convert.ToBoolean throws on a DBNull CompositionRetailer value, so a
                        // null flag ends the method in the catch block. Only the first half-year
                        // query is guarded by this flag. The second-half query below runs for
                        // every 222/232 master, and its results reach the form only through the
                        // combined step, which checks the flag again.
                        if (Convert.ToBoolean(frmPart1New.rsAnnualCombined.Rows[0]["CompositionRetailer"]))
                        {
                            // These are fields, and they are reset so a second call does not add
                            // to the first call's values.
                            RetailerRDPurchase1 = 0;
                            txtRetailerGross1 = 0;
                            excludedSales1 = 0;
                            RetailerRDPurchase2 = 0;
                            txtRetailerGross2 = 0;
                            excludedSales2 = 0;
                            txtBakerNet = 0;
                            txtRestaurantNet = 0;
                            frmPart1New.txtCatererNet = 0;
                            txtMotorDeductions = 0;

                            // This reads the retailer composition entries for the customer and
                            // year from every master in the first half of the year. It is not
                            // limited to rstemp. "str(consider)=1" keeps only rows flagged to be
                            // considered.
                            sqlRetailer = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
                            Ds = new DataSet();
                            Da = new SqlDataAdapter(sqlRetailer, Con);
                            // The same CustomerCode and YearId values are used for both half-year
                            // queries, so the two differ only in the half condition written in the
                            // SQL text.
                            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
                            Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
                            Da.Fill(Ds, "rsRetailer");
                            rsRetailer = Ds.Tables["rsRetailer"];
                            // When the first-half query returns no rows, every first-half figure
                            // stays at its reset or starting value. txtRetailerGross1,
                            // RetailerRDPurchase1, retailerRate1 and retailerTax1 stay 0, and
                            // nothing is added to the 5% or 8% buckets.
                            if (rsRetailer.Rows.Count > 0)
                            {
                                // rsRetailer holds both sales and purchase rows from the one
                                // query. The two Select calls split them by entry type: sales
                                // decide the rate and the gross, and purchases reduce the
                                // turnover.
                                rows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                                // For example, a BASIC retailer sale of 1,000 at 12.5% and a
                                // return of 200 at 20% leave retailerSalesHigh at 800, because
                                // both rates share that bucket.
                                for (i = 0; i <= rows.Length - 1; i++)
                                {
                                    // Sales are bucketed by rate, with excluded goods kept apart.
                                    // BASIC adds; any other sub-type subtracts. Sales at rates
                                    // other than 0, 4, 12.5 and 20 are not counted.
                                    if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                    {
                                        // This CompType test repeats the query's
                                        // comptype='Retailer' condition. The SQL comparison
                                        // follows the database collation, while this one is exact,
                                        // so a differently cased value that the query returned is
                                        // skipped here.
                                        if (rows[i]["CompType"].ToString() == "Retailer")
                                        {
                                            if (rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                                excludedSales1 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                                retailerSales0 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                                retailerSales4 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VatPercentage"]) == 12.5 || Fun.setValue(rows[i]["VatPercentage"].ToString()) == 20)
                                                retailerSalesHigh += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        if (rows[i]["CompType"].ToString() == "Retailer")
                                        {
                                            if (rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                                excludedSales1 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                                retailerSales0 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                                retailerSales4 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                            else if (Convert.ToDouble(rows[i]["VatPercentage"]) == 12.5 || Fun.setValue(rows[i]["VatPercentage"].ToString()) == 20)
                                                retailerSalesHigh -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        }
                                    }
                                }

                                // Half=1 repeats the SQL condition, so this filter removes rows
                                // only by entry type.
                                rows = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
                                for (i = 0; i <= rows.Length - 1; i++)
                                {
                                    if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                    {
                                        // For Retailer-type purchases, only TF Goods, RD, and
                                        // zero-rate URD count, and they count at the gross amount.
                                        // Purchases of any other retailer type count in full at
                                        // the net amount.
                                        if (rows[i]["RetailerType"].ToString() == "Retailer")
                                        {
                                            // For example, a Retailer-type BASIC purchase of TF
                                            // Goods with a gross of 1,180 and a net of 1,000 adds
                                            // 1,180. A 4% URD purchase adds nothing, because only
                                            // zero-rate URD is listed.
                                            if (rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || (rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                                RetailerRDPurchase1 += Fun.setValue(rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                        }
                                        else
                                        {
                                            // A purchase whose RetailerType is anything other than
                                            // Retailer, including an empty value, adds its net
                                            // amount whatever its CompSubType or rate.
                                            RetailerRDPurchase1 += Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // A non-BASIC purchase subtracts under the same rules. For
                                        // example, a Retailer-type return of RD goods with a gross
                                        // of 236 reduces RetailerRDPurchase1 by 236.
                                        if (rows[i]["RetailerType"].ToString() == "Retailer")
                                        {
                                            if (rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || (rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                                RetailerRDPurchase1 -= Fun.setValue(rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                        }
                                        else
                                        {
                                            RetailerRDPurchase1 -= Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                        }
                                    }
                                }

                                // Worked example: 0% sales 300, 4% sales 200, 12.5/20% sales 400
                                // and excluded sales 100 give a gross of 1,000. Half of the
                                // non-excluded sales is Math.Round(900 × 50 / 100) = 450. Because
                                // 300 + 200 = 500 exceeds 450, the rate is 5%; otherwise it would
                                // be 8%.
                                txtRetailerGross1 = retailerSales0 + retailerSales4 + retailerSalesHigh + excludedSales1;
                                halfOfSales = Math.Round((txtRetailerGross1 - excludedSales1) * 50 / 100);
                                // The test is strictly greater than. When 0% and 4% sales exactly
                                // equal half, for example 450 against a halfOfSales of 450, the
                                // rate is 8%.
                                if (retailerSales0 + retailerSales4 > halfOfSales)
                                    retailerRate1 = 5;
                                else
                                    retailerRate1 = 8;
                                // The deduction is taken from the first row only. The query
                                // repeats the master's RetailerDeduction on every detail row.
                                if (rsRetailer.Rows.Count > 0)
                                    retailerDeductions = Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                                else
                                    retailerDeductions = 0;
                                // Continuing the example: with RD purchases of 200 and a deduction
                                // of 50, turnover is 1,000 − 100 − 200 − 50 = 650. Tax is
                                // Math.Round(650 × 0.05) = Math.Round(32.5) = 32, because the
                                // default rounding goes to the even number.
                                turnover1 = txtRetailerGross1 - excludedSales1 - RetailerRDPurchase1 - retailerDeductions;
                                // A turnover of zero or less is set to 0, and the tax keeps its
                                // starting value of 0.
                                if (turnover1 > 0)
                                    retailerTax1 = Math.Round(turnover1 * (retailerRate1 / 100));
                                else
                                    turnover1 = 0;
                                // The half-year turnover and tax are added to whichever bucket the
                                // chosen rate names.
                                if (retailerRate1 == 5)
                                {
                                    taxA5 += retailerTax1;
                                    netA5 += turnover1;
                                }
                                else if (retailerRate1 == 8)
                                {
                                    taxA8 += retailerTax1;
                                    netA8 += turnover1;
                                }
                            }
                        }

                        // The second half is computed the same way. The sales buckets are reset
                        // here, but excludedSales2 and RetailerRDPurchase2 are separate variables,
                        // so the first half's totals stay intact for the combined figures below.
                        retailerSales0 = 0;
                        retailerSales4 = 0;
                        retailerSalesHigh = 0;
                        halfOfSales = 0;
                        retailerRate2 = 0;
                        rsRetailer.Rows.Clear();
                        // This is the same query as the first half, with half=2.
                        sqlRetailer = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=@CustomerCode and yearid=@YearId and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION') and comptype='Retailer' and half=2 and str(consider)=1";
                        Ds = new DataSet();
                        Da = new SqlDataAdapter(sqlRetailer, Con);
                        Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", iCustomerCode);
                        Da.SelectCommand.Parameters.AddWithValue("@YearId", iYearId);
                        Da.Fill(Ds, "rsRetailer");
                        rsRetailer = Ds.Tables["rsRetailer"];
                        // With no second-half rows, turnover2 and retailerTax2 keep their starting
                        // 0 and retailerRate2 stays at the 0 just set. That rate matches neither
                        // the 5% nor the 8% branch, so neither bucket receives second-half
                        // figures.
                        if (rsRetailer.Rows.Count > 0)
                        {
                            rows = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                            for (i = 0; i <= rows.Length - 1; i++)
                            {
                                if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (rows[i]["CompType"].ToString() == "Retailer")
                                    {
                                        if (rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                            excludedSales2 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                            retailerSales0 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                            retailerSales4 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VatPercentage"]) == 12.5 || Fun.setValue(rows[i]["VatPercentage"].ToString()) == 20)
                                            retailerSalesHigh += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                }
                                else
                                {
                                    if (rows[i]["CompType"].ToString() == "Retailer")
                                    {
                                        if (rows[i]["CompSubType"].ToString() == "Goods Excluded")
                                            excludedSales2 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0)
                                            retailerSales0 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                            retailerSales4 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VatPercentage"]) == 12.5 || Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 20)
                                            retailerSalesHigh -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                }
                            }

                            rows = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
                            for (i = 0; i <= rows.Length - 1; i++)
                            {
                                if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (rows[i]["RetailerType"].ToString() == "Retailer")
                                    {
                                        if (rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || (rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                            RetailerRDPurchase2 += Fun.setValue(rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                    }
                                    else
                                    {
                                        RetailerRDPurchase2 += Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                    }
                                }
                                else
                                {
                                    if (rows[i]["RetailerType"].ToString() == "Retailer")
                                    {
                                        if (rows[i]["CompSubType"].ToString() == "TF Goods" || rows[i]["CompSubType"].ToString() == "RD" || (rows[i]["CompSubType"].ToString() == "URD" && Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 0))
                                            RetailerRDPurchase2 -= Fun.setValue(rows[i]["GROSSPURCHASEAMOUNT"].ToString());
                                    }
                                    else
                                    {
                                        RetailerRDPurchase2 -= Fun.setValue(rows[i]["NETPURCHASEAMOUNT"].ToString());
                                    }
                                }
                            }

                            // The second-half rate is chosen exactly as for the first half. For
                            // example, 0% and 4% sales of 300 against non-excluded sales of 800
                            // give a halfOfSales of 400, and since 300 is not above 400, the rate
                            // is 8%.
                            txtRetailerGross2 = retailerSales0 + retailerSales4 + retailerSalesHigh + excludedSales2;
                            halfOfSales = Math.Round((txtRetailerGross2 - excludedSales2) * 50 / 100);
                            if (retailerSales0 + retailerSales4 > halfOfSales)
                                retailerRate2 = 5;
                            else
                                retailerRate2 = 8;
                            // Here the deduction is subtracted after the base turnover is formed,
                            // and it is also added into retailerDeductions. The combined total
                            // therefore covers both halves.
                            turnover2 = txtRetailerGross2 - excludedSales2 - RetailerRDPurchase2;
                            if (rsRetailer.Rows.Count > 0)
                            {
                                retailerDeductions += Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                                turnover2 -= Fun.setValue(rsRetailer.Rows[0]["RetailerDeduction"].ToString());
                            }
                            // For example, a second-half gross of 800 with no excluded sales, RD
                            // purchases of 100 and a deduction of 50 gives turnover2 = 800 − 0 −
                            // 100 − 50 = 650. At 8%, retailerTax2 is Math.Round(52) = 52.
                            if (turnover2 > 0)
                                retailerTax2 = Math.Round(turnover2 * retailerRate2 / 100);
                            else
                                turnover2 = 0;
                            // retailerRate2 is 5 or 8 by this point, because this code runs only
                            // inside the non-empty branch that sets it.
                            if (retailerRate2 == 5)
                            {
                                taxA5 += retailerTax2;
                                netA5 += turnover2;
                            }
                            else if (retailerRate2 == 8)
                            {
                                taxA8 += retailerTax2;
                                netA8 += turnover2;
                            }
                        }

                        // This test combines the ChallanType condition already enclosing it with
                        // the CompositionRetailer flag. The combined figures are therefore
                        // published only for retailer composition masters, even though the second
                        // half was computed for every 222/232 master.
                        if ((frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222" || frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232") && Convert.ToBoolean(frmPart1New.rsAnnualCombined.Rows[0]["CompositionRetailer"]))
                        {
                            // The form gets the gross sales, tax and exclusions for the two halves
                            // combined. The same tax figure fills both the r and the a fields.
                            txtRetailerBalance1 = txtRetailerGross1 + txtRetailerGross2;
                            // Both half-year taxes are already rounded to whole numbers, so their
                            // sum converts to plain integer text. For example, 32 and 52 give
                            // VATPlusExcess_II 84, and the string "84" goes to both form fields.
                            VATPlusExcess_II = retailerTax1 + retailerTax2;
                            frmPart1New.ipart1_tb2_iv_r = VATPlusExcess_II.ToString();
                            frmPart1New.ipart1_tb2_iv_a = VATPlusExcess_II.ToString();
                            // Continuing the examples, excluded sales of 100 and 60 give
                            // txtRetailerGrossExcluded 160. Deductions of 50 and 50 with RD
                            // purchases of 200 and 100 give RetailerDeduction 100 + 100 + 200 =
                            // 400.
                            txtRetailerGrossExcluded = excludedSales1 + excludedSales2;
                            // The reported deduction combines the RetailerDeduction values with
                            // both halves' RD purchases.
                            RetailerDeduction = retailerDeductions + RetailerRDPurchase2 + RetailerRDPurchase1;
                        }

                        // Baker, hotelier, caterer and motor dealer sales come only from the
                        // annual master's composition sales in rstemp.
                        if (frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "222" || frmPart1New.rsAnnualCombined.Rows[0]["ChallanType"].ToString() == "232")
                        {
                            // motorGross is a local, so the motor dealer gross from this pass
                            // leaves the method only through txtMotorGross after the loop.
                            double motorGross = 0;
                            txtRestaurantNet = 0;
                            frmPart1New.txtCatererNet = 0;
                            txtBakerNet = 0;
                            // Only rows whose CompType is Baker, Motor Dealer, Hotelier/Caterer or
                            // Caterer are counted. A composition sale of any other type, such as
                            // Retailer, adds nothing in this pass, because retailer sales were
                            // handled by the half-year queries above.
                            rows = rstemp.Select("EntryType='SALESCOMPOSITION' and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);
                            for (i = 0; i <= rows.Length - 1; i++)
                            {
                                // BASIC adds and any other sub-type subtracts. In this pass, a
                                // sub-type other than BASIC or RETURN is therefore handled like a
                                // return.
                                if (rows[i]["SubEntryType"].ToString() == "BASIC")
                                {
                                    if (rows[i]["CompType"].ToString() == "Baker")
                                    {
                                        // A baker's net sales always count toward txtBakerNet.
                                        // Only the 4% and 6% rates also count toward the rate
                                        // buckets.
                                        frmPart1New.txtBakerNet += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        // For example, a BASIC baker sale of 5,000 at 4% adds
                                        // 5,000 to both txtBakerNet and netA4. The same sale at
                                        // 12.5% adds only to txtBakerNet and reaches no section D
                                        // row.
                                        if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                            netA4 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 6)
                                            netA6 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                    else if (rows[i]["CompType"].ToString() == "Motor Dealer")
                                    {
                                        // Motor dealer sales are gathered only as a gross figure.
                                        // Their taxable part is derived after the loop.
                                        motorGross += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                    else if (rows[i]["CompType"].ToString() == "Hotelier/Caterer")
                                    {
                                        // Hotelier/Caterer and Caterer are separate CompType
                                        // values with separate totals and different rate lists:
                                        // 8%, 10% and 5% for the first, and 6%, 8% and 10% for the
                                        // second. Their sales share the 8% and 10% buckets.
                                        frmPart1New.txtRestaurantNet += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                            netA8 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 10)
                                            netA10 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 5)
                                            netA5 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                    else if (rows[i]["CompType"].ToString() == "Caterer")
                                    {
                                        frmPart1New.txtCatererNet += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 6)
                                            netA6 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 8)
                                            netA8 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 10)
                                            netA10 += Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                }
                                else
                                {
                                    if (rows[i]["CompType"].ToString() == "Baker")
                                    {
                                        frmPart1New.txtBakerNet -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 4)
                                            netA4 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Convert.ToDouble(rows[i]["VATPErcentage"].ToString()) == 6)
                                            netA6 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                    else if (rows[i]["CompType"].ToString() == "Motor Dealer")
                                        motorGross -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    else if (rows[i]["CompType"].ToString() == "Hotelier/Caterer")
                                    {
                                        frmPart1New.txtRestaurantNet -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        // On the return side, a hotelier/caterer return at 5% is
                                        // not subtracted from netA5, although the BASIC side adds
                                        // 5% sales.
                                        if (Fun.setValue(rows[i]["VatPercentage"].ToString()) == 8)
                                            netA8 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Fun.setValue(rows[i]["VatPercentage"].ToString()) == 10)
                                            netA10 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                    else if (rows[i]["CompType"].ToString() == "Caterer")
                                    {
                                        frmPart1New.txtCatererNet -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        // A caterer return at 6%, 8% or 10% reverses the bucket
                                        // that a caterer sale at the same rate filled.
                                        if (Fun.setValue(rows[i]["VatPercentage"].ToString()) == 6)
                                            netA6 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Fun.setValue(rows[i]["VatPercentage"].ToString()) == 8)
                                            netA8 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                        else if (Fun.setValue(rows[i]["VatPercentage"].ToString()) == 10)
                                            netA10 -= Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                    }
                                }
                            }

                            // txtMotorGross is overwritten with this call's net motor dealer
                            // sales, after returns have been subtracted.
                            frmPart1New.txtMotorGross = motorGross;
                            // 85% of motor dealer gross sales is deducted. For example, a gross of
                            // 100,000 gives deductions of 85,000, a taxable amount of 15,000 and
                            // tax of 1,875 at 12.5%.
                            frmPart1New.txtMotorDeductions = Math.Round(motorGross * 85 / 100);
                        }

                        // Caterer sales are folded into the restaurant total only after both have
                        // been summed separately.
                        frmPart1New.txtRestaurantNet += frmPart1New.txtCatererNet;
                        // The value is assigned rather than added. Nothing else in this pass
                        // writes netA12_5, so the 12.5% section D row holds motor dealer sales
                        // alone: gross minus the rounded 85% deduction.
                        netA12_5 = frmPart1New.txtMotorGross - frmPart1New.txtMotorDeductions;

                        // Tax is recomputed from each net amount at the flat rate, without
                        // rounding. This replaces the retailer tax added to taxA5 and taxA8 above.
                        // For example, a turnover of 650 at 5% becomes 32.5 here, instead of the
                        // rounded 32.
                        taxA4 = netA4 * 4 / 100;
                        taxA5 = netA5 * 5 / 100;
                        // For example, baker 6% sales of 2,000 and caterer 6% sales of 3,000 share
                        // netA6, giving taxA6 = 5,000 × 6 / 100 = 300.
                        taxA6 = netA6 * 6 / 100;
                        taxA8 = netA8 * 8 / 100;
                        taxA10 = netA10 * 10 / 100;
                        taxA12_5 = netA12_5 * 12.5 / 100;

                        // totalTax covers only the six section D rates. netA0, netA1, netA2 and
                        // the other buckets are not filled in this pass, so leaving them out
                        // changes nothing.
                        totalTax = taxA4 + taxA5 + taxA6 + taxA8 + taxA10 + taxA12_5;

                        // The same figure fills both the r and the a fields, which is why every
                        // section D row below has Diff 0.
                        Audit13new.scheduleII_13b_a_r = totalTax;
                        Audit13new.scheduleII_13b_a_a = totalTax;
                        // Section D holds six rows with IDs 1 to 6 in rising rate order: 4, 5, 6,
                        // 8, 10 and 12.5. Each row repeats the same net and tax in both the return
                        // and the annual columns.
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 4;
                        dr1["taxable"] = netA4;
                        dr1["tax"] = taxA4;
                        dr1["taxable1"] = netA4;
                        dr1["tax1"] = taxA4;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 1;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 5;
                        dr1["taxable"] = netA5;
                        dr1["tax"] = taxA5;
                        dr1["taxable1"] = netA5;
                        dr1["tax1"] = taxA5;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 2;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 6;
                        dr1["taxable"] = netA6;
                        dr1["tax"] = taxA6;
                        dr1["taxable1"] = netA6;
                        dr1["tax1"] = taxA6;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 3;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 8;
                        dr1["taxable"] = netA8;
                        dr1["tax"] = taxA8;
                        dr1["taxable1"] = netA8;
                        dr1["tax1"] = taxA8;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 4;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 10;
                        dr1["taxable"] = netA10;
                        dr1["tax"] = taxA10;
                        dr1["taxable1"] = netA10;
                        dr1["tax1"] = taxA10;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 5;
                        rsAuditDetail.Rows.Add(dr1);
                        dr1 = rsAuditDetail.NewRow();
                        dr1["rate"] = 12.5;
                        dr1["taxable"] = netA12_5;
                        dr1["tax"] = taxA12_5;
                        dr1["taxable1"] = netA12_5;
                        dr1["tax1"] = taxA12_5;
                        dr1["Diff"] = 0;
                        dr1["Section"] = "D";
                        dr1["ID"] = 6;
                        rsAuditDetail.Rows.Add(dr1);
                    }

                    // The buckets are cleared once more so the central sales totals contain only
                    // SALESUS81 entries.
                    netA0 = 0;
                    taxA0 = 0;
                    netAOther = 0;
                    taxAOther = 0;
                    netA1 = 0;
                    taxA1 = 0;
                    netA1_5 = 0;
                    taxA1_5 = 0;
                    netA2 = 0;
                    taxA2 = 0;
                    netA3 = 0;
                    taxA3 = 0;
                    netA4 = 0;
                    taxA4 = 0;
                    netA5 = 0;
                    taxA5 = 0;
                    netA6 = 0;
                    taxA6 = 0;
                    netA8 = 0;
                    taxA8 = 0;
                    netA10 = 0;
                    taxA10 = 0;
                    netA12_5 = 0;
                    taxA12_5 = 0;
                    netA20 = 0;
                    taxA20 = 0;

                    // Central sales
                    double cstNet, cstTax;
                    // Only the annual master's SALESUS81 entries are read. The E_9 rows below fill
                    // only taxable and tax, and leave the columns ending in 1 and Diff at their
                    // defaults.
                    rows = rstemp.Select("EntryType='SALESUS81' and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["CMasterID"]);
                    for (i = 0; i <= rows.Length - 1; i++)
                    {
                        // Under an Exemption EOD type, rows flagged Exempted are reduced by
                        // PercentageEOD. For example, a net of 10,000 at 25% becomes 10,000 −
                        // Math.Round(2,500) = 7,500, and the tax is reduced the same way.
                        // Unflagged rows and the other EOD types keep their full amounts.
                        if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                        {
                            // Under an Exemption EOD type, Convert.ToBoolean reads the Exempted
                            // flag of every SALESUS81 row, and a DBNull flag throws, ending the
                            // method in the catch block. Under the other EOD types the flag is not
                            // read.
                            if (!Convert.ToBoolean(rows[i]["Exempted"]))
                            {
                                cstNet = Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                                cstTax = Fun.setValue(rows[i]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                // The reduction is rounded first, and then the reduced amount is
                                // rounded again. For example, a net of 10,001 at 25% gives
                                // Math.Round(2,500.25) = 2,500, and 10,001 − 2,500 = 7,501. The
                                // tax line repeats this on CSTTaxAmount, so the reduced net and
                                // the reduced tax are each rounded to whole units on their own.
                                cstNet = Math.Round(Fun.setValue(rows[i]["NetSalesAmount"].ToString()) - Math.Round(Fun.setValue(rows[i]["NetSalesAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                                // PercentageEOD comes from the annual master's row 0, so one
                                // percentage applies to every exempted row. At 0, nothing is
                                // subtracted, and only the outer rounding changes the amounts. For
                                // example, a tax of 80.4 becomes 80.
                                cstTax = Math.Round(Fun.setValue(rows[i]["CSTTaxAmount"].ToString()) - Math.Round(Fun.setValue(rows[i]["CSTTaxAmount"].ToString()) * Fun.setValue(frmPart1New.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100));
                            }
                        }
                        else
                        {
                            cstNet = Fun.setValue(rows[i]["NetSalesAmount"].ToString());
                            cstTax = Fun.setValue(rows[i]["CSTTaxAmount"].ToString());
                        }

                        if (rows[i]["subEntryTYpe"].ToString() == "BASIC")
                        {
                            // Rates are matched by the CST percentage, not the VAT percentage. Any
                            // unmatched rate goes into the Other bucket rather than being dropped.
                            if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 4)
                            {
                                netA4 += cstNet;
                                taxA4 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 8)
                            {
                                netA8 += cstNet;
                                taxA8 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 2)
                            {
                                netA2 += cstNet;
                                taxA2 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 3)
                            {
                                netA3 += cstNet;
                                taxA3 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 1)
                            {
                                netA1 += cstNet;
                                taxA1 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 10)
                            {
                                netA10 += cstNet;
                                taxA10 += cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 12.5)
                            {
                                netA12_5 += cstNet;
                                taxA12_5 += cstTax;
                            }
                            else
                            {
                                // For example, 5% and 6% CST sales of 1,000 each add 2,000 to
                                // netAOther and their combined tax to taxAOther, because neither
                                // rate is listed.
                                netAOther += cstNet;
                                taxAOther += cstTax;
                            }
                        }
                        else if (rows[i]["subEntryTYpe"].ToString() == "RETURN")
                        {
                            // A RETURN subtracts the same amounts computed above, including the
                            // EOD reduction. Entries with any other sub-type are ignored.
                            if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 4)
                            {
                                // RETURN tests the same seven rates in a different order. Each
                                // rate can match only one branch, so the order does not change the
                                // result.
                                netA4 -= cstNet;
                                taxA4 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 1)
                            {
                                netA1 -= cstNet;
                                taxA1 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 2)
                            {
                                netA2 -= cstNet;
                                taxA2 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 3)
                            {
                                netA3 -= cstNet;
                                taxA3 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 8)
                            {
                                netA8 -= cstNet;
                                taxA8 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 10)
                            {
                                netA10 -= cstNet;
                                taxA10 -= cstTax;
                            }
                            else if (Fun.setValue(rows[i]["cstpercentage"].ToString()) == 12.5)
                            {
                                netA12_5 -= cstNet;
                                taxA12_5 -= cstTax;
                            }
                            else
                            {
                                netAOther -= cstNet;
                                taxAOther -= cstTax;
                            }
                        }
                    }

                    // The IDs are not in the order the rows are added: 2% and 3% take IDs 7 and 8.
                    // ID, not row order, places each row.
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 1;
                    dr1["taxable"] = netA1;
                    dr1["tax"] = taxA1;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 1;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 4;
                    dr1["taxable"] = netA4;
                    dr1["tax"] = taxA4;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 2;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 2;
                    dr1["taxable"] = netA2;
                    dr1["tax"] = taxA2;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 7;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 3;
                    dr1["taxable"] = netA3;
                    dr1["tax"] = taxA3;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 8;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 8;
                    dr1["taxable"] = netA8;
                    dr1["tax"] = taxA8;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 3;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 10;
                    dr1["taxable"] = netA10;
                    dr1["tax"] = taxA10;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 4;
                    rsAuditDetail.Rows.Add(dr1);
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 12.5;
                    dr1["taxable"] = netA12_5;
                    dr1["tax"] = taxA12_5;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 5;
                    rsAuditDetail.Rows.Add(dr1);
                    // The Other bucket is written with rate 0, so every unmatched CST rate shows
                    // as a single row at rate 0.
                    dr1 = rsAuditDetail.NewRow();
                    dr1["rate"] = 0;
                    dr1["taxable"] = netAOther;
                    dr1["tax"] = taxAOther;
                    dr1["Section"] = "E_9";
                    dr1["ID"] = 6;
                    rsAuditDetail.Rows.Add(dr1);
                }
                else
                {
                    // Without bOnlyList nothing is recomputed; the saved rows for the audit are
                    // loaded as they are.
                    Sql = "SELECT description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross,AuditID,ID,section FROM AuditDetails09new where AuditID=@AuditID order by id";
                    // Rows come back ordered only by id, so rows of different sections that share
                    // an ID sit next to each other. This branch replaces the table outright and
                    // sets none of the form or schedule totals that the recompute path writes.
                    Ds1 = new DataSet();
                    Da1 = new SqlDataAdapter(Sql, Con);
                    Da1.SelectCommand.Parameters.AddWithValue("@AuditID", frmPart1New.Audit13newid);
                    Da1.Fill(Ds1, "rsAuditDetail");
                    rsAuditDetail = Ds1.Tables["rsAuditDetail"];
                }
            }
            catch (System.Exception excep)
            {
                // The exception is reported and not rethrown. Callers continue with whatever
                // rsAuditDetail held when the failure happened, which may be a partly built table.
                Fun.RaiseError(excep, "LoadAuditDetail1", "LoadAuditDetail.cs");
            }
        }
    }
}
